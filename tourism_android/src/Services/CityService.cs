using System;
using Xamarin.Essentials;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using TourismEmbedded;
using System.Net.Http;
using System.Reactive;

namespace tourism_android.Services
{
    /// <summary>
    /// 城市信息
    /// </summary>
    public class CityServiceInfo
    {
        /// <summary>
        /// 城市名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 城市编号
        /// </summary>
        public string AdCode { get; set; }
        /// <summary>
        /// 经度
        /// </summary>
        public double Lng { get; set; }
        /// <summary>
        /// 纬度
        /// </summary>
        public double Lat { get; set; }
    }
    /// <summary>
    /// 处理城市的类
    /// </summary>
    public class CityService
    {
        /// <summary>
        /// 城市详细信息
        /// </summary>
        private CityServiceInfo cityInfo;
        /// <summary>
        /// 城市详细信息
        /// </summary>
        public CityServiceInfo CityInfo
        {
            get
            {
                // With no city set, Lat and Lng read 0 and AdCode and Name read null. A real 0,0
                // position cannot be told apart from an unset city.
                return cityInfo;
            }
            set
            {
                // Only replacing the whole object raises Notify, and it does so even when the same
                // city is assigned again. Handlers run synchronously on the setter's thread.
                cityInfo = value;
                Notify?.Invoke(this, new EventArgs());
            }
        }
        /// <summary>
        /// 纬度
        /// </summary>
        public double Lat { get { return cityInfo != null ? cityInfo.Lat : 0; } }
        /// <summary>
        /// 经度
        /// </summary>
        public double Lng { get { return cityInfo != null ? cityInfo.Lng : 0; } }
        /// <summary>
        /// 城市adCode码
        /// </summary>
        public string AdCode { get { return cityInfo?.AdCode; } }
        /// <summary>
        /// 城市名字
        /// </summary>
        public string Name { get { return cityInfo?.Name; } }
        /// <summary>
        /// 监听事件
        /// </summary>
        public event EventHandler Notify;
    }
}
