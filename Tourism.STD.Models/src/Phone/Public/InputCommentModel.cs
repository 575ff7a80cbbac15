using NetCore;

namespace Tourism.STD.Models.Phone.Public
{
    /// <summary>
    /// 用于评论列表分页索引
    /// </summary>
    public class InputCommentModel
    {
        /// <summary>
        /// Comment being replied to or acted on.
        /// </summary>
        public string CommentId { get; set; }

        /// <summary>
        /// 数据id用于评论用
        /// </summary>
        public string DataId { get; set; }

        public string Content { get; set; }
        /// <summary>
        /// 评论类型
        /// </summary>
        public int CommentType { get; set; }
        /// <summary>
        /// IsBool is a flag whose meaning depends on the handling endpoint.
        /// </summary>
        public bool IsBool { get; set; }
        /// <summary>
        /// 分页
        /// </summary>
        public PageInfo Page { get; set; }

    }
}
