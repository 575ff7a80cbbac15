/*
 * A page of comments: CommentInfoForPublic holds the list of CommentInfoForPublicInfo entries and
 * an int CommentCount set separately from the list's length. Each entry carries author details, a
 * long thumb count and flags.
 */
using System;
using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.Public
{
    public class CommentInfoForPublicInfo
    {
        public string UserName { get; set; }
        public TempFileInfo UserPic { get; set; }
        public string UserDescribe { get; set; }
        /// <summary>
        /// Inside this class the name DateTime refers to this string property, not to
        /// System.DateTime, so the time arrives as preformatted text.
        /// </summary>
        public string DateTime { get; set; }
        public int IsBigVType { get; set; }
        public long ThumbNum { get; set; }

        public bool IsThumbNum { get; set; }

        public string CommentsId { get; set; }

        public string UserId { get; set; }

        public bool IsAthouer { get; set; }

    }


    public class CommentInfoForPublic
    {
        public List<CommentInfoForPublicInfo> CommentInfoForPublicList { get; set; }
        public int CommentCount { get; set; }
    }

}
