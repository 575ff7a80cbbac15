/*
 * Speed clock record: point id, type, mood, coordinates, adcode, name and address.
 */
namespace Tourism.STD.Models.Phone.ClockPoint
{
    public class OutPutSpeedClockModel
    {
        public string PointId { get; set; }

        /// <summary>
        /// Defaults to 1 when not set; any other value must be assigned explicitly.
        /// </summary>
        public int PointType { get; set; } = 1;

        public int PointMood { get; set; }

        public decimal LocationLat { get; set; }

        public decimal LocationLng { get; set; }

        public string Adcode { get; set; }

        public string PointName { get; set; }

        public string PointAdress { get; set; }
    }
}
