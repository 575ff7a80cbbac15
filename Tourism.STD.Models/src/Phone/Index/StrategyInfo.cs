/*
 * One strategy card: image, title, theme, author details, and long counts of comments and
 * collections. Day, distance and money are kept as strings, so any units or formatting reach the
 * client as already-written text rather than numbers.
 */
using System;
using NetCore;

namespace Tourism.STD.Models.Phone.Index
{
    public class StrategyInfo
    {
        public TempFileInfo StrategyImage { get; set; }
        public string StrategyTitle { get; set; }
        public string StrategyTheme { get; set; }
        public string StrategyDay { get; set; }
        public string StrategyDistance { get; set; }
        public string StrategyMoney { get; set; }
        public string StrategyId { get; set; }
        /// <summary>
        /// 头部图片
        /// </summary>
        public TempFileInfo UserImage { get; set; }
        /// <summary>
        /// 用户
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// A bool here, whereas NewHomeTipInfo and CommentInfoForPublicInfo keep a similarly named
        /// int IsBigVType.
        /// </summary>
        public bool IsBigV { get; set; }
        /// <summary>
        /// 评论总数
        /// </summary>
        public long CommentsNum { get; set; }
        /// <summary>
        /// 收藏总数
        /// </summary>
        public long CollectionNum { get; set; }

        /// <summary>
        /// 收藏状态
        /// </summary>
        public bool IsCollection { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserId { get; set; }
    }
}
