using NetCore;

namespace Tourism.STD.Models.Phone.SceniceMap
{
    /// <summary>
    /// Full article with body text and a label.
    /// </summary>
    public class ArticleDetailsInfo
    {
        /// <summary>
        /// 文章内容
        /// </summary>
        public string ArticleContent { get; set; }

        /// <summary>
        /// 文章名称
        /// </summary>
        public string ArticleName { get; set; }

        /// <summary>
        /// 文章图片
        /// </summary>
        public TempFileInfoOfImage ArticleImage { get; set; }

        /// <summary>
        /// 文章标签
        /// </summary>
        public string ArticleLabel { get; set; }
    }
}
