/*
 * Paged request for the explore ranking of one scenic area.
 */
using NetCore;

namespace Tourism.STD.Models.Phone.SceniceMap
{
    public class InputScenicExploreForRankModel
    {
        public string ScenicId { get; set; }
        public PageInfo PageInfo { get; set; }
    }
}
