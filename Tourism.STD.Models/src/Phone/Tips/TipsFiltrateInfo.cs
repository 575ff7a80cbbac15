using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.Tips
{
    /// <summary>
    /// Filter options: day ranges and themes as id/name pairs.
    /// </summary>
    public class TipsFiltrateInfo
    {
        /// <summary>
        /// 攻略行程天数列表
        /// </summary>
        public List<TypeGuidName> TravelDayArray { get; set; }

        /// <summary>
        /// 攻略主题列表
        /// </summary>
        public List<TypeGuidName> TravelThemeArray { get; set; }
    }

    /// <summary>
    /// Id and display name of one filter option.
    /// </summary>
    public class TypeGuidName
    {
        /// <summary>
        /// 类型Id
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 类型名称
        /// </summary>
        public string Name { get; set; }
    }
}
