using NetCore;

namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 用户收藏
    /// </summary>
    public class UserCollectOrLikeInfo
    {
        /// <summary>
        /// Id
        /// </summary>
        public string DataId { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public int DataType { get; set; }

        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 用户图片
        /// </summary>
        public TempFileInfo UserImage { get; set; }

        /// <summary>
        /// VIP类型 0：普通会员 1：黄v 2：蓝v
        /// </summary>
        public int VipType { get; set; }

        /// <summary>
        /// 添加时间
        /// </summary>
        public string CreateTime { get; set; }

        /// <summary>
        /// 详情图片
        /// </summary>
        public TempFileInfoOfImage HeadImage { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 标签
        /// </summary>
        public string Lable { get; set; }

        /// <summary>
        /// 点赞
        /// </summary>
        public long LikeCount { get; set; }

        /// <summary>
        /// 收藏数
        /// </summary>
        public int Day { get; set; }

        /// <summary>
        /// 提示评论数
        /// </summary>
        public double Expenditure { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string Addres { get; set; }

        /// <summary>
        /// 距离
        /// </summary>
        public string Distance { get; set; }

        /// <summary>
        /// 打卡数
        /// </summary>
        public int TipsCount { get; set; }

        /// <summary>
        /// 小标题
        /// </summary>
        public string SmallTitle { get; set; }

        /// <summary>
        /// 是否是用户已经关注的好友
        /// </summary>
        public bool IsUsersAttention { get; set; }

        /// <summary>
        /// 判断时间轴中用户数据与登录用户数据是否相同
        /// </summary>
        public bool IsUserData { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public string CreateUid { get; set; }
    }
}
