namespace Tourism.STD.Models.SmallApp.Map
{
    /// <summary>
    /// Reports the user's position in a scenic area so a footprint can be recorded.
    /// </summary>
    public class UsersFootPrintInput
    {

        /// <summary>
        /// 景区ID
        /// </summary>
        /// <value></value>
        public string SaId { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        /// <value></value>
        public decimal Lng { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        /// <value></value>
        public decimal Lat { get; set; }
    }
}
