using NetCore;

namespace Tourism.STD.Models.Phone.Tips
{
    /// <summary>
    /// Pages through the cities visited by the tip in TipsId.
    /// </summary>
    public class TipsCityInfosModel
    {
        /// <summary>
        /// 攻略Id
        /// </summary>
        public string TipsId { get; set; }

        /// <summary>
        /// 分页数据
        /// </summary>
        public PageInfo Page { get; set; }
    }
}
