/*
 * Paging info and a SaId for a question-bank table request.
 */
using NetCore;

namespace Tourism.STD.Models.TestBank
{
    public class TableInputForTestBank
    {
        public PageInfo PageInfo { get; set; }
        public string SaId { get; set; }
    }
}
