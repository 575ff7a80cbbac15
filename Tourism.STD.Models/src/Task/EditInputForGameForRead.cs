/*
 * Edit payload keyed by TId carrying a Title, Details and SmallTitle text.
 */
namespace Tourism.STD.Models.Task
{
    public class EditInputForGameForRead
    {
        public string TId { get; set; }

        public string Title { get; set; }

        public string Details { get; set; }

        public string SmallTitle { get; set; }
    }
}
