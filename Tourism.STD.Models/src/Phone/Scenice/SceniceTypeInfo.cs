using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.Scenice
{
    /// <summary>
    /// Recursive type: CategoryList holds subtypes of the same class, and may be null or empty at
    /// the leaves.
    /// </summary>
    public class SceniceTypeInfo
    {
        /// <summary>
        /// 分类名称
        /// </summary>
        public string TypeName { get; set; }

        /// <summary>
        /// 分类Id
        /// </summary>
        public string TypeId { get; set; }

        /// <summary>
        /// 分类List
        /// </summary>
        public List<SceniceTypeInfo> CategoryList { get; set; }
    }
    /// <summary>
    /// Sight types for a city.
    /// </summary>
    public class SceniceTypeInfoForCityName
    {
        /// <summary>
        /// 景点类型列表
        /// </summary>
        public List<SceniceTypeInfo> SceniceTypeList { get; set; }
        /// <summary>
        /// 城市名
        /// </summary>
        public string CityName { get; set; }
    }
}
