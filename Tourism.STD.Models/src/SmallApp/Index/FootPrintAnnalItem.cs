using NetCore;

namespace Tourism.STD.Models.SmallApp.Index
{
    /// <summary>
    /// One footprint in the annal. DataSort is the key used for sorting, kept apart from the Date
    /// that is shown.
    /// </summary>
    public class FootPrintAnnalItem
    {
        /// <summary>
        /// 日期
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// 排序日期
        /// </summary>
        public string DataSort { get; set; }

        /// <summary>
        /// 景区名称
        /// </summary>
        public string TourstAreaName { get; set; }

        /// <summary>
        /// 图片
        /// </summary>
        public TempFileInfo ImgUrl { get; set; }
    }
}
