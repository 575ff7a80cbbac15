using NetCore;

namespace Tourism.STD.Models.SmallApp.Tips
{
    /// <summary>
    /// Request for one guide's details. Page pages the comment list that comes back in TipsDetails.
    /// </summary>
    public class TipsDetailsModel
    {
        /// <summary>
        /// 攻略id
        /// </summary>
        public string TipsId { get; set; }

        /// <summary>
        /// 分页
        /// </summary>
        public PageInfo Page { get; set; }
    }
}
