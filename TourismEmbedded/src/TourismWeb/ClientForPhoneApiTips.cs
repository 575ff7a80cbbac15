/*
 * Wraps the strategy endpoints as typed methods, each a single PostAsync call from ClientBase
 * whose task is returned without awaiting. GetTipsConditionAsync and FiltrateTipsAsync send null
 * in both arguments, the id methods wrap their value in an anonymous object as the first argument,
 * and the rest pass null first and a model or FileParameter second. GetTipsForTrackAsync answers
 * the same InputTipsForTrackModel type that CreateTipsForTrackForDraftAsync and
 * CreateTipsForTrackAsync take, so a fetched itinerary can be edited and sent back. Those two
 * receive identical arguments and differ only in the method called.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using NetCore;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Tips;

namespace TourismEmbedded.TourismWeb
{
    /// <summary>
    /// 攻略: PhoneApi/Tips/* (browse, details, maps, making and releasing a strategy), for the signed-in user.
    /// </summary>
    public class ClientForPhoneApiTips : ClientBase
    {
        /// <summary>
        /// Hands the HttpClient straight to ClientBase and stores nothing else, so calls share only
        /// that client. Property names come from the parameters: TipsGeneralSituationAsync sends
        /// tipId, while GetTipsDetailsInfoAsync, GetTipsCityListAsync, GetTipsForThemeTypeAsync and
        /// GetTipsForTrackAsync send tipsId, so renaming either changes what PostAsync receives.
        /// TipsInteriorDetailsAsync and GetTipStrackListAsync both take InputTipsDetailsModel, so
        /// one built model serves both calls.
        /// </summary>
        public ClientForPhoneApiTips(HttpClient httpClient) : base(httpClient)
        {
        }

        /// <summary>
        /// 攻略筛选条件(主题、预算、天数)
        /// </summary>
        public Task<InfoModel<TypeConditionListApp>> GetTipsConditionAsync(CancellationToken cancellationToken = default) => PostAsync<InfoModel<TypeConditionListApp>>(null, null, cancellationToken);

        /// <summary>
        /// 攻略列表(搜索、排序、筛选,分页)
        /// </summary>
        public Task<InfoModelList<TipsInfoApp>> GetTipsAsync(TipsConditionModelApp model, CancellationToken cancellationToken = default) => PostAsync<InfoModelList<TipsInfoApp>>(null, model, cancellationToken);

        /// <summary>
        /// 城市攻略卡片(按城市、天数、主题)
        /// </summary>
        public Task<InfoModelList<TipsInfoForPhone>> PullTipsAsync(InputTipsModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModelList<TipsInfoForPhone>>(null, model, cancellationToken);

        /// <summary>
        /// 攻略卡片的筛选项(天数、主题)
        /// </summary>
        public Task<InfoModel<TipsFiltrateInfo>> FiltrateTipsAsync(CancellationToken cancellationToken = default) => PostAsync<InfoModel<TipsFiltrateInfo>>(null, null, cancellationToken);

        /// <summary>
        /// 攻略详情
        /// </summary>
        public Task<InfoModel<TipsDetailApp>> GetTipsDetailsInfoAsync(string tipsId, CancellationToken cancellationToken = default) => PostAsync<InfoModel<TipsDetailApp>>(new { tipsId }, null, cancellationToken);

        /// <summary>
        /// 攻略总览或某一天的行程
        /// </summary>
        public Task<InfoModel<TipsTrackDetailApp>> GetTipsTrackDetailsAsync(TipsTrackAppModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<TipsTrackDetailApp>>(null, model, cancellationToken);

        /// <summary>
        /// 攻略概况(地图页)
        /// </summary>
        public Task<InfoModel<TipsSituationInfo>> TipsGeneralSituationAsync(string tipId, CancellationToken cancellationToken = default) => PostAsync<InfoModel<TipsSituationInfo>>(new { tipId }, null, cancellationToken);

        /// <summary>
        /// 攻略某城市某天的站点详情
        /// </summary>
        public Task<InfoModel<TipsInteriorDetailsInfo>> TipsInteriorDetailsAsync(InputTipsDetailsModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<TipsInteriorDetailsInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 攻略经过的城市
        /// </summary>
        public Task<InfoModelList<TipsCityInfos>> GetTipsCityListAsync(string tipsId, CancellationToken cancellationToken = default) => PostAsync<InfoModelList<TipsCityInfos>>(new { tipsId }, null, cancellationToken);

        /// <summary>
        /// 攻略某城市某天的轨迹站点
        /// </summary>
        public Task<InfoModelList<TipStrackInfo>> GetTipStrackListAsync(InputTipsDetailsModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModelList<TipStrackInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 站点附近(分页)
        /// </summary>
        public Task<InfoModelList<TipsNearbyInfo>> GetTipsNearbyInfoAsync(TipsNearbyInfoModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModelList<TipsNearbyInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 城市的景点、美食、酒店(分页)
        /// </summary>
        public Task<InfoModel<TipsCityInfoForPhone>> GetTipInfoListAsync(InputTipsCityInfoForPhone model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<TipsCityInfoForPhone>>(null, model, cancellationToken);

        /// <summary>
        /// 搜索景点、美食、酒店(分页)
        /// </summary>
        public Task<InfoModel<TipsCityInfoForPhone>> GetTipInfoWithSearchListAsync(InputTipsAddSearchInfoForPhone model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<TipsCityInfoForPhone>>(null, model, cancellationToken);

        /// <summary>
        /// 制作攻略: 主题类型和草稿
        /// </summary>
        public Task<InfoModel<DraftForCreateTipInfo>> GetTipsForThemeTypeAsync(string tipsId, CancellationToken cancellationToken = default) => PostAsync<InfoModel<DraftForCreateTipInfo>>(new { tipsId }, null, cancellationToken);

        /// <summary>
        /// 上传临时文件(封面)
        /// </summary>
        public Task<InfoModel<TempFileInfo>> UpLoadForTempFileAsync(FileParameter file, CancellationToken cancellationToken = default) => PostAsync<InfoModel<TempFileInfo>>(null, file, cancellationToken);

        /// <summary>
        /// 创建攻略(返回攻略Id)
        /// </summary>
        public Task<InfoModel<string>> CreateTipsAsync(InputCreateTipsModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<string>>(null, model, cancellationToken);

        /// <summary>
        /// 攻略的行程
        /// </summary>
        public Task<InfoModel<InputTipsForTrackModel>> GetTipsForTrackAsync(string tipsId, CancellationToken cancellationToken = default) => PostAsync<InfoModel<InputTipsForTrackModel>>(new { tipsId }, null, cancellationToken);

        /// <summary>
        /// 行程存草稿
        /// </summary>
        public Task<InfoModel<string>> CreateTipsForTrackForDraftAsync(InputTipsForTrackModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<string>>(null, model, cancellationToken);

        /// <summary>
        /// 发布行程
        /// </summary>
        public Task<InfoModel<string>> CreateTipsForTrackAsync(InputTipsForTrackModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<string>>(null, model, cancellationToken);

        /// <summary>
        /// 我的攻略(按状态,分页)
        /// </summary>
        public Task<InfoModelList<MyTipsInfo>> GetMyTipsForTypeAsync(InputMyTipsModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModelList<MyTipsInfo>>(null, model, cancellationToken);
    }
}
