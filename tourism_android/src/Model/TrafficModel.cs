/*
 * Defines the transport option model and a fixed list of five options, each with a display name, a
 * drawable resource id and a numeric Id.
 */
using System.Collections.Generic;

namespace tourism_android.Model
{
    /// <summary>
    /// 交通工具数据信息
    /// </summary>
    public class TrafficModel
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 图片
        /// </summary>
        public int Image { get; set; }
        /// <summary>
        /// 类型状态
        /// </summary>
        public int Id { get; set; }
    }

    /// <summary>
    /// GetList builds a new list on each call, so callers may change it freely. Because the Ids do
    /// not follow list order, an option must be looked up by Id rather than by index.
    /// </summary>
    public static class TrafficType
    {
        public static List<TrafficModel> GetList()
        {
            return new List<TrafficModel>()
            {
                new TrafficModel()
                {
                    // Ids are not in list order (4, 2, 1, 3, 0); for example index 0 has Id 4.
                    // Image values are drawable resource ids.
                    Id=4,
                    Image=Resource.Drawable.traffic_bus,
                    Name="大巴"
                },
                new TrafficModel()
                {
                    Id=2,
                    Image=Resource.Drawable.traffic_rail,
                    Name="高铁"
                },
                new TrafficModel()
                {
                    Id=1,
                    Image=Resource.Drawable.traffic_plane,
                    Name="飞机"
                },
                new TrafficModel()
                {
                    Id=3,
                    Image=Resource.Drawable.traffic_ship,
                    Name="轮船"
                },
                new TrafficModel()
                {
                    Id=0,
                    Image=Resource.Drawable.traffic_car,
                    Name="汽车"
                },

            };
        }
    }
}
