using NetCore;

namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 打卡点信息
    /// </summary>
    public class LikeClockPoint
    {
        /// <summary>
        /// Id
        /// </summary>
        public string DataId { get; set; }

        /// <summary>
        /// 用户名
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
    }
}
