using System;

namespace Tourism.STD.Models.Phone.Index
{
    /// <summary>
    /// City impression label shown in the colour given.
    /// </summary>
    public class CityLabel
    {
        /// <summary>
        /// 某个某方面的城市印象
        /// </summary>
        public string CityLabelText { get; set; }
        /// <summary>
        /// 文本颜色
        /// </summary>
        public string LabelTextColor { get; set; }
    }
}
