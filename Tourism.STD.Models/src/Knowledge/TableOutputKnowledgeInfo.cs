/*
 * One page of knowledge summaries with its PageInfo and Clid, plus TypeList, a list of TypeId and
 * TypeName pairs.
 */
using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.Knowledge
{
    public class TableOutputKnowledgeInfo
    {
        public PageInfo PageInfo { get; set; }

        public List<KnowledgeInfo> KnowledgeInfos { get; set; }

        public string Clid { get; set; }

        public List<KnowledgeTypeList> TypeList { get; set; }
    }

    /// <summary>
    /// Pairs a type id with its display name.
    /// </summary>
    public class KnowledgeTypeList
    {
        public string TypeId { get; set; }

        public string TypeName { get; set; }
    }
}
