namespace Tourism.STD.Models.SmallApp.Map
{
    /// <summary>
    /// Scenic area in the moon list. Level is an int here, while MapScenicItem and AnnalItem keep
    /// their level as a string.
    /// </summary>
    public class RecordScenicSpotItem
    {

        /// <summary>
        /// 景区Id
        /// </summary>
        /// <value></value>
        public string ScenicSpotId { get; set; }

        /// <summary>
        /// 等级
        /// </summary>
        /// <value></value>
        public int Level { get; set; }


        /// <summary>
        /// 名称
        /// </summary>
        /// <value></value>
        public string Name { get; set; }

        /// <summary>
        /// 探索开启时间
        /// </summary>
        public string Date { get; set; }

    }
}
