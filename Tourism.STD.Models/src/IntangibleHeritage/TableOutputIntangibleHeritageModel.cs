/*
 * One page of intangible-heritage results: the PageInfo, the Clid, and rows that carry only ICHid
 * and Title.
 */
using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.IntangibleHeritage
{
    public class TableOutputIntangibleHeritageModel
    {
        public PageInfo PageInfo { get; set; }

        public string Clid { get; set; }

        public List<TableOutputIntangibleHeritageItem> IntangibleHeritageItems { get; set; }

    }

    /// <summary>
    /// Minimal row with an identifier and a title only.
    /// </summary>
    public class TableOutputIntangibleHeritageItem
    {
        public string ICHid { get; set; }

        public string Title { get; set; }
    }

}
