/*
 * Input for posting a comment on a video. Because Content is Required, validation rejects a null,
 * empty or whitespace comment, while VideoId has no check.
 */
using NetCore;
using System;
using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.SmallApp.Index
{
    public class CommentForInput
    {
        /// <summary>
        /// 视频Id
        /// </summary>
        /// <value></value>
        public string VideoId { get; set; }

        /// <summary>
        /// 评论
        /// </summary>
        /// <value></value>
        [Required(ErrorMessage = "内容必须填写!")]
        public string Content { get; set; }
    }
}
