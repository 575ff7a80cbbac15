/*
 * Request that names one knowledge article by its Kid and Clid.
 */
namespace Tourism.STD.Models.Knowledge
{
    public class EditInputKnowledgeInfo
    {
        public string Clid { get; set; }
        public string Kid { get; set; }
    }
}
