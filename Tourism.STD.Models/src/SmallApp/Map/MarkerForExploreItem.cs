using NetCore;

namespace Tourism.STD.Models.SmallApp.Map
{
    /// <summary>
    /// Task marker on the exploration map. State 1 is active, 2 done and 3 failed. TaskPlayType
    /// picks the interaction, 1 through 13. ExplorationId and TaskId link the marker back to its
    /// pack and its task.
    /// </summary>
    public class MarkerForExploreItem
    {
        /// <summary>
        /// 状态 1:激活 2:任务完成 3:任务失败
        /// </summary>
        public int State { get; set; }

        /// <summary>
        /// 任务内容事件类型 1: 地图打点 2: 地图描述 3:任务介绍（讲解） 4:任务介绍（音频） 5:任务介绍（视频）6:任务介绍（图片）7:汉字拆分（图片暗藏汉字） 8:汉字拆分（暗藏汉字音频） 9:汉字拆分（暗藏汉字描述）10:汉字组词  11:选词填空 12:图像拼图  13:文字链接
        /// </summary>
        /// <value></value>
        public int TaskPlayType { get; set; }
        
        /// <summary>
        /// 纬度
        /// </summary>
        public decimal Latitude { get; set; }
        
        /// <summary>
        /// 精度
        /// </summary>
        /// <value></value>
        public decimal Longitude { get; set; }
        
        /// <summary>
        /// 探索包Id
        /// </summary>
        public string ExplorationId { get; set; }

        /// <summary>
        /// 任务Id
        /// </summary>
        public string TaskId { get; set; }

        /// <summary>
        /// 图片路劲
        /// </summary>
        public TempFileInfo ImgUrl { get; set; }
    }
}
