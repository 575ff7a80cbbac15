using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.Tips
{
    /// <summary>
    /// One leg between cities on a given Day. BeginTime and EndTime are plain strings, so the
    /// format is whatever the client and server agree on. TravelType is a short code with no
    /// mapping shown here.
    /// </summary>
    public class InputCreateTipsForTrackModel
    {
        /// <summary>
        /// 时间点
        /// </summary>
        public short Day { get; set; }
        /// <summary>
        /// 出行方式
        /// </summary>
        public short TravelType { get; set; }
        /// <summary>
        /// 出发时间
        /// </summary>
        public string BeginTime { get; set; }

        /// <summary>
        /// 到达时间
        /// </summary>
        public string EndTime { get; set; }

        /// <summary>
        /// 出发城市
        /// </summary>
        public string BeginCityName { get; set; }

        /// <summary>
        /// 到达城市
        /// </summary>
        public string EndCityName { get; set; }

        /// <summary>
        /// 时间轴
        /// </summary>
        public List<CreateTrackInfo> CreateTrackList { get; set; }
    }
}
