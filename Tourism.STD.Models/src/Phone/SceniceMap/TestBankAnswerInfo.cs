/*
 * One answer option of a question, with an id, its text and an IsRight flag.
 */
namespace Tourism.STD.Models.Phone.SceniceMap
{
    public class TestBankAnswerInfo
    {
        public string TbaId { get; set; }
        public string Title { get; set; }
        public bool IsRight { get; set; }
    }
}
