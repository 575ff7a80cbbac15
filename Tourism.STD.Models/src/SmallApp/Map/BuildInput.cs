namespace Tourism.STD.Models.SmallApp.Map
{
    /// <summary>
    /// Map search request: a name to look for within one scenic area.
    /// </summary>
    public class  BuildInput
    {
        /// <summary>
        /// 搜索名称
        /// </summary>
        /// <value></value>
        public string SearchName { get; set; }

        /// <summary>
        /// 景区Id
        /// </summary>
        /// <value></value>
        public string ScenicSpotId { get; set; }
    }
}
