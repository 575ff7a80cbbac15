/*
 * Photo task submission: a task id, the uploaded photo and an int pedometer count.
 */
using NetCore;

namespace Tourism.STD.Models.Phone.SceniceMap
{
    public class InputPhotoModel
    {
        public string TaskId { get; set; }
        public TempFileInfo Photo { get; set; }
        public int Pedometer { get; set; }

    }
}
