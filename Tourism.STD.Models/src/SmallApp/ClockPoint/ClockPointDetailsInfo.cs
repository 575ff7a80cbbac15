using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.SmallApp.ClockPoint
{
    /// <summary>
    /// 打卡点详细-输入
    /// </summary>
    public class ClockPointDetailsInfoSmallApp
    {
        /// <summary>
        /// 所属景区名称
        /// </summary>
        public string BelongsSceniceName { get; set; }
        /// <summary>
        /// 所属景区地址
        /// </summary>
        public string BelongsSceniceAdress { get; set; }
        /// <summary>
        /// 所属景区图片
        /// </summary>
        public TempFileInfo BelongsSceniceImage { get; set; }
        /// <summary>
        /// 打卡点详细列表
        /// </summary>
        public List<ClockPointDetailSmallApp> ClockPointDetailList { get; set; }
        /// <summary>
        /// 打点点-地址Id
        /// </summary>
        public string PointAdressId { get; set; }
        /// <summary>
        /// 分页信息
        /// </summary>
        public PageInfo Page { get; set; }
        /// <summary>
        /// 用户头像
        /// </summary>
        public TempFileInfo UserImage { get; set; }
        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }
    }
    /// <summary>
    /// 打卡点详细-打卡点详细内容
    /// </summary>
    public class ClockPointDetailSmallApp
    {
        /// <summary>
        /// 用户Id
        /// </summary>
        public string UserId { get; set; }
        /// <summary>
        /// 用户头像
        /// </summary>
        public TempFileInfo UserPic { get; set; }
        /// <summary>
        /// 用户介绍
        /// </summary>
        public string UserDescribe { get; set; }
        /// <summary>
        /// 用户发布理由
        /// </summary>
        public string UserIduce { get; set; }
        /// <summary>
        /// VIP类型 0：普通会员 1：黄v 2：蓝v
        /// </summary>
        public int IsBigVType { get; set; }
        /// <summary>
        /// 打卡点类型
        /// </summary>
        public string PointType { get; set; }
        /// <summary>
        /// 打卡点距离
        /// </summary>
        public string PointDistance { get; set; }
        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 打卡发布时间
        /// </summary>
        public string UserUpTime { get; set; }
        /// <summary>
        /// 打卡点评论列表
        /// </summary>
        public List<CommentsInfoSmallApp> CommentsList { get; set; }
        /// <summary>
        /// 打卡点详细图片
        /// </summary>
        public List<TempFileInfo> DetailsImageList { get; set; }
        /// <summary>
        /// 是否关注
        /// </summary>
        public bool IsAttention { get; set; }
        /// <summary>
        /// 点赞数量
        /// </summary>
        public int TipsLiker { get; set; }
        /// <summary>
        /// 评论数
        /// </summary>
        public int TipsComment { get; set; }
        /// <summary>
        /// 点赞数
        /// </summary>
        public int ThumbNum { get; set; }
        /// <summary>
        /// 是否点赞
        /// </summary>
        public bool IsThumbNum { get; set; }
        /// <summary>
        /// 用户是否对此打卡点收藏
        /// </summary>
        public bool IsTipsLiker { get; set; }
        /// <summary>
        /// 是否时登录用户的打卡点
        /// </summary>
        public bool IsUsersPoint { get; set; }
        /// <summary>
        /// 打卡点ID
        /// </summary>
        public string PointId { get; set; }
        /// <summary>
        /// 微信地址经纬度
        /// </summary>
        public string PointPosition { get; set; }
        /// <summary>
        /// 现实图片数
        /// </summary>
        public decimal ImageCount { get; set; }
    }
    /// <summary>
    /// 打卡点详细-动态评论内容
    /// </summary>
    public class CommentsInfoSmallApp
    {
        /// <summary>
        /// 用户介绍
        /// </summary>
        public string UserDescribe { get; set; }
        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }
    }
}
