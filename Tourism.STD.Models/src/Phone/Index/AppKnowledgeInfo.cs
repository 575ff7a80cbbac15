using System;
using NetCore;

namespace Tourism.STD.Models.Phone.Index
{
    /// <summary>
    /// 首页-旅游必备知识-信息
    /// </summary>
    public class AppKnowledgeInfo
    {
        /// <summary>
        /// 图片地址
        /// </summary>
        public TempFileInfo KnowledgeImage { get; set; }

        /// <summary>
        /// 收藏状态
        /// </summary>
        public bool IsCollection { get; set; }

        /// <summary>
        /// 知识标题
        /// </summary>
        public string KnowledgeTitle { get; set; }

        /// <summary>
        /// 知识标签
        /// </summary>
        public string KnowledgeLabel { get; set; }
        /// <summary>
        /// 知识Id
        /// </summary>
        public string KnowledgeId { get; set; }
    }
}
