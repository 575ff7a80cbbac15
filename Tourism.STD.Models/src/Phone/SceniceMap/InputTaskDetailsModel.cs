/*
 * Task detail request: a task id, decimal coordinates and a footprint id.
 */
namespace Tourism.STD.Models.Phone.SceniceMap
{
    public class InputTaskDetailsModel
    {
        public string TaskId { get; set; }
        public decimal Lat { get; set; }
        public decimal Lng { get; set; }
        public string FootprintId { get; set; }

    }
}
