/*
 * Paged list request for feature areas, filtered by one SaId value.
 */
using NetCore;

namespace Tourism.STD.Models.Features
{
    public class TableInputForFeaturesInfoForScenicArea
    {
        public PageInfo PageInfo { get; set; }

        public string SaId { get; set; }
    }
}
