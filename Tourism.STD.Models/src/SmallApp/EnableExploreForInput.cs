namespace Tourism.STD.Models.SmallApp
{
    /// <summary>
    /// 是否开启探索
    /// </summary>
    public class EnableExploreForInput
    {
        /// <summary>
        /// 景区Id
        /// </summary>
        public string ScenicSpotId { get; set; }
        /// <summary>
        /// 是否发起探索
        /// </summary>
        public bool IsEnable { get; set; }
    }
}
