using System.Collections.Generic;

namespace Tourism.STD.Models.Phone.SceniceMap
{
    /// <summary>
    /// Full view of one task, covering quiz, photo and reading content together.
    /// </summary>
    public class TaskCompleteDetailsInfo
    {
        public decimal Lat { get; set; }
        public decimal Lng { get; set; }
        public string TaskId { get; set; }
        /// <summary>
        /// TaskState is a bool here, whereas MapTaskInfo.TaskState is an int code.
        /// </summary>
        public bool TaskState { get; set; }
        public int TaskType { get; set; }
        /// <summary>
        /// Radius around Lat/Lng within which the task can be triggered.
        /// </summary>
        public int RadiusForTrigger { get; set; }
        public string TaskTitle { get; set; }
        /// <summary>
        /// Text shown to describe the task.
        /// </summary>
        public string TaskDescribe { get; set; }

        /// <summary>
        /// 用户拍照的图片
        /// </summary>
        public TempFileInfoOfImage UserCompleteImage { get; set; }
        /// <summary>
        /// 用户选择答案
        /// </summary>
        public string TaskContent { get; set; }

        /// <summary>
        /// 题目
        /// </summary>
        public List<AnswerTitleInfo> AnswerTitleList { get; set; }
        /// <summary>
        /// 是否做过该题 true 是 false，否
        /// </summary>
        public bool IsAnswer { get; set; }
        /// <summary>
        /// 拍照探索答题对错集合
        /// </summary>
        public List<AnswerComplete> AnswerCompleteList { get; set; }

        /// <summary>
        /// 消耗积分
        /// </summary>
        public int ConsumptionIntegral { get; set; }

        /// <summary>
        /// 图文集合
        /// </summary>
        public ArtileInfo ArtileInfo { get; set; }

    }

    /// <summary>
    /// One quiz question with its options and the answers the user picked.
    /// </summary>
    public class AnswerTitleInfo
    {
        /// <summary>
        /// 题目id
        /// </summary>
        public string TitleId { get; set; }
        /// <summary>
        /// 题目
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 是否多选 true 是 false否
        /// </summary>
        public bool IsMore { get; set; }
        /// <summary>
        /// 是否正确 true 是 false否
        /// </summary>
        public bool IsTrue { get; set; }

        /// <summary>
        /// 答案集合
        /// </summary>
        public List<AnswerInfo> AnswerList { get; set; }

        /// <summary>
        /// 用户回答集合
        /// </summary>
        public List<string> UserAnswerList { get; set; }

    }

    /// <summary>
    /// 答案
    /// </summary>
    public class AnswerInfo
    {
        /// <summary>
        /// Id of this option, matched against UserAnswerList.
        /// </summary>
        public string AnswerId { get; set; }
        public string AnswerTitle { get; set; }

        /// <summary>
        /// 是否正确 true 是 false否
        /// </summary>
        public bool IsCorrect { get; set; }


    }

    /// <summary>
    /// Completion screen for a task, extending the collectible fields of ArtileInfo.
    /// </summary>
    public class TaskCompleteInfo: ArtileInfo
    {
        /// <summary>
        /// 是否完成任务 true完成 false没有完成
        /// </summary>
        public bool IsCompleteForTask { get; set; }

        /// <summary>
        /// 拍照探索答题对错集合
        /// </summary>
        public List<AnswerComplete> AnswerCompleteList { get; set; }

        /// <summary>
        /// 任务是否探索 true探索，false 不是
        /// </summary>
        public bool IsTaskOver { get; set; }
        /// <summary>
        /// 任务名称
        /// </summary>
        public string TaskName { get; set; }
        /// <summary>
        /// 任务图片
        /// </summary>
        public TempFileInfoOfImage TaskImage { get; set; }
        /// <summary>
        /// 用户花费时间
        /// </summary>
        public string TaskSpendTime { get; set; }

        /// <summary>
        /// 任务积分
        /// </summary>
        public int Taskintegral { get; set; }

        /// <summary>
        /// 收藏人数
        /// </summary>
        public int TaskForCollectionNum { get; set; }
        /// <summary>
        /// 分享人数
        /// </summary>
        public int TaskForShutNum { get; set; }

    }

    /// <summary>
    /// Collectible a task can award; the name, details and image apply when IsGetCollection is
    /// true.
    /// </summary>
    public class ArtileInfo
    {
        /// <summary>
        /// 获得必会收藏 true 获得，false未获得
        /// </summary>
        public bool IsGetCollection { get; set; }
        public string CollectionName { get; set; }
        public string CollectionDetails { get; set; }
        public TempFileInfoOfImage CollectionImage { get; set; }

    }



    /// <summary>
    /// Right-or-wrong record for one question in a completed task.
    /// </summary>
    public class AnswerComplete
    {
        public string Title { get; set; }

        public bool IsMore { get; set; }

    }
}
