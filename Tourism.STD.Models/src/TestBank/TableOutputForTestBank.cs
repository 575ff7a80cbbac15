/*
 * Question-bank table output: SaId, Clid, a page of items each holding Title and TbId, and the
 * PageInfo describing that page.
 */
using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.TestBank
{
    public class TableOutputForTestBank
    {
        public string SaId { get; set; }
        public string Clid { get; set; }
        public List<TableOutputForTestBankItem> TableOutputForTestBankItems { get; set; }
        public PageInfo PageInfo { get; set; }
    }

    public class TableOutputForTestBankItem
    {
        public string Title { get; set; }
        public string TbId { get; set; }
    }
}
