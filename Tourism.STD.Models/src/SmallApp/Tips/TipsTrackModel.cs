/*
 * Request naming a travel guide by tipsId and one of its days by TipsDayId, the same Id that
 * TravelList entries carry.
 */
using NetCore;
using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.SmallApp.Tips
{
    public class TipsTrackModel
    {
        /// <summary>
        /// 攻略天数Id
        /// </summary>
        public string TipsDayId { get; set; }

        /// <summary>
        /// 攻略id
        /// </summary>
        public string tipsId { get; set; }


        public int tipDays { get; set; }
    }
}
