/*
 * Shared coordinate pair that carries a TaskId string.
 */
namespace Tourism.STD.Models.Phone.Common
{
    public class LatLngInfo
    {
        public decimal Lat { get; set; }
        public decimal Lng { get; set; }
        public string TaskId { get; set; }
    }
}
