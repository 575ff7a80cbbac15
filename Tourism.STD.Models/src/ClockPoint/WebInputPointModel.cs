using NetCore;

namespace Tourism.STD.Models.ClockPoint
{
    /// <summary>
    /// Paged check-in point query. The property is spelled Staus.
    /// </summary>
    public class WebInputPointModel
    {
        /// <summary>
        /// 分页信息
        /// </summary>
        public PageInfo Page { get; set; }

        ///<summary>
        ///状态（0未审核1通过审核2拒绝审核）
        ///</summary>
        public int Staus { get; set; }
    }
}
