/*
 * One fence point: its coordinates plus an integer trigger radius.
 */
namespace Tourism.STD.Models.Location
{
    public class SignalOfScenicArea
    {
        public decimal Lng { get; set; }

        public decimal Lat { get; set; }

        public int RadiusForTrigger { get; set; }
    }
}
