using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.SmallApp.Map
{
    /// <summary>
    /// Scenic area shown on the overview map. IsExist is inverted: false means lit and true means
    /// not lit, so don't read it as "exists". Distance is an int, so it holds whole units only.
    /// </summary>
    public class MapScenicItem
    {
        /// <summary>
        /// 是否点亮 false:点亮 true:未点亮
        /// </summary>
        public bool IsExist { get; set; }

        /// <summary>
        /// 图标
        /// </summary>
        /// <value></value>
        public TempFileInfo ImgUrl { get; set; }
        
        /// <summary>
        /// 标题
        /// </summary>
        /// <value></value>
        public string Title { get; set; }

        /// <summary>
        /// 探索包等级
        /// </summary>
        /// <value></value>
        public string Level { get; set; }

        /// <summary>
        /// 景区Id
        /// </summary>
        /// <value></value>
        public string ScenicSpotId { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        /// <value></value>
        public decimal Longitude { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        /// <value></value>
        public decimal Latitude { get; set; }

        /// <summary>
        /// 标签
        /// </summary>
        /// <value></value>
        public List<string> LabelList { get; set; }

        /// <summary>
        /// 寻路距离
        /// </summary>
        public int Distance { get; set; }
    }
}
