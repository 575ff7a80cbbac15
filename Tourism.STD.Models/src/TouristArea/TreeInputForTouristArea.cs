/*
 * Tree request for tourist areas keyed by SaId and ParentId.
 */
namespace Tourism.STD.Models.TouristArea
{
    public class TreeInputForTouristArea
    {
        public string SaId { get; set; }
        public string ParentId { get; set; }
    }
}
