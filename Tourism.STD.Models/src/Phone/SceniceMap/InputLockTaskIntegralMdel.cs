namespace Tourism.STD.Models.Phone.SceniceMap
{
    /// <summary>
    /// Request to spend points on a task; UnLock decides between unlocking and consuming.
    /// </summary>
    public class InputLockTaskIntegralMdel
    {
        /// <summary>
        /// Task the points are spent on.
        /// </summary>
        public string TaskId { get; set; }
        /// <summary>
        /// 是否解锁true解锁 false消耗
        /// </summary>
        public bool UnLock { get; set; }
        /// <summary>
        /// 足迹
        /// </summary>
        public string FootPrintId { get; set; }
        /// <summary>
        /// 计步器
        /// </summary>
        public int Pedometer { get; set; }
    }
}
