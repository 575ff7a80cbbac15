using NetCore;
using System.Collections.Generic;


namespace Tourism.STD.Models.Exploration
{
    /// <summary>
    /// 表格数据的输出
    /// </summary>
    public class TableOutputForExploration
    {
        /// <summary>
        /// 页码的信息
        /// </summary>
        public PageInfo PageInfo { get; set; }

        /// <summary>
        /// 表格的数据
        /// </summary>
        public List<TableOutputForExplorationItem> TableOutputForExplorationItems { get; set; }


        /// <summary>
        /// 景区Id
        /// </summary>
        public string SaId { get; set; }

        /// <summary>
        /// Clid
        /// </summary>
        public string Clid { get; set; }
    }

    /// <summary>
    /// 表格的Item集合
    /// </summary>
    public class TableOutputForExplorationItem
    {
        /// <summary>
        /// 探索ID
        /// </summary>
        public string ExpId { get; set; }

        /// <summary>
        /// 任务标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 任务图片
        /// </summary>
        public string TaskImage { get; set; }

        /// <summary>
        /// Icon显示的图片
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        /// 失效的Icon
        /// </summary>
        public string DisableIcon { get; set; }

        /// <summary>
        /// 任务的积分
        /// </summary>
        public int Integral { get; set; }


        /// <summary>
        /// 是否发布
        /// </summary>
        public bool IsRelease { get; set; }
    }
}
