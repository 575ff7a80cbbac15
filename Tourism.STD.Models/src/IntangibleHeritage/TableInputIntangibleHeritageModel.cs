/*
 * Paged list request for intangible-heritage entries, filtered by Clid and a title string.
 */
using NetCore;

namespace Tourism.STD.Models.IntangibleHeritage
{
    public class TableInputIntangibleHeritageModel
    {
        public string Clid { get; set; }

        public PageInfo PageInfo { get; set; }

        public string Title { get; set; }
    }
}
