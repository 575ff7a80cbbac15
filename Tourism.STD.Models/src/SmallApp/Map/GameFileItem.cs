using NetCore;
using System;

namespace Tourism.STD.Models.SmallApp.Map
{
    /// <summary>
    /// One media file of a task explanation. Type 1 is video, 2 audio, 3 image, and a client picks
    /// its player from that.
    /// </summary>
    public class GameFileItem
    {
        /// <summary>
        /// 文件类型 1:视频 2:音频 3:图片
        /// </summary>
        /// <value></value>
        public int Type { get; set; }

        /// <summary>
        /// 资源
        /// </summary>
        /// <value></value>
        public TempFileInfo Url { get; set; }
    }
}
