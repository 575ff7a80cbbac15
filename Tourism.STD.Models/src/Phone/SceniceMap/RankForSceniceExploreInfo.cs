/*
 * Explore ranking page: a top-level row with UserRank, image, name, IsBigV and time, plus
 * RankExploreList of further rows. UserRank is a string while each RankExploreInfo uses an int
 * RankingNum, and the task time is a preformatted string in both.
 */
using System.Collections.Generic;

namespace Tourism.STD.Models.Phone.SceniceMap
{
    public class RankForSceniceExploreInfo
    {
        public string UserRank { get; set; }
        public TempFileInfoOfImage UserImage { get; set; }
        public string UserName { get; set; }
        public int IsBigV { get; set; }
        public string UserTimeForTask { get; set; }
        public List<RankExploreInfo> RankExploreList { get; set; }
    }

    public class RankExploreInfo
    {
        public int RankingNum { get; set; }
        public TempFileInfoOfImage UserImage { get; set; }
        public string UserName { get; set; }
        public int IsBigV { get; set; }
        public string UserTimeForTask { get; set; }

    }
}
