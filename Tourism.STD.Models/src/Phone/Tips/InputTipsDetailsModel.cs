using NetCore;

namespace Tourism.STD.Models.Phone.Tips
{
    /// <summary>
    /// Asks for one day of a tip, narrowed to a city through Clid.
    /// </summary>
    public class InputTipsDetailsModel
    {
        /// <summary>
        /// 攻略id
        /// </summary>
        public string TipsId { get; set; }

        /// <summary>
        /// 城市id
        /// </summary>
        public string Clid { get; set; }

        /// <summary>
        /// 天数
        /// </summary>
        public int Day { get; set; }
    }
}
