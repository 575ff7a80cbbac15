/*
 * Request input of a scenic id and decimal coordinates, with lowercase property names.
 */
namespace Tourism.STD.Models.Phone.Public
{
    public class InputCreateTipsTrackModel
    {
        public string sceniceId { get; set; }
        public decimal lat { get; set; }
        public decimal lng { get; set; }

    }
}
