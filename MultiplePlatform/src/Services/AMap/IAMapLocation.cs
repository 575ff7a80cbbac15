using System;

namespace MultiplePlatform.Services.AMap
{
    /// <summary>
    /// 高德地图服务
    /// </summary>
    public interface IAMapLocation
    {
        /// <summary>
        /// 是否后台可用
        /// </summary>
        bool IsBackground { get; set; }
        /// <summary>
        /// 开始服务
        /// </summary>
        void Start();
        /// <summary>
        /// 销毁服务
        /// </summary>
        void Destroy();
        /// <summary>
        /// 停止服务
        /// </summary>
        void Stop();
        /// <summary>
        /// 扩展
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="option"></param>
        void SetOption<T>(T option);
        /// <summary>
        /// 地理位置
        /// </summary>
        event EventHandler<LocationEventArgs> OnLocation;
    }
}
