using NetCore;

namespace Tourism.STD.Models.SmallApp.Map.Tourism.STD.Models.Phone.SceniceMap
{
    /// <summary>
    /// 探索包文章信息
    /// </summary>
  public class ArtileInfoForSmallApp
    {

        /// <summary>
        /// 是否解锁
        /// </summary>
        /// <value></value>
        public bool IsGetCollection { get; set; }


        /// <summary>
        /// 文章标题
        /// </summary>
        /// <value></value>
        public string CollectionName { get; set; }

        /// <summary>
        /// 文章详情
        /// </summary>
        /// <value></value>
        public string CollectionDetails { get; set; }

        /// <summary>
        /// 文章轻点层图片
        /// </summary>
        /// <value></value>
        public TempFileInfoOfImage CollectionImage { get; set; }

    }
}
