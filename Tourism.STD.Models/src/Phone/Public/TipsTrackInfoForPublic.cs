/*
 * Wraps one tip track as a single string.
 */
namespace Tourism.STD.Models.Phone.Public
{
    public class TipsTrackInfoForPublic
    {
        public string TipsTrack { get; set; }

    }
}
