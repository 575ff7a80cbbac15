using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.SmallApp.Map
{
    /// <summary>
    /// Full task view. ModuleId decides which content fields apply. Both 5 and 6 are listed as the
    /// character-split bank, so tell them apart by code, not by label. Status and IsMiss are
    /// separate flags, and a task can be not done without being missed.
    /// </summary>
    public class TaskDetailsForOutPut
    {
        /// <summary>
        /// 任务Id
        /// </summary>
        /// <value></value>
        public string TaskId { get; set; }

        /// <summary>
        /// 任务提示
        /// </summary>
        public string Prompt { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        /// <value></value>
        public string Title { get; set; }

        /// <summary>
        /// 模块Id
        /// 1:调入讲解
        /// 2:调入语音
        /// 3:筑集任务内容转文字
        /// 4:调入图片
        /// 5:调入汉字拆分题库
        /// 6:调入汉字拆分题库
        /// 7:调入选词填空
        /// 8:调入图片滑块
        /// 9:调入文字超链接
        /// 10:调入视频
        /// </summary>
        /// <value></value>
        public int ModuleId { get; set; }

        /// <summary>
        /// 任务完成后提示词文字描述
        /// </summary>
        /// <value></value>
        public string DescriptionForSuc { get; set; }

        /// <summary>
        /// 讲解文字
        /// </summary>
        /// <value></value>
        public string Readtext { get; set; }

        /// <summary>
        /// 讲解多媒体资源（视频、音频、图片）
        /// </summary>
        /// <value></value>
        public List<GameFileItem> ReadFileList { get; set; }

        /// <summary>
        /// 题库数据
        /// </summary>
        /// <value></value>
        public List<TaskForTestBankItme> TaskForTestBankList { get; set; }

        /// <summary>
        /// 完成任务提示词图片
        /// </summary>
        /// <value></value>
        public TempFileInfo DescriptionImageForSuc { get; set; }

        /// <summary>
        /// 完成打开时间
        /// </summary>
        /// <value></value>
        public string CompleteDate { get; set; }

        /// <summary>
        /// 是否完成任务  true:任务完成状态  false：任务未完成状态
        /// </summary>
        /// <value></value>
        public bool Status { get; set; }

        /// <summary>
        /// 是否错过任务  true:错过任务 false:未错过
        /// </summary>
        /// <value></value>
        public bool IsMiss { get; set; }

        /// <summary>
        /// 上传头像
        /// </summary>
        /// <value></value>
        public TempFileInfo PhotoUrl { get; set; }

        /// <summary>
        /// 正确数量
        /// </summary>
        public int CorrectNumber { get; set; }

        /// <summary>
        /// 错误数量
        /// </summary>
        public int WrongNumber { get; set; }

        /// <summary>
        /// 距离触发(米)
        /// </summary>
        /// <value></value>
        public int RadiusForTrigger { get; set; }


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
        /// 任务所属探索包Id
        /// </summary>
        public string Exploration { get; set; }

        /// <summary>
        /// 探索包打开完成的状态
        /// </summary>
        public bool IsExplorationStatus { get; set; }

        /// <summary>
        /// 是否为黑名单用户 true:黑名单 false:正常
        /// </summary>
        public bool Isblack { get; set; }

        /// <summary>
        /// 减分的积分数
        /// </summary>
        public int DeductionPoints { get; set; }

        /// <summary>
        /// 探索包的积分数
        /// </summary>
        public int Integral { get; set; }

        /// <summary>
        /// 需要开启的地块数量
        /// </summary>
        public int OpenAreaCount { get; set; }

        /// <summary>
        /// 领取月饼后是否完成分享 true:完成 false:未完成
        /// </summary>
        public bool IsShare { get; set; }
    }

    /// <summary>
    /// One quiz question, with its options, the accuracy string and the correct answer texts.
    /// </summary>
    public class TaskForTestBankItme
    {
        /// <summary>
        /// 题目Id
        /// </summary>
        public string Tbid { get; set; }

        /// <summary>
        /// Question text.
        /// </summary>
        public string Titile { get; set; }

        /// <summary>
        /// Whether the question is checked.
        /// </summary>
        public bool IsCheck { get; set; }


        /// <summary>
        /// 题库答案数据
        /// </summary>
        public List<TestBankAnswerItem> TestBankAnswerList { get; set; }

        /// <summary>
        /// 正确率
        /// </summary>
        public string Accuracy { get; set; }

        /// <summary>
        /// 正确答案文字
        /// </summary>
        public List<string> CorrectAnswer { get; set; }
    }
}
