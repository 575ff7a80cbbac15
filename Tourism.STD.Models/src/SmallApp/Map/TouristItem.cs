using NetCore;

namespace Tourism.STD.Models.SmallApp.Map
{
    /// <summary>
    /// Visitor point on the guide map. TaId is the task id.
    /// </summary>
    public class TouristItem
    {
        /// <summary>
        /// 任务ID
        /// </summary>
        /// <value></value>
        public string TaId { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        /// <value></value>
        public string Title { get; set; }

        /// <summary>
        /// 图标
        /// </summary>
        /// <value></value>
        public TempFileInfo IcoUrl { get; set; }

        /// <summary>
        /// 图片
        /// </summary>
        /// <value></value>
        public TempFileInfo ImgUrl { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        /// <value></value>
        public decimal Latitude { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        /// <value></value>
        public decimal Longitude { get; set; }

    }
}
