using NetCore;
using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.Article
{
    /// <summary>
    /// 收藏文章
    /// </summary>
    public class ArticleInfo
    {
        /// <summary>
        /// 标题
        /// </summary>
        [Required(ErrorMessage = "标题必须填写")]
        public string Title { get; set; }

        /// <summary>
        /// 副标题
        /// </summary>
        public string SmallTitle { get; set; }

        /// <summary>
        /// Icon
        /// </summary>
        public TempFileInfo Icon { get; set; }

        /// <summary>
        /// 专栏Id
        /// </summary>
        public string SasId { get; set; }
    }

    /// <summary>
    /// 编辑时的输入
    /// </summary>
    public class EditInputForArticleInfo : ArticleInfo
    {
        /// <summary>
        /// 积分
        /// </summary>
        public int Integral { get; set; }

        /// <summary>
        /// 文章的内容
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 景区Id
        /// </summary>
        public string SaId { get; set; }

        /// <summary>
        /// 分类Id
        /// </summary>
        public string Clid { get; set; }

    }
}
