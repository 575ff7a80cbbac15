/*
 * Response that returns titled categories, each holding its own content items.
 */
using System;
using System.Collections.Generic;

namespace Tourism.STD.Models.SmallApp.Index
{
    public class SurroundingForOutput
    {
        /// <summary>
        /// 分类数据
        /// </summary>
        public List<ClassInfoItem> ClassList { get; set; }
    }
}
