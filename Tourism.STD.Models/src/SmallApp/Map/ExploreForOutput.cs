using System.Collections.Generic;

namespace Tourism.STD.Models.SmallApp.Map
{
    /// <summary>
    /// Exploration view of a scenic area. IsOpen is the state of the main moon reward.
    /// OpenAreaCount is how many plots must be opened before it unlocks, for example 3 opened of 5
    /// needed keeps it shut.
    /// </summary>
    public class ExploreForOutput
    {

        /// <summary>
        /// 探索上方景区标题
        /// </summary>
        /// <value></value>
        public string ScenicAreaTitle { get; set; }


        /// <summary>
        /// 主角月亮是否开启
        /// </summary>
        /// <value></value>
        public bool IsOpen { get; set; }

        /// <summary>
        /// 月亮开启条件需要开启地块的个数
        /// </summary>
        /// <value></value>
        public int OpenAreaCount { get; set; }

        /// <summary>
        /// 独立探索积分
        /// </summary>
        /// <value></value>
        public int Intergral { get; set; }

        /// <summary>
        /// 探索数据
        /// </summary>
        /// <value></value>
        public List<ExplorationItem> ExplorationList { get; set; }

        /// <summary>
        /// 标记数据
        /// </summary>
        /// <value></value>
        public List<MarkerForExploreItem> MarkersList { get; set; }
    }
}
