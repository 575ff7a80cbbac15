/*
 * Same members as AreaInfoBase, Clid, Name, coordinates and ADCode, but not derived from it.
 */
namespace Tourism.STD.Models.Tips
{
    public class ClassInfoOfSearch
    {
        public string Clid { get; set; }
        public string Name { get; set; }
        public decimal Lat { get; set; }
        public decimal Lng { get; set; }
        public string ADCode { get; set; }
    }
}
