/*
 * Base knowledge-article summary with title, Kid and subtitle, shared by the list output and the
 * edit output.
 */
namespace Tourism.STD.Models.Knowledge
{
    public class KnowledgeInfo
    {
        public string Title { get; set; }//标题
        public string Kid { get; set; }
        public string SmallTitle { get; set; }//副标题
    }
}
