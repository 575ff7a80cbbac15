using System;

namespace Tourism.STD.Models.SmallApp.Index
{
    /// <summary>
    /// Search type tab. SearchType is the value a client sends as IndexForInput.SearchType.
    /// </summary>
    public class SearchTypeItem
    {
        /// <summary>
        /// 名称
        /// </summary>
        /// <value></value>
        public string Name { get; set; }
        
        /// <summary>
        /// 类型
        /// </summary>
        /// <value></value>
        public string SearchType { get; set; }
    }
}
