using NetCore;

namespace Tourism.STD.Models.Phone.Tips
{
    /// <summary>
    /// TrafficIndex is where TrafficType sits in the client's list of transport choices.
    /// </summary>
    public class TipsAddTrafficType
    {
        /// <summary>
        /// 交通类型的下标
        /// </summary>
        public int TrafficIndex { get; set; }

        /// <summary>
        /// 交通类型
        /// </summary>
        public string TrafficType { get; set; }
    }
}
