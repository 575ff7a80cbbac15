/*
 * Read task submission: a task id and an int pedometer count.
 */
namespace Tourism.STD.Models.Phone.SceniceMap
{
    public class InputReadTaskModel
    {
        public string TaskId { get; set; }
        public int Pedometer { get; set; }
    }
}
