using NetCore;
using System;

namespace Tourism.STD.Models.SmallApp.Index
{
    /// <summary>
    /// Detail of one content item, with the caller's saved flag.
    /// </summary>
    public class ContentDetails
    {

        /// <summary>
        /// 内容id
        /// </summary>
         /// <value></value>
        public string ContentId { get; set; }

        /// <summary>
        /// 分类标题
        /// </summary>
        /// <value></value>
        public string ClassificationTitle { get; set; }

        /// <summary>
        /// 内容
        /// </summary>
        /// <value></value>
        public string Content { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        /// <value></value>
        public string Title { get; set; }

        /// <summary>
        /// 是否收藏 true:收藏 false:未收藏
        /// </summary>
        /// <value></value>
        public bool IsCollection { get; set; }

        /// <summary>
        /// 图片
        /// </summary>
        /// <value></value>
        public TempFileInfo Imgurl { get; set; }
    }
}
