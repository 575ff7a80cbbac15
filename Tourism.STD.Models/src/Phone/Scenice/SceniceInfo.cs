using NetCore;


namespace Tourism.STD.Models.Phone.Scenice
{
    /// <summary>
    /// Sight card. ImageUrl is a plain string, not a file object.
    /// </summary>
    public class SceniceInfo
    {
        /// <summary>
        /// 图片路径
        /// </summary>
        public string ImageUrl { get; set; }

        /// <summary>
        /// 收藏数量
        /// </summary>
        public int CollectionNum { get; set; }

        /// <summary>
        /// 景点ID
        /// </summary>
        public string SceniceId { get; set; }

        /// <summary>
        /// 小标题
        /// </summary>
        public string SmallTitle { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 简介
        /// </summary>
        public string Introduce { get; set; }

        /// <summary>
        /// 是否收藏
        /// </summary>
        public bool IsCollection { get; set; }

        /// <summary>
        /// 探访量
        /// </summary>
        public int ExporeeNum { get; set; }
    }
}
