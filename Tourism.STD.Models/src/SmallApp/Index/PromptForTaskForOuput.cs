using NetCore;
using System;
using System.Collections.Generic;

namespace Tourism.STD.Models.SmallApp.Index
{
    /// <summary>
    /// Task prompt for the current pack and scenic area. ContentUrl is a plain string path.
    /// </summary>
    public class PromptForTaskForOuput
    {
        /// <summary>
        /// 当前探索包Id
        /// </summary>
        /// <value></value>
        public string ExploreId { get; set; }

        /// <summary>
        /// 当前景区ID
        /// </summary>
        /// <value></value>
        public string ScenicSpotId { get; set; }
        /// <summary>
        /// 任务提示词文字
        /// </summary>
        /// <value></value>
        public string Content { get; set; }

        /// <summary>
        /// 任务提示词文件
        /// </summary>
       /// <value></value>
        public string ContentUrl { get; set; }

        /// <summary>
        /// 点位文字集合
        /// </summary>
        /// <value></value>
        public List<PromptForTaskPointItem> PointList { get; set; }
    }


    /// <summary>
    /// 点位文字
    /// </summary>
    public class PromptForTaskPointItem
    {
        /// <summary>
        /// 点位id
        /// </summary>
        /// <value></value>
        public string Id { get; set; }

        /// <summary>
        /// 点位文字
        /// </summary>
        /// <value></value>
        public string Text { get; set; }
    }
}
