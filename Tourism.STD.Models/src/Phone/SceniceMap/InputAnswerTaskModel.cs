using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.SceniceMap
{
    /// <summary>
    /// Submits quiz answers for TaskId together with the step count. IfFlowerConfusingLock marks
    /// the question as the confusing kind.
    /// </summary>
    public class InputAnswerTaskModel
    {
        /// <summary>
        /// 任务的Id
        /// </summary>
        public string TaskId { get; set; }

        /// <summary>
        /// 每条选择题的Id和选择的选项的Id
        /// </summary>
        public List<AnswerInformationInfo> AnswerInformationList { get; set; }

        /// <summary>
        /// 步数
        /// </summary>
        public int Pedometer { get; set; }

        /// <summary>
        /// 是否是混淆问题
        /// </summary>
        public bool IfFlowerConfusingLock { get; set; }

    }

    /// <summary>
    /// OptionList allows more than one option per question, so multi-select answers fit.
    /// </summary>
    public class AnswerInformationInfo
    {
        /// <summary>
        /// 每条选择题的Id
        /// </summary>
        public string TbId { get; set; }

        /// <summary>
        /// 每条选择题的选择的选项的Id
        /// </summary>
        public List<string> OptionList { get; set; }
    }
}
