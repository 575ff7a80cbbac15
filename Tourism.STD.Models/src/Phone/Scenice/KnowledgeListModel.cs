/*
 * Carries a city name together with its knowledge categories, where each category is a plain pair
 * of a type name and a type id.
 */
using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.Scenice
{
    public class KnowledgeListModel
    {
        /// <summary>
        /// 城市名称
        /// </summary>
        public string CityName { get; set; }

        /// <summary>
        /// 知识类别
        /// </summary>
        public List<KnowledgeClassify> KnowledgeCla { get; set; }
    }
    public class KnowledgeClassify
    {
        public string TypeName { get; set; }
        public string TypeId { get; set; }
    }
}
