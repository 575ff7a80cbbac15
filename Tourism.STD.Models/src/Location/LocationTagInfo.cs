/*
 * Location tag made of a Clid and its display name.
 */
namespace Tourism.STD.Models.Location
{
    public class LocationTagInfo
    {
        public string Clid { get; set; }

        public string Name { get; set; }
    }
}
