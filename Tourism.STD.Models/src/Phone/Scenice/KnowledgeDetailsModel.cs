using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.Scenice
{
    /// <summary>
    /// Wrapper around a list of knowledge articles.
    /// </summary>
    public class KnowledgeDetailsModel
    {
        /// <summary>
        /// 知识列表集合
        /// </summary>
        public List<KnowledgeDetaiInfo> KnowledgeDetaisList { get; set; }
    }
    /// <summary>
    /// Knowledge article card. IsCollection is worked out for the current viewer.
    /// </summary>
    public class KnowledgeDetaiInfo
    {
        /// <summary>
        /// 图片
        /// </summary>
        public TempFileInfoOfImage ImageUrl { get; set; }

        /// <summary>
        /// 收藏量
        /// </summary>
        public int Collection { get; set; }

        /// <summary>
        /// 天地Id
        /// </summary>
        public string KnowledgeId { get; set; }

        /// <summary>
        /// 小标题
        /// </summary>
        public string SmallTitle { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 简介
        /// </summary>
        public string Introduce { get; set; }

        /// <summary>
        /// 是否收藏
        /// </summary>
        public bool IsCollection { get; set; }
    }
}
