using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.SmallApp.User
{
    /// <summary>
    /// 足迹数据
    /// </summary>
    public class FootPrintInfo
    {
        /// <summary>
        /// 访问区域 省 | 市 | 市-主题馆
        /// </summary>
        public string AreaName { get; set; }
        /// <summary>
        /// 游览时间
        /// </summary>
        public string Date { get; set; }
        /// <summary>
        /// 副标题 景点名称
        /// </summary>
        public string SmallTitle { get; set; }
        /// <summary>
        /// 徽章图标
        /// </summary>
        public List<TempFileInfo> BadgeImgList { get; set; }
        /// <summary>
        /// 游玩时长
        /// </summary>
        public int Hours { get; set; }
    }
}
