using System;

namespace MultiplePlatform.Services.AMap
{
    /// <summary>
    /// 启动信息
    /// </summary>
    public class LocationEventArgs : EventArgs
    {
        /// <summary>
        ///     经纬度定位结果
        /// </summary>
        /// <param name="city">城市</param>
        /// <param name="adCode">城市编码</param>
        /// <param name="latitude">纬度</param>
        /// <param name="longitude">经度</param>
        /// <param name="errorCode">错误码</param>
        /// <param name="poiName">位置名</param>
        /// <param name="address">地址名</param>
        public LocationEventArgs(string city, string adCode, double latitude, double longitude, int errorCode,string poiName, string address)
        {
            // Only stores the values. Latitude and Longitude are in degrees as given, and
            // ErrorCode is passed through unchanged, so callers should check it before trusting
            // the coordinates.
            City = city;
            AdCode = adCode;
            Latitude = latitude;
            Longitude = longitude;
            ErrorCode = errorCode;
            PoiName = poiName;
            Address = address;
        }
        /// <summary>
        /// 城市
        /// </summary>
        public string City { get; }
        /// <summary>
        /// 城市编码
        /// </summary>
        public string AdCode { get; }
        /// <summary>
        /// 纬度
        /// </summary>
        public double Latitude { get; }
        /// <summary>
        /// 经度
        /// </summary>
        public double Longitude { get; }
        /// <summary>
        /// 错误码
        /// </summary>
        public int ErrorCode { get; }
        /// <summary>
        /// 位置名
        /// </summary>
        public string PoiName { get; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; }
    }
}
