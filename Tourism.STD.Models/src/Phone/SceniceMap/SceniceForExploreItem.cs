/*
 * One explore in a scenic area's list: id, title, difficulty as a string, an int task count, an
 * int integral and an int status.
 */
namespace Tourism.STD.Models.Phone.SceniceMap
{
    public class SceniceForExploreItem
    {
        /// <summary>
        /// 探索Id
        /// </summary>
        public string ExploreId { get; set; }
        /// <summary>
        /// 探索标题
        /// </summary>
        public string ExploreTitle { get; set; }

        public string Degree { get; set; }

        public int TaskCount { get; set; }

        public int Integral { get; set; }
        /// <summary>
        /// 探索状态。0默认，未开始 ，1用户已开始探索
        /// </summary>
        public int ExploreStatus { get; set; }
    }
}
