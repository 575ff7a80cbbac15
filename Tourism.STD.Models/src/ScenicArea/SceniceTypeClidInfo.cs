namespace Tourism.STD.Models.ScenicArea
{
    /// <summary>
    /// 景区类别ID
    /// </summary>
    public class SceniceTypeClidInfo
    {
        /// <summary>
        /// Id of the scenic area type; paired with Clid to link a type to a ClassInfo entry.
        /// </summary>
        public string TypeId { get; set; }
        /// <summary>
        /// ClassInfo的Id
        /// </summary>
        public string Clid { get; set; }
    }
}
