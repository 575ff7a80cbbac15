/*
 * Result of a scenic spot selection: one punch-card count alongside the list of SceniceSelectInfo
 * rows.
 */
using System.Collections.Generic;

namespace Tourism.STD.Models.Phone.Scenice
{
    public class OutputSceniceSelectModel
    {
        /// <summary>
        /// 打卡数量
        /// </summary>
        public int PunchCardNum { get; set; }

        /// <summary>
        /// 景点数据
        /// </summary>
        public List<SceniceSelectInfo> SceniceData { get; set; }
    }
}
