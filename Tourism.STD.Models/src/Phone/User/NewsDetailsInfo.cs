using System.Collections.Generic;

namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 消息明细信息详细类
    /// </summary>
    public class NewsDetailsInfo
    {
        /// <summary>
        /// 消息标题
        /// </summary>
        public string UserMsgTitle { get; set; }

        /// <summary>
        /// 消息明细集合
        /// </summary>
        public List<UserMsgDetail> UserMsgDetailList { get; set; }
    }

    /// <summary>
    /// 消息明细实体类
    /// </summary>
    public class UserMsgDetail
    {
        /// <summary>
        /// 时间
        /// </summary>
        public string userMsgDetailTime { get; set; }

        /// <summary>
        /// 内容
        /// </summary>
        public string userMsgDetailContent { get; set; }

        /// <summary>
        /// 是否已读
        /// </summary>
        public string readeState { get; set; }
    }
}
