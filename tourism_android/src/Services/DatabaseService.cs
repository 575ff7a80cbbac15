using System;
using System.Collections.Generic;
using tourism_android.Entity;
namespace tourism_android.Services
{
    /// <summary>
    /// 交互内容缓存信息
    /// </summary>
    public class GlobalDataInfo
    {
        /// <summary>
        /// 目的地类型
        /// </summary>
        public string FootprintId { get; set; }
        /// <summary>
        /// 排序方式
        /// </summary>
        public int SortingId { get; set; }
        /// <summary>
        /// 主题类型
        /// </summary>
        public List<string> TravelThemeId { get; set; }
        /// <summary>
        /// 旅行时长id
        /// </summary>
        public string TravelDayId { get; set; }
        /// <summary>
        /// 旅行费用id
        /// </summary>
        public string TravelMoneyId { get; set; }
    }
    /// <summary>
    /// 交互内容缓存
    /// </summary>
    public class GlobalData
    {
        /// <summary>
        /// 交互内容缓存信息
        /// </summary>
        private GlobalDataInfo globalInfo;
        /// <summary>
        /// 交互内容缓存信息
        /// </summary>
        public GlobalDataInfo GlobalInfo
        {
            get
            {
                // With no info set, the pass-through properties read null and SortingId reads 0.
                return globalInfo;
            }
            set
            {
                // Only replacing the whole object raises Notify, and it does so even when the same
                // object is assigned again. Editing a property of the held info raises nothing.
                globalInfo = value;
                // Handlers run synchronously on the setter's thread before the assignment returns.
                Notify?.Invoke(this, new EventArgs());
            }
        }
        /// <summary>
        /// 目的地类型
        /// </summary>
        public string FootprintId { get { return globalInfo?.FootprintId; } }
        /// <summary>
        /// 排序方式
        /// </summary>
        public int SortingId { get { return globalInfo != null ? globalInfo.SortingId : 0; } }
        /// <summary>
        /// 主题类型
        /// </summary>
        public List<string> TravelThemeId { get { return globalInfo?.TravelThemeId; } }
        /// <summary>
        /// 旅行时长id
        /// </summary>
        public string TravelDayId { get { return globalInfo?.TravelDayId; } }
        /// <summary>
        /// 旅行费用id
        /// </summary>
        public string TravelMoneyId { get { return globalInfo?.TravelMoneyId; } }
        /// <summary>
        /// 监听事件
        /// </summary>
        public event EventHandler Notify;
    }
}
