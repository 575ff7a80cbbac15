using NetCore;
using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.Task
{
    /// <summary>
    /// Adds map placement and rewards to the base task fields. The flag fields below are ints, not
    /// bools, and nothing here limits them to 0 or 1. ModuleId likewise accepts any int.
    /// </summary>
    public class EditInputForTask : EditInputForTaskBase
    {
        /// <summary>
        /// 经度
        /// </summary>
        public decimal Lng { get; set; }
        /// <summary>
        /// 纬度
        /// </summary>
        public decimal Lat { get; set; }
        /// <summary>
        /// 触发半径 单位:米
        /// </summary>
        public int RadiusForTrigger { get; set; }

        /// <summary>
        /// Lat, Lng and RadiusForTrigger above have no validation, so an unset radius arrives as 0
        /// metres.
        /// </summary>
        public string Prompt { get; set; }

        /// <summary>
        /// 模块ID 枚举TaskModule
        /// </summary>
        public int ModuleId { get; set; }

        /// <summary>
        /// 可以获得的积分
        /// </summary>
        public int Integral { get; set; }

        /// <summary>
        /// 完成后的描述
        /// </summary>
        public string DescriptionForSuc { get; set; }

        /// <summary>
        /// 完成任务后的描述图片
        /// </summary>
        public TempFileInfo DescriptionImageForSuc { get; set; }

        /// <summary>
        /// 非必选任务
        /// </summary>
        public int IsMustComplete { get; set; }

        /// <summary>
        /// 0 自动任务 1 指派任务
        /// </summary>
        public int IsAppintTask { get; set; }
        /// <summary>
        /// 0 不分解 1分解产品
        /// </summary>
        public int ProductDecompositionLock { get; set; }

        /// <summary>
        /// 地图图标
        /// </summary>
        public TempFileInfo IconForMap { get; set; }

        /// <summary>
        /// 未开始的图标（灰色）
        /// </summary>
        public TempFileInfo DisableIconForMap { get; set; }

        /// <summary>
        /// 未完成（可点图标） 
        /// </summary>
        public TempFileInfo UnfinishedIconForMap { get; set; }

    }
}
