/*
 * Paged request for the knowledge-article list, filtered by Clid, TypeId and a title string.
 */
using NetCore;

namespace Tourism.STD.Models.Knowledge
{
    public class TableInputKnowledgeInfo
    {
        public string Clid { get; set; }

        public PageInfo PageInfo { get; set; }

        public string TypeId { get; set; }

        public string Title { get; set; }
    }
}
