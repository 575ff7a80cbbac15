/*
 * Wraps the phone user API for the signed-in user as typed calls. Each method makes exactly one
 * PostAsync call through ClientBase and returns that task, typed as InfoModel<T> for a single
 * result or InfoModelList<T> for a list. Scalar arguments such as userId, helpId or the share
 * card's fields are packed into an anonymous object and passed first. Request models, a PageInfo
 * or a FileParameter are passed second, and calls with neither pass null for both. No method
 * awaits, catches or validates anything, so callers get whatever PostAsync does with errors or a
 * cancelled token. The class declares no fields, so the calls can be made in any order.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using NetCore;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.ShareImage;
using Tourism.STD.Models.Phone.User;

namespace TourismEmbedded.TourismWeb
{
    /// <summary>
    /// 用户: PhoneApi/User/*, for the signed-in user.
    /// </summary>
    public class ClientForPhoneApiUser : ClientBase
    {
        /// <summary>
        /// Hands the HttpClient to ClientBase. This class declares no fields of its own, so every
        /// request below goes through the base class and whatever that client is set up with.
        /// </summary>
        public ClientForPhoneApiUser(HttpClient httpClient) : base(httpClient)
        {
        }

        /// <summary>
        /// 是否绑定手机号
        /// </summary>
        public Task<InfoModel<bool>> IsBindCellPhoneAsync(CancellationToken cancellationToken = default) => PostAsync<InfoModel<bool>>(null, null, cancellationToken);

        /// <summary>
        /// 生成分享卡片: the card drawn from the text for the shared item (id, shareType) at the screen's scale.
        /// </summary>
        public Task<InfoModel<ShareImageModel>> ShareImageAsync(string shareText, string id, int shareType, int scale, CancellationToken cancellationToken = default) => PostAsync<InfoModel<ShareImageModel>>(new { shareText, id, shareType, scale }, null, cancellationToken);

        /// <summary>
        /// 我的粉丝(分页)
        /// </summary>
        public Task<InfoModelList<UserVermicelli>> GetUserVermicelli_v2Async(InputUserTipModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModelList<UserVermicelli>>(null, model, cancellationToken);

        /// <summary>
        /// 我打开过的彩蛋(分页)
        /// </summary>
        public Task<InfoModelList<CompleteForEggsInfo>> GetCompleteEggsAsync(InputMyCompleteForEggsModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModelList<CompleteForEggsInfo>>(null, model, cancellationToken);
    

        /// <summary>
        /// 退出登录
        /// </summary>
        public Task<InfoModel<bool>> ExitLoginAccountAsync(CancellationToken cancellationToken = default) => PostAsync<InfoModel<bool>>(null, null, cancellationToken);

        /// <summary>
        /// 注销账户
        /// </summary>
        public Task<InfoModel<bool>> CancellationForUserAsync(CancellationToken cancellationToken = default) => PostAsync<InfoModel<bool>>(null, null, cancellationToken);

        /// <summary>
        /// 帮助中心
        /// </summary>
        public Task<InfoModelList<HelpInfo>> GetHelpAsync(CancellationToken cancellationToken = default) => PostAsync<InfoModelList<HelpInfo>>(null, null, cancellationToken);

        /// <summary>
        /// 帮助详情
        /// </summary>
        public Task<InfoModel<HelpDetailsInfo>> GetHelpDetailsAsync(string helpId, CancellationToken cancellationToken = default) => PostAsync<InfoModel<HelpDetailsInfo>>(new { helpId }, null, cancellationToken);

        /// <summary>
        /// 意见反馈
        /// </summary>
        public Task<InfoModel<bool>> FeedBackAsync(InPutFeedBackModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<bool>>(null, model, cancellationToken);

        /// <summary>
        /// 上传意见反馈的图片(临时文件)
        /// </summary>
        public Task<InfoModel<TempFileInfo>> UploadForFeedBackTempFileAsync(FileParameter file, CancellationToken cancellationToken = default) => PostAsync<InfoModel<TempFileInfo>>(null, file, cancellationToken);

        /// <summary>
        /// 个人中心(userId 为空: 当前用户)
        /// </summary>
        public Task<InfoModel<UserHomeInfo>> UserHome_v2Async(string userId, CancellationToken cancellationToken = default) => PostAsync<InfoModel<UserHomeInfo>>(new { userId }, null, cancellationToken);

        /// <summary>
        /// 修改个人资料
        /// </summary>
        public Task<InfoModel<InOutputUserModel>> EditUserAsync(InOutputUserModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<InOutputUserModel>>(null, model, cancellationToken);

        /// <summary>
        /// 个人资料
        /// </summary>
        public Task<InfoModel<InOutputUserModel>> GetUserDetailsAsync(CancellationToken cancellationToken = default) => PostAsync<InfoModel<InOutputUserModel>>(null, null, cancellationToken);

        /// <summary>
        /// 上传头像(临时文件)
        /// </summary>
        public Task<InfoModel<TempFileInfo>> UploadForUserImagerTempFileAsync(FileParameter file, CancellationToken cancellationToken = default) => PostAsync<InfoModel<TempFileInfo>>(null, file, cancellationToken);

        /// <summary>
        /// 我的关注
        /// </summary>
        public Task<InfoModelList<UserAttentionInfo>> GetUserAttentionInfo_v2Async(InputUserTipModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModelList<UserAttentionInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 用户的攻略
        /// </summary>
        public Task<InfoModelList<UserTipInfo>> GetUserLikeTipsList_v2Async(InputUserTipModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModelList<UserTipInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 我的点赞
        /// </summary>
        public Task<InfoModelList<UserCollectOrLikeInfo>> GetUserLikeInfoAsync(InputUserCollectionAndLikeModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModelList<UserCollectOrLikeInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 我的收藏
        /// </summary>
        public Task<InfoModelList<UserCollectOrLikeInfo>> GetUserCollectInfoAsync(InputUserCollectionAndLikeModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModelList<UserCollectOrLikeInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 打卡点类型(userId 为空: 当前用户)
        /// </summary>
        public Task<InfoModelList<UserClockPointTypeInfo>> GetClockPointType_v2Async(string userId, CancellationToken cancellationToken = default) => PostAsync<InfoModelList<UserClockPointTypeInfo>>(new { userId }, null, cancellationToken);

        /// <summary>
        /// 按时间的打卡足迹
        /// </summary>
        public Task<InfoModelList<ClockForTimInfo>> GetClockListForTimeAsync(InputClockForTimeModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModelList<ClockForTimInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 某类打卡点的打卡
        /// </summary>
        public Task<InfoModelList<ClockPointForTypeInfo>> GetClockPointForTypeListAsync(InputClockPointModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModelList<ClockPointForTypeInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 我的风景(收集的纪念)
        /// </summary>
        public Task<InfoModelList<ArticlePersonaInfo>> GetArtPerListAsync(PageInfo page, CancellationToken cancellationToken = default) => PostAsync<InfoModelList<ArticlePersonaInfo>>(null, page, cancellationToken);
    }
}
