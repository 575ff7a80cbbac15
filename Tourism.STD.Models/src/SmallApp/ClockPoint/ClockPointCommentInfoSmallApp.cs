using NetCore;
using System;
using System.Collections.Generic;
using Tourism.STD.Models.SmallApp.Index;

namespace Tourism.STD.Models.SmallApp.ClockPoint
{
    /// <summary>
    /// 动态评论-输出
    /// </summary>
    public class ClockPointCommentInfoSmallApp
    {
        /// <summary>
        /// 评论列表
        /// </summary>
        public List<ClockCommentsInfoSmallApp> CommentsList { get; set; }
        /// <summary>
        /// 评论数量
        /// </summary>
        public int CommentCount { get; set; }
    }
    /// <summary>
    /// 动态评论-评论列表信息
    /// </summary>
    public class ClockCommentsInfoSmallApp
    {
        /// <summary>
        /// 发布时间
        /// </summary>
        public string DateTime { get; set; }
        /// <summary>
        /// 用户头像
        /// </summary>
        public TempFileInfo UserPic { get; set; }
        /// <summary>
        /// 用户介绍
        /// </summary>
        public string UserDescribe { get; set; }
        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// VIP类型 0：普通会员 1：黄v 2：蓝v
        /// </summary>
        public int IsBigVType { get; set; }
        /// <summary>
        /// 点赞数量
        /// </summary>
        public int ThumbNum { get; set; }
        /// <summary>
        /// 是否点赞
        /// </summary>
        public bool isThumbNum { get; set; }
        /// <summary>
        /// 动态评论Id
        /// </summary>
        public string CommentsId { get; set; }
        /// <summary>
        /// 用户Id
        /// </summary>
        public string UserId { get; set; }
        /// <summary>
        /// 是否是发布会员（料）
        /// </summary>
        public bool isAthouer { get; set; }
        /// <summary>
        /// 打卡点数量
        /// </summary>
        public int Count { get; set; }
    }
    /// <summary>
    /// 动态评论-输入
    /// </summary>
    public class ClockPointCommentModelSmallApp
    {
        /// <summary>
        ///打卡id
        /// </summary>
        public string pointId { get; set; }
        /// <summary>
        /// 分页
        /// </summary>
        public PageInfo page { get; set; }
    }
    /// <summary>
    /// 动态评论-输入
    /// </summary>
    public class CommentModelSmallApp : ClockPointCommentModelSmallApp
    {
        /// <summary>
        /// 动态评论
        /// </summary>
        public string Content { get; set; }
    }
}
