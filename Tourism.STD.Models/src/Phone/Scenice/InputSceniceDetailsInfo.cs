namespace Tourism.STD.Models.Phone.Scenice
{
    /// <summary>
    /// Identifies a sight and one detail entry of it.
    /// </summary>
    public class InputSceniceDetailsInfo
    {
        /// <summary>
        /// 景点详情Id
        /// </summary>
        public string SceniceDetailsId { get; set; }

        /// <summary>
        /// 景点ID
        /// </summary>
        public string SceniceId { get; set; }
    }
}
