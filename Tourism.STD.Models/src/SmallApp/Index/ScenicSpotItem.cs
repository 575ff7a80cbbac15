using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.SmallApp.Index
{
    /// <summary>
    /// Scenic area in home search. SearchType and DescriptionForSearchType are parallel lists, so
    /// index i of one matches index i of the other and both should have the same length.
    /// </summary>
    public class ScenicSpotItem
    {
        /// <summary>
        /// 简介
        /// </summary>
        /// <value></value>
        public string Introduce { get; set; }

        /// <summary>
        /// 图片
        /// </summary>
        /// <value></value>
        public TempFileInfo Url { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        /// <value></value>
        public string Name { get; set; }

        /// <summary>
        /// 首字母
        /// </summary>
        /// <value></value>
        public string Pinyin { get; set; }

        /// <summary>
        /// 是否收藏 true:收藏 false:未收藏
        /// </summary>
        /// <value></value>
        public bool IsCollection { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        /// <value></value>
        public List<string> SearchType { get; set; }

        /// <summary>
        /// 类型描述
        /// </summary>
        public List<string> DescriptionForSearchType { get; set; }

        /// <summary>
        /// 景区Id
        /// </summary>
        public string ScenicSpotId { get; set; }
    }
}
