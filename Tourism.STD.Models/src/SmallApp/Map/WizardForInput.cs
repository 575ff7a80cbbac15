namespace Tourism.STD.Models.SmallApp.Map
{
    /// <summary>
    /// Request for a guide map, filtered by one domain type within a scenic area.
    /// </summary>
    public class WizardForInput
    {

        /// <summary>
        /// 景区Id
        /// </summary>
        public string ScenicSpotId { get; set; }

        /// <summary>
        /// 领域类型
        /// </summary>
        public string DomainType { get; set; }
    }
}
