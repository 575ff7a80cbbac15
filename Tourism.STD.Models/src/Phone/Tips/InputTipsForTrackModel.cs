using System;
using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.Tips
{
    /// <summary>
    /// Batch of track legs for the tip in Tipid. The id property is spelled "Tipid" here, unlike
    /// "TipId" elsewhere, and serializers that match names exactly will see them as different
    /// fields.
    /// </summary>
    public class InputTipsForTrackModel
    {
        /// <summary>
        /// 时间轴信息
        /// </summary>
        public List<InputCreateTipsForTrackModel> InputCreateTipsForTrackModelList { get; set; }

        /// <summary>
        /// 攻略ID
        /// </summary>
        public string Tipid { get; set; }
    }

    /// <summary>
    /// One stop on the timeline. Lat and Lng are decimal, which keeps coordinates exact.
    /// TravelForDistance is a string in kilometres, so it must be parsed before any arithmetic.
    /// Spending is a whole-number long, while the summary models carry spending as double.
    /// TimePoint is a TimeSpan, the length of the stay, not a clock time.
    /// </summary>
    public class CreateTrackInfo
    {
        /// <summary>
        /// 轨迹的天数
        /// </summary>
        public short Day { get; set; }

        /// <summary>
        /// 轨迹的id
        /// </summary>
        public string TipTracksId { get; set; }

        /// <summary>
        /// 出行距离(Km)
        /// </summary>
        public string TravelForDistance { get; set; }

        /// <summary>
        /// 出行方式
        /// </summary>
        public short Modus { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 花费费用
        /// </summary>
        public long Spending { get; set; }

        /// <summary>
        /// 景点ID
        /// </summary>
        public string SaId { get; set; }

        /// <summary>
        /// 停留时间
        /// </summary>
        public TimeSpan TimePoint { get; set; }

        /// <summary>
        /// 图片
        /// </summary>
        public TempFileInfo Image { get; set; }

        /// <summary>
        /// 费用说明
        /// </summary>
        public string DescripOfSpending { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        public decimal Lat { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        public decimal Lng { get; set; }
        /// <summary>
        /// 城市名称
        /// </summary>
        public string CityName { get; set; }
    }
}
