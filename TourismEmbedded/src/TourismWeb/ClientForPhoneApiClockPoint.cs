/*
 * Wraps the check-in endpoints as typed methods, each of which makes one PostAsync call inherited
 * from ClientBase and returns that call's task without awaiting it. GetClockPointLableForTypeAsync
 * wraps its typeid in an anonymous object as the first argument and leaves the second null.
 * GetClockPointTypeLabelInfo_v2Async passes null in both. Every other method passes null first and
 * its request model or FileParameter second. The class keeps no fields, so its methods do not
 * depend on one another and set no order of calls themselves.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using NetCore;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.ClockPoint;

namespace TourismEmbedded.TourismWeb
{
    /// <summary>
    /// 打卡: PhoneApi/ClockPoint/* (check-in points, their cards, the quick check-in), for the signed-in user.
    /// </summary>
    public class ClientForPhoneApiClockPoint : ClientBase
    {
        /// <summary>
        /// Hands the HttpClient straight to ClientBase and stores nothing itself, so every call
        /// here goes through that one client and whatever configuration it was given.
        /// StorageClockPointAsync both takes and returns StorageClockPointInfo, so a draft it
        /// answers can be passed back to it as is. In new { typeid } the property is named after
        /// the parameter, so renaming typeid would change the name PostAsync receives.
        /// </summary>
        public ClientForPhoneApiClockPoint(HttpClient httpClient) : base(httpClient)
        {
        }

        /// <summary>
        /// 打卡类型(首页的分类)
        /// </summary>
        public Task<InfoModel<ClockPointTypePlaceTypeInfo>> GetClockPointTypeLabelInfo_v2Async(CancellationToken cancellationToken = default) => PostAsync<InfoModel<ClockPointTypePlaceTypeInfo>>(null, null, cancellationToken);

        /// <summary>
        /// 附近的打卡(分页),按类型和标签
        /// </summary>
        public Task<InfoModel<ClockPoinInfoForType>> GetInfoModelList_v2Async(ClockPointInfoModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<ClockPoinInfoForType>>(null, model, cancellationToken);

        /// <summary>
        /// 打卡点详情(该点的打卡,分页)
        /// </summary>
        public Task<InfoModel<ClockPointDetailsInfo>> GetClockPointDetailAsync(ClockPointModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<ClockPointDetailsInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 地图上的打卡点
        /// </summary>
        public Task<InfoModel<ClockPointMap>> GetClockPointMapAsync(PageInfo model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<ClockPointMap>>(null, model, cancellationToken);

        /// <summary>
        /// 草稿: with text or photos keeps them, without answers the kept draft
        /// </summary>
        public Task<InfoModel<StorageClockPointInfo>> StorageClockPointAsync(StorageClockPointInfo model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<StorageClockPointInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 类型的标签
        /// </summary>
        public Task<InfoModelList<ClockPointType>> GetClockPointLableForTypeAsync(string typeid, CancellationToken cancellationToken = default) => PostAsync<InfoModelList<ClockPointType>>(new { typeid }, null, cancellationToken);

        /// <summary>
        /// 位置的打卡类型、标签和打卡点
        /// </summary>
        public Task<InfoModel<ClockPointTypeInfo>> GetClockPointTypeInfo_v2Async(ClockPointTypeModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<ClockPointTypeInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 发布打卡
        /// </summary>
        public Task<InfoModel<ClockPointSaveInfo>> GetClockPointSaveInfo_v2Async(ClockPointSaveModel_v2 model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<ClockPointSaveInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 上传打卡图片
        /// </summary>
        public Task<InfoModel<TempFileInfo>> UploadForFootPrintTempFileAsync(FileParameter file, CancellationToken cancellationToken = default) => PostAsync<InfoModel<TempFileInfo>>(null, file, cancellationToken);

        /// <summary>
        /// 附近可快速打卡的点(分页)
        /// </summary>
        public Task<InfoModelList<SpeedClockInfo>> SpeedClockAsync(InputSpeedClockModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModelList<SpeedClockInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 快速打卡
        /// </summary>
        public Task<InfoModel<OutPutSpeedClockInfo>> UpSpeedClockAsync(OutPutSpeedClockModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<OutPutSpeedClockInfo>>(null, model, cancellationToken);
    }
}
