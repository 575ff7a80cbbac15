using NetCore;

namespace Tourism.STD.Models.Phone.Scenice
{
    /// <summary>
    /// 景点知识Input
    /// </summary>
    public class InputKnowledgeModel
    {
        /// <summary>
        /// 区域编码
        /// </summary>
        public string ArCode { get; set; }

        /// <summary>
        /// 知识类别
        /// </summary>
        public string ClidForCivilization { get; set; }

        /// <summary>
        /// 分页数据
        /// </summary>
        public PageInfo Page { get; set; }
    }
}
