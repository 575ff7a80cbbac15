using NetCore;
using System;

namespace Tourism.STD.Models.SmallApp.Index
{
    /// <summary>
    /// Favourite and comment counts for one video, with whether the current user has collected it;
    /// the video and its cover are both file references.
    /// </summary>
    public class VideoInfo
    {
        /// <summary>
        /// 是否收藏
        /// </summary>
        public bool IsCollection { get; set; }
        /// <summary>
        /// 收藏量
        /// </summary>
        public int CollectionNum { get; set; }
        /// <summary>
        /// 评论量
        /// </summary>
        public int CommentsNum { get; set; }
        /// <summary>
        /// 视频Id
        /// </summary>
        public string VideoId { get; set; }
        /// <summary>
        /// 视频连接
        /// </summary>
        public TempFileInfo VideoUrl { get; set; }
        /// <summary>
        /// 封面
        /// </summary>
        public TempFileInfo ImgUrl { get; set; }
    }
}
