using NetCore;

namespace Tourism.STD.Models.Phone.SceniceMap
{
    /// <summary>
    /// 景点文章Input
    /// </summary>
    public class InputArticleModel
    {
        /// <summary>
        /// 景点ID
        /// </summary>
        public string Aid { get; set; }

        /// <summary>
        ///分页数据
        /// </summary>
        public PageInfo Page { get; set; }
    }
}
