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
        /// Returns TrafficModel items rather than ClockIconInfo; Image holds a compiled drawable
        /// resource id, so it changes whenever resources are regenerated.
        /// </summary>
        public static List<TrafficModel> GetList()
        {
            return new List<TrafficModel>()
            {
                new TrafficModel()
                {
                    // Ids run 0 to 2 in list order, so here an item's Id equals its index.
                    Id=0,
                    Image=2131165542,
                    Name="很开心"
                },
                new TrafficModel()
                {
                    Id=1,
                    Image=2131165541,
                    Name="开心"
                },
                new TrafficModel()
                {
                    Id=2,
                    Image=2131165540,
                    Name="一般"
                },
            };
        }
    }
}
