using System;

namespace Tourism.STD.Models.Phone.Index
{
    /// <summary>
    /// Video or image entry with a preview image and a path to open it.
    /// </summary>
    public class ContentInfo
    {
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Content { get; set; }
        /// <summary>
        /// 视频图片预览
        /// </summary>
        public string VideoImage { get; set; }
        /// <summary>
        /// 具体看光地址
        /// </summary>
        public string Path { get; set; }
    }
}
