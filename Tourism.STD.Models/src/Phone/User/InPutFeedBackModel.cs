/*
 * Carries one feedback submission from a user: free text in Content plus attached files in
 * ImageList.
 */
using System.Collections.Generic;
using NetCore;
using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 意见反馈实体类
    /// </summary>
    public class InPutFeedBackModel
    {
        /// <summary>
        /// The constructor sets nothing, so Content and ImageList stay null until a caller or
        /// deserializer assigns them.
        /// </summary>
        public InPutFeedBackModel()
        {
        }

        /// <summary>
        /// 反馈内容
        /// </summary>

        public string Content { get; set; }
        /// <summary>
        /// 文件集合
        /// </summary>
        public List<TempFileInfo> ImageList { get; set; }
    }
}
