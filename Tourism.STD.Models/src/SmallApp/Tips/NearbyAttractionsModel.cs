/*
 * Paged query for places near one scenic area, with Type choosing among the four categories its
 * comment lists.
 */
using NetCore;

namespace Tourism.STD.Models.SmallApp.Tips
{
    public class NearbyAttractionsModel
    {
        public string ScenicId { get; set; }
        /// <summary>
        /// 景点/住宿/餐饮/娱乐
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 分页
        /// </summary>
        public PageInfo Page { get; set; }

    }
}
