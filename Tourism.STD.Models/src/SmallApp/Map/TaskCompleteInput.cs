using NetCore;

namespace Tourism.STD.Models.SmallApp.Map
{
    /// <summary>
    /// Completes a voice task. File holds the recording, and steps and footprint go with it as in
    /// the other task inputs.
    /// </summary>
    public class TaskCompleteInput
    {
        /// <summary>
        /// 任务语音
        /// </summary>
        public TempFileInfo File { get; set; }

        /// <summary>
        /// 任务Id
        /// </summary>
        /// <value></value>
        public string TaskId { get; set; }

        /// <summary>
        /// 足迹ID
        /// </summary>
        public string FootPrintId { get; set; }

        /// <summary>
        /// 步数
        /// </summary>
        public int Pedometer { get; set; }
    }
}
