using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.SceniceMap
{
    //探索实体类
    public class ExplorationInfo
    {
        /// <summary>
        /// 探索标题
        /// </summary>
        public string ExporeTitle { get; set; }

        /// <summary>
        /// 探索难度
        /// </summary>
        public string ExporeDifficulty { get; set; }

        /// <summary>
        /// 探索点数
        /// </summary>
        public int ExporePointNum { get; set; }

        /// <summary>
        /// 探索积分
        /// </summary>
        public int ExporeIntegral { get; set; }

        /// <summary>
        /// 探索状态 0未开始 1.进行中 2.已完成
        /// </summary>
        public string ExporeState { get; set; }

        /// <summary>
        /// 探索内容
        /// </summary>
        public string ExporeContent { get; set; }

        /// <summary>
        /// 探索Id
        /// </summary>
        public string ExporeId { get; set; }

        /// <summary>
        /// 探索图标
        /// </summary>
        public TempFileInfo ExporeImage { get; set; }

        /// <summary>
        /// 任务集合
        /// </summary>
        public List<TaskInfoForExplorationInfo> ExporeList { get; set; }

        /// <summary>
        /// 探索成就
        /// </summary>
        public TempFileInfo ExporeMedalImage { get; set; }
       
        /// <summary>
        /// 探索进度
        /// </summary>
        public string ExporeProgress { get; set; }
    }
}
