using System;
using System.Collections.Generic;

namespace Tourism.STD.Models.SmallApp.Index
{
    /// <summary>
    /// Comment list for a video.
    /// </summary>
    public class CommentForOutput
    {
        /// <summary>
        /// The comments, in the order the server returns them.
        /// </summary>
        public List<CommentItem> CommentsList { get; set; }
    }

    /// <summary>
    /// One comment. Url is the commenter's avatar as a plain string, and DateTime is already
    /// formatted text.
    /// </summary>
    public class CommentItem
    {
        /// <summary>
        /// Url
        /// </summary>
        /// <value></value>
        public string Url { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        /// <value></value>
        public string UserName { get; set; }

        /// <summary>
        /// 内容
        /// </summary>
        /// <value></value>
        public string Content { get; set; }
        
        /// <summary>
        /// 日期
        /// </summary>
        public string DateTime { get; set; }
    }
}
