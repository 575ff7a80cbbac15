using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.Article
{
    /// <summary>
    /// 收藏表格数据的输入
    /// </summary>
    public class TableInputForArticleInfo
    {
        /// <summary>
        /// 页码信息
        /// </summary>
        public PageInfo PageInfo { get; set; }

        /// <summary>
        /// 景区Id
        /// </summary>
        public string SaId { get; set; }
    }

    /// <summary>
    /// 收藏的数据的输出
    /// </summary>
    public class TableOutputForArticleInfo
    {
        /// <summary>
        /// 页码信息
        /// </summary>
        public PageInfo PageInfo { get; set; }

        /// <summary>
        /// 分类的Id
        /// </summary>
        public string Clid { get; set; }

        /// <summary>
        /// 收藏的数据
        /// </summary>
        public List<ArticleInfo> ArticleInfos { get; set; }
    }
}
