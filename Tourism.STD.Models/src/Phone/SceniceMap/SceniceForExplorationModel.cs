/*
 * Request input of a scenic id and decimal coordinates.
 */
namespace Tourism.STD.Models.Phone.SceniceMap
{
    public class SceniceForExplorationModel
    {
        public string SceniceId { get; set; }
        public decimal Lat { get; set; }
        public decimal Lng { get; set; }
    }
}
