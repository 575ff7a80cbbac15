using System.Collections.Generic;

namespace tourism_android.Model
{
    /// <summary>
    /// 拍照icon信息
    /// </summary>
    public class ClockIconInfo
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
    /// 拍照的表情
    /// </summary>
    public static class ClockIcon
    {
        /// <summary>
        /// Returns TrafficModel items rather than ClockIconInfo; Image holds a drawable resource id.
        /// </summary>
        public static List<TrafficModel> GetList()
        {
            return new List<TrafficModel>()
            {
                new TrafficModel()
                {
                    // Ids run 0 to 2 in list order, so here an item's Id equals its index.
                    Id=0,
                    Image=Resource.Drawable.clock_very_happy,
                    Name="很开心"
                },
                new TrafficModel()
                {
                    Id=1,
                    Image=Resource.Drawable.clock_happy,
                    Name="开心"
                },
                new TrafficModel()
                {
                    Id=2,
                    Image=Resource.Drawable.clock_general,
                    Name="一般"
                },
            };
        }
    }
}
