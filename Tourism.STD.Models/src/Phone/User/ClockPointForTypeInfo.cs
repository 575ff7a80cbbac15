using NetCore;

namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// One check-in point in a user's list. Status is a string, not a numeric code. The like,
    /// favourite and comment counts are long, but the other user models hold like counts as int, so
    /// a value copied from one to the other can overflow.
    /// </summary>
    public class ClockPointForTypeInfo
    {
        /// <summary>
        /// 打卡点Id
        /// </summary>
        public string DataId { get; set; }

        /// <summary>
        /// 打卡点Id, the key under which the point's details page takes DataId
        /// </summary>
        public string PointId { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public string Status { get; set; }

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
        /// 图片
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
        /// 地址
        /// </summary>
        public string Addres { get; set; }

        /// <summary>
        /// 点赞数
        /// </summary>
        public long LikeCount { get; set; }

        /// <summary>
        /// 收藏数
        /// </summary>
        public long CollectCount { get; set; }

        /// <summary>
        /// 贴贴数
        /// </summary>
        public long CommentCount { get; set; }
    }
}
