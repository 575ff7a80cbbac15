using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.SmallApp.Map
{
    /// <summary>
    /// Request for a scenic area's exploration map. ExploreId may narrow it to one pack.
    /// </summary>
    public class ExploreForInput
    {
        /// <summary>
        /// 景区id
        /// </summary>
        /// <value></value>
        public string ScenicSpotId { get; set; }

        /// <summary>
        /// 探索Id
        /// </summary>
        public string ExploreId { get; set; }
    }
}
