using NetCore;

namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 消息实体类
    /// </summary>
    public class NewsInfo
    {
        /// <summary>
        /// 消息Id
        /// </summary>
        public string UserMsgid { get; set; }

        /// <summary>
        /// 消息图片
        /// </summary>
        public TempFileInfo UserMsgImage { get; set; }

        /// <summary>
        /// 消息标题
        /// </summary>
        public string UserMsgTitle { get; set; }

        /// <summary>
        /// 最新一条消息的时间
        /// </summary>
        public string UserMsgTime { get; set; }

        /// <summary>
        /// 消息内容
        /// </summary>
        public string UserMsgContent { get; set; }

        /// <summary>
        /// 是否有最新的一条消息
        /// </summary>
        public bool IsNewMsg { get; set; }
    }
}
