using NetCore;
using System;

namespace Tourism.STD.Models.SmallApp.Index
{
    /// <summary>
    /// Hot scenic area card. Visitors is an int count.
    /// </summary>
    public class HotSeasonItem
    {
        /// <summary>
        /// 景区ID
        /// </summary>
        public string SAid { get; set; }

        /// <summary>
        /// 文章标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        ///访问人数
        /// </summary>
        public int Visitors { get; set; }
        /// <summary>
        /// 图片
        /// </summary>
        public TempFileInfo Image { get; set; }
    }
}
