/*
 * Scenic map request input: a scenic id plus decimal coordinates.
 */
namespace Tourism.STD.Models.Phone.SceniceMap
{
    public class InputIndexModel
    {
        public string SceniceId { get; set; }
        public decimal Lat { get; set; }
        public decimal Lng { get; set; }
    }
}
