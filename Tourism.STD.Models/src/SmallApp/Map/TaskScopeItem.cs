using NetCore;

namespace Tourism.STD.Models.SmallApp.Map
{
    /// <summary>
    /// Trigger circle of a task. RadiusForTrigger is a whole number and is in meters, as
    /// TaskDetailsForOutPut states for the same field.
    /// </summary>
    public class TaskScopeItem
    {

        /// <summary>
        /// 图标
        /// </summary>
        /// <value></value>
        public TempFileInfo Icourl { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        /// <value></value>
        public decimal Latitude { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        /// <value></value>
        public decimal Longitude { get; set; }

        /// <summary>
        /// 任务触发范围半径
        /// </summary>
        /// <value></value>
        public int RadiusForTrigger { get; set; }

        /// <summary>
        /// 任务Id
        /// </summary>
        ///<value></value>
        public string TaskId { get; set; }
    }
}
