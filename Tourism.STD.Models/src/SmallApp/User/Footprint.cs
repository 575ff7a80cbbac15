using System.Collections.Generic;

namespace Tourism.STD.Models.SmallApp.User
{
    /// <summary>
    /// Two separate name lists; nothing here keeps their lengths or order aligned.
    /// </summary>
    public class Footprint
    {
        /// <summary>
        /// 具体的访问地区
        /// </summary>
        public List<string> AreaName { get; set; }
        /// <summary>
        /// 访问地区的名称
        /// </summary>
        public List<string> ScenicAreaName { get; set; }
        /// <summary>
        /// 累计步数
        /// </summary>
        public int StepCount { get; set; }
    }
}
