using NetCore;
using System;

namespace Tourism.STD.Models.SmallApp.Index
{
   /// <summary>
   /// Content item in a category list. Imgurl is a string here, but a TempFileInfo in
   /// ContentDetails.
   /// </summary>
   public class ContentInfoItem
    {

        /// <summary>
        /// 内容
        /// </summary>
        /// <value></value>
        public string Content { get; set; }
        
        /// <summary>
        /// 内容标题
        /// </summary>
        /// <value></value>
        public string Title { get; set; }

        /// <summary>
        /// 是否收藏 true:收藏 false:未收藏
        /// </summary>
        /// <value></value>
        public bool IsCollection { get; set; }

        /// <summary>
        /// 图片
        /// </summary>
        /// <value></value>
        public string Imgurl { get; set; }
    }
}
