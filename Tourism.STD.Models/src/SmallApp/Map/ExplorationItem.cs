namespace Tourism.STD.Models.SmallApp.Map
{
    /// <summary>
    /// Minimal pack entry, only id and title, used in the lists shown above the map.
    /// </summary>
    public class ExplorationItem
    {
        /// <summary>
        /// 探索包Id
        /// </summary>
        /// <value></value>
        public string ExpId { get; set; }
        
        /// <summary>
        /// 标题
        /// </summary>
        /// <value></value>
        public string Title { get; set; }
        
    }
}
