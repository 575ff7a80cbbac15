using NetCore;

namespace Tourism.STD.Models.Phone.Tips
{
    /// <summary>
    /// Names a tip and one of its days. The properties start with a lowercase letter, so serialized
    /// names follow that casing unless a naming policy rewrites them.
    /// </summary>
    public class TipsTrackAppModel
    {
        /// <summary>
        /// 行程天数id
        /// </summary>
        public string tipsDayId { get; set; }

        /// <summary>
        /// 攻略id
        /// </summary>
        public string tipsId { get; set; }
    }
}
