using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.Scenice
{
    /// <summary>
    /// A user's check-in post at a sight. IsLiker is worked out for the viewer. IsBigVType uses the
    /// same scale as TipsInfoApp.
    /// </summary>
    public class UserPointMsgInfo
    {
        /// <summary>
        /// 用户分享的图片
        /// </summary>
        public TempFileInfo UserPic { get; set; }

        /// <summary>
        /// 用户id
        /// </summary>
        public string UserId { get; set; }
        /// <summary>
        /// 景点id
        /// </summary>
        public string PointId { get; set; }

        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 用户简介
        /// </summary>
        public string Userinduced { get; set; }

        /// <summary>
        /// 用户分享的描述
        /// </summary>
        public string UserDescribe { get; set; }

        /// <summary>
        /// 点赞数
        /// </summary>
        public int LikerNum { get; set; }

        /// <summary>
        /// 是否点赞
        /// </summary>
        public bool IsLiker { get; set; }

        /// <summary>
        /// 大V类型
        /// </summary>
        public int IsBigVType { get; set; }

        /// <summary>
        /// 图片集合
        /// </summary>
        public List<TempFileInfo> UserImageList { get; set; }
    }
}
