/*
 * Paged tourist area request, also the base of TableOutputForTouristAreaModel.
 */
using NetCore;

namespace Tourism.STD.Models.TouristArea
{
    public class TableInputForTouristArea
    {
        public PageInfo PageInfo { get; set; }
        public string SaId { get; set; }
        public string ParentId { get; set; }
    }
}
