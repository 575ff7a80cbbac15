using NetCore;

namespace Tourism.STD.Models.SmallApp.Map.Tourism.STD.Models.Phone.SceniceMap
{
    /// <summary>
    /// 任务完成轻点层数据
    /// </summary>
   public class TaskCompleteInfo : ArtileInfoForSmallApp
    {

        /// <summary>
        /// 任务是否完成完成
        /// </summary>
        /// <value></value>
        public bool IsTaskOver { get; set; }

        /// <summary>
        /// 任务标题
        /// </summary>
        /// <value></value>
        public string TaskName { get; set; }

        /// <summary>
        /// 任务轻点层图片
        /// </summary>
        /// <value></value>
        public TempFileInfoOfImage TaskImage { get; set; }


        /// <summary>
        /// 任务完成所用时间
        /// </summary>
        /// <value></value>
        public string TaskSpendTime { get; set; }


        /// <summary>
        /// 任务完成积分
        /// </summary>
        /// <value></value>
        public int Taskintegral { get; set; }

        /// <summary>
        /// 完成任务后 解锁文章数量
        /// </summary>
        /// <value></value>
        public int TaskForCollectionNum { get; set; }
        /// <summary>
        /// 完成任务后 需要开启的地块数量
        /// </summary>
        /// <value></value>
        public int TaskForShutNum { get; set; }

        
    }
}
