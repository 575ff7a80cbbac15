using Tourism.STD.Models.Phone.SceniceMap;

namespace tourism_android.Model
{
    /// <summary>
    /// 详细的数据信息
    /// </summary>
    public class AnswerCompleteForTaskId
    {
        /// <summary>
        /// 获取详情的答案信息
        /// </summary>
        public TaskCompleteDetailsInfo TaskCompleteDetailsDataInfo { get; set; }
        /// <summary>
        /// 简要的答案信息
        /// </summary>
        public TaskCompleteInfo TaskCompleteDataInfo { get; set; }

    }
}
