using NetCore;

namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 关注信息
    /// </summary>
    public class UserAttentionInfo
    {
        /// <summary>
        /// 用户昵称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 用户头像
        /// </summary>
        public TempFileInfo HeadImage { get; set; }

        /// <summary>
        /// 标签
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// VIP类型 0：普通会员 1：黄v 2：蓝v
        /// </summary>
        public int VipType { get; set; }

        /// <summary>
        /// 是否关注false：未关注，true已关注
        /// </summary>
        public bool Metoo { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserID { get; set; }
    }
}
