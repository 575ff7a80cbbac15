using System.Collections.Generic;

namespace Tourism.STD.Models.Phone.SceniceMap
{
    /// <summary>
    /// Exploration overview for a scenic area or another place, as IsScenic tells apart.
    /// </summary>
    public class SceniceForExploreInfo
    {
        /// <summary>
        /// 景区id
        /// </summary>
        public string ScenicId { get; set; }
        /// <summary>
        /// 景区名称
        /// </summary>
        public string ScenicName { get; set; }

        /// <summary>
        /// 景区纬度
        /// </summary>
        public decimal Lat { get; set; }
        /// <summary>
        /// 景区经度
        /// </summary>
        public decimal Lng { get; set; }
        /// <summary>
        /// 探索简介
        /// </summary>
        public SceniceForGameDescription SceniceForGameDescriptionInfo { get; set; }

        /// <summary>
        /// 探索进度
        /// </summary>
        public double ExploreProgress { get; set; }
        /// <summary>
        /// 探索总积分
        /// </summary>
        public double ExploreIntegral { get; set; }
        /// <summary>
        /// 是否收藏
        /// </summary>
        public bool IsCollect { get; set; }

        /// <summary>
        /// 是否已经开始探索 true已经开始探索 false没有开始探索
        /// </summary>
        public bool IsExplore { get; set; }

       /// <summary>
       /// 用户头部
       /// </summary>
        public TempFileInfoOfImage UserHeadImage { get; set; }

        /// <summary>
        /// 用户在该探索点的现状
        /// </summary>
        public string TaskStatus { get; set; }

        /// <summary>
        /// 探索列表
        /// </summary>
        public List<ExploreForStatus> ExploreForStatusList { get; set; }

        /// <summary>
        /// 是否景区 true是 false否
        /// </summary>
        public bool IsScenic { get; set; }

    }

    /// <summary>
    /// Location with a trigger radius, used to test whether a point lies in range.
    /// </summary>
    public class ScenicAreaWithSignal
    {
        /// <summary>
        /// 纬度
        /// </summary>
        public decimal Lat { get; set; }
        /// <summary>
        /// 经度
        /// </summary>
        public decimal Lng { get; set; }
        /// <summary>
        /// 触发半径
        /// </summary>
        public int RadiusForTrigger { get; set; }
    }

    /// <summary>
    /// Introduction and rules shown before an exploration starts.
    /// </summary>
    public class SceniceForGameDescription
    {
        /// <summary>
        /// 景区id
        /// </summary>
        public string ScenicId { get; set; }
        /// <summary>
        /// 景区名称
        /// </summary>
        public string SceniceName { get; set; }
        /// <summary>
        /// 介绍
        /// </summary>
        public string Introduce { get; set; }
        /// <summary>
        /// 规则
        /// </summary>
        public string Rules { get; set; }
        
        /// <summary>
        /// 总积分
        /// </summary>
        public int TotalScore { get; set; }
    }


    /// <summary>
    /// Id and name of one exploration in a list.
    /// </summary>
    public class ExploreForStatus
    {
        /// <summary>
        /// 探索id
        /// </summary>
        public string ExploreId { get; set; }
        /// <summary>
        /// 探索名称
        /// </summary>
        public string ExploreName { get; set; }
    }
}
