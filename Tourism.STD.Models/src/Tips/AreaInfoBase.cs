/*
 * Base place record with Clid, Name, coordinates and ADCode, shared by AreaInfo, CheckAreaInfo and
 * AreaInfoForLocation.
 */
namespace Tourism.STD.Models.Tips
{
    public class AreaInfoBase
    {
        public string Clid { get; set; }
        public string Name { get; set; }
        public decimal Lng { get; set; }
        public decimal Lat { get; set; }
        public string ADCode { get; set; }
    }
}
