/*
 * Edit payload pairing one TId with a list of item entries, each carrying its own TbId, a Title
 * and a Direction.
 */
using System.Collections.Generic;

namespace Tourism.STD.Models.Task
{
    public class EditInputForGameForTestBank
    {
        public string TId { get; set; }
        public List<EditInputForGameForTestBankItem> EditInputForGameForTestBankItems { get; set; }
    }

    public class EditInputForGameForTestBankItem
    {
        public string TbId { get; set; }
        public string Title { get; set; }
        public string Direction { get; set; }
    }
}
