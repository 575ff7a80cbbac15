using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.EggsTask
{
    /// <summary>
    /// List query for egg tasks, filtered by review status code and paged through Page.
    /// </summary>
    public class WebInputOutEggsTaskModel
    {
        /// <summary>
        /// 审核状态
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 分页信息
        /// </summary>
        public PageInfo Page { get; set; }
    }
    /// <summary>
    /// One page of egg tasks. Each item carries its status as a display string, while
    /// EggsStatusList maps each int code to its name for filtering.
    /// </summary>
    public class WebOutEggsTask
    {
        /// <summary>
        /// 任务列表
        /// </summary>
        public List<WebEggsTaskInfo> EggsTaskList { get; set; }

        /// <summary>
        /// 分页数
        /// </summary>
        public PageInfo Page { get; set; }

        /// <summary>
        /// 状态集合
        /// </summary>
        public List<EggsStatusInfo> EggsStatusList { get; set; }
    }

    /// <summary>
    /// 状态集合
    /// </summary>
    public class EggsStatusInfo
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


    /// <summary>
    /// Row of the egg task list. Status is a string here, unlike the int Status used in reviews and
    /// details.
    /// </summary>
    public class WebEggsTaskInfo
    {

        /// <summary>
        /// 任务ID
        /// </summary>
        public string EggsId { get; set; }

        /// <summary>
        /// 内容
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// 图片
        /// </summary>
        public TempFileInfo Image { get; set; }

    }
}
