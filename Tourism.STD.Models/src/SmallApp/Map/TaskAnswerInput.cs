using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.SmallApp.Map
{
    /// <summary>
    /// Answers to a task quiz. IfFlowerConfusingLock is inverted: false means the unlock worked and
    /// true means it failed. Pedometer and FootPrintId are sent with every task input.
    /// </summary>
    public class TaskAnswerInput
    {
        /// <summary>
        /// 任务Id
        /// </summary>
        /// <value></value>
        public string TaskId { get; set; }

        /// <summary>
        /// 用户是否点击摇花解锁按钮 false:解锁成功 true:解锁失败
        /// </summary>
        public bool IfFlowerConfusingLock { get; set; }

         /// <summary>
        /// 步数
        /// </summary>
        public int Pedometer { get; set; }

        /// <summary>
        /// 足迹ID
        /// </summary>
        public string FootPrintId { get; set; }

        /// <summary>
        /// 任务信息
        /// </summary>
        public List<TestBankAnswerInput> TestBankAnswerList { get; set; }
    }


    /// <summary>
    /// Answer to one question. TaId names the question, and TbaId lists the chosen option ids, so
    /// multiple choice is allowed. An empty list means nothing was chosen.
    /// </summary>
    public class TestBankAnswerInput
    {
        /// <summary>
        /// Question id.
        /// </summary>
        public string TaId { get; set; }
        /// <summary>
        /// Chosen option ids, which match TestBankAnswerItem.TbaId.
        /// </summary>
        public List<string> TbaId { get; set; }
    }
}
