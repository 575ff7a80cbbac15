using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.EggsTask
{
    /// <summary>
    /// 小程序砸蛋任务详情
    /// </summary>
    public class WebEggsTaskDetails
    {
        /// <summary>
        /// 任务ID
        /// </summary>
        public string TaskId { get; set; }

        /// <summary>
        /// 任务内容
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 任务状态
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// Image of the egg task. Unlike the list item, Status here is the int code, and
        /// EggsStatusList supplies the name for each code so the client can show it.
        /// </summary>
        public TempFileInfo Image { get; set; }

        /// <summary>
        /// 状态集合
        /// </summary>
        public List<EggsTaskStatusInfo> EggsStatusList { get; set; }
    }

    /// <summary>
    /// 审核状态集合
    /// </summary>
    public class EggsTaskStatusInfo
    {

        /// <summary>
        /// 状态名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 状态码
        /// </summary>
        public int Status { get; set; }
    }
}
