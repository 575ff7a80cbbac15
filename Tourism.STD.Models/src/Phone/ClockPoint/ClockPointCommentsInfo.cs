/*
 * Comment list for a clock point. Each entry has a time, author details, a like count with the
 * viewer's like flag, and an author flag. The container holds a separate comment count.
 */
using NetCore;
using System;
using System.Collections.Generic;

namespace Tourism.STD.Models.Phone.ClockPoint
{
    public class ClockPointCommentInfo
    {
        public List<ClockCommentsInfo> CommentsList { get; set; }

        /// <summary>
        /// Set apart from CommentsList, so it need not equal the length of that list.
        /// </summary>
        public int CommentCount { get; set; }
    }

    public class ClockCommentsInfo
    {
        public string DateTime { get; set; }

        public TempFileInfo UserPic { get; set; }

        public string UserDescribe { get; set; }

        public string UserName { get; set; }

        public int IsBigVType { get; set; }

        public int ThumbNum { get; set; }

        public bool isThumbNum { get; set; }

        public string CommentsId { get; set; }

        public string UserId { get; set; }

        public bool isAthouer { get; set; }

        public int Count { get; set; }

    }
}
