using System;
using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.Tips
{
    /// <summary>
    /// 行程列表
    /// </summary>
    public class DayListInfo
    {
        /// <summary>
        /// 每天经过的地方
        /// </summary>
        public List<TravelNameInfo> TravelNameList { get; set; }

        /// <summary>
        /// 明细列表
        /// </summary>
        public List<TravelDetailsInfo> TravelDayDetails { get; set; }

        /// <summary>
        /// 行程天数
        /// </summary>
        public string TravelDay { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        public string DateTime { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public string Time { get; set; }
        /// <summary>
        /// 出行开始城市名字
        /// </summary>
        public string TravelBeganName { get; set; }

        /// <summary>
        /// 出行结束城市名字
        /// </summary>
        public string TravelEndName { get; set; }

        /// <summary>
        /// 出行方式
        /// </summary>
        public int TravelByType { get; set; }

        /// <summary>
        /// 出行方式开始时间
        /// </summary>
        public string TravelBeganDateTime { get; set; }

        /// <summary>
        /// 出行方式结束时间
        /// </summary>
        public string TravelEndDateTime { get; set; }
    }

    /// <summary>
    /// 行程List的明细列表
    /// </summary>
    public class TravelDetailsInfo
    {
        /// <summary>
        /// 参观时间
        /// </summary>
        public string DateTime { get; set; }
        /// <summary>
        /// 行程点名称
        /// </summary>
        public string TravelPointName { get; set; }

        /// <summary>
        /// 行程点地址
        /// </summary>
        public string TravelPointAdress { get; set; }

        /// <summary>
        /// 行程点图片
        /// </summary>
        public TempFileInfo TravelPointImage { get; set; }

        /// <summary>
        /// 行程点Id
        /// </summary>
        public string TravelPointId { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        public decimal Lat { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        public decimal Lng { get; set; }

        /// <summary>
        /// 景区ID
        /// </summary>
        public string ScenicId { get; set; }
        /// <summary>
        /// 花费金额
        /// </summary>
        public string TravelSpending { get; set; }

        /// <summary>
        /// 距离下一个地点长度
        /// </summary>
        public string NextDistance { get; set; }

        /// <summary>
        /// 行程点详情类型
        /// 1.景区详情
        /// 2.美食详情
        /// 3.住宿详情
        /// </summary>
        public int TravelPointType { get; set; }

        /// <summary>
        /// 是否跳转
        /// </summary>
        public bool IsJump { get; set; }
    }
}
