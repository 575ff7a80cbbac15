using System.Collections.Generic;
using NetCore;
using Tourism.STD.Models.Task;

namespace Tourism.STD.Models.Phone.SceniceMap
{
    /// <summary>
    /// Task content shown when a task is opened.
    /// </summary>
    public class TaskDetailsInfo
    {
        public string TaskId { get; set; }
        /// <summary>
        /// 任务类型 0问答 1拍照 2阅读 3已解锁 4未解锁
        /// </summary>
        public int TaskState { get; set; }
        public string TaskTitle { get; set; }
        public string TaskContent { get; set; }
        /// <summary>
        /// TaskType is a separate integer from TaskState.
        /// </summary>
        public int TaskType { get; set; }
        /// <summary>
        /// 试题库
        /// </summary>
        public List<TaskForTestBankInfo> TaskForTestBankList { get; set; }
        /// <summary>
        /// 用户上传图片
        /// </summary>
        public TempFileInfo TaskUserPhoto { get; set; }
        /// <summary>
        /// 步骤描述
        /// </summary>
        public string DescriptionForSuc { get; set; }
        /// <summary>
        /// 步骤描述图片
        /// </summary>
        public TempFileInfo DescriptionImageForSuc { get; set; }
        /// <summary>
        /// 任务图片
        /// </summary>
        public TempFileInfo TaskImage { get; set; }

        /// <summary>
        /// 任务阅读内容
        /// </summary>
        public EditInputForGameForRead TaskReadContent { get; set; }

    }

    /// <summary>
    /// One question from the question bank with its possible answers.
    /// </summary>
    public class TaskForTestBankInfo
    {
        public string Tbid { get; set; }
        /// <summary>
        /// 题目
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 是否需要选择多项 true需要，false只需要选一项
        /// </summary>
        public bool Ischeck { get; set; }
        /// <summary>
        /// 答案集合
        /// </summary>
        public List<TestBankAnswerInfo> TestBankAnswerList { get; set; }

    }
}
