using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Public;

namespace TourismEmbedded.TourismWeb
{
    /// <summary>
    /// 公共区: PhoneApi/Public/* (follow, like, collect, the city tree), for the signed-in user.
    /// </summary>
    public class ClientForPhoneApiPublic : ClientBase
    {
        public ClientForPhoneApiPublic(HttpClient httpClient) : base(httpClient)
        {
        }

        /// <summary>
        /// 关注
        /// </summary>
        public Task<InfoModel<bool>> AttentionAsync(InputAttentionModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<bool>>(null, model, cancellationToken);

        /// <summary>
        /// 点赞
        /// </summary>
        public Task<InfoModel<bool>> UsersLikerAsync(UsersCollectModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<bool>>(null, model, cancellationToken);

        /// <summary>
        /// 收藏
        /// </summary>
        public Task<InfoModel<bool>> EnshrineDataAsync(InputEnshrineDataModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<bool>>(null, model, cancellationToken);

        /// <summary>
        /// 城市树(省、市)
        /// </summary>
        public Task<InfoModelList<CityInfoForPublic>> TreeForCityAsync(CancellationToken cancellationToken = default) => PostAsync<InfoModelList<CityInfoForPublic>>(null, null, cancellationToken);

        /// <summary>
        /// 评论: sends the comment when IsBool is set and Content is given, and answers the page of comments on DataId.
        /// </summary>
        public Task<InfoModel<CommentInfoForPublic>> GetCreateCommentAsync(InputCommentModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<CommentInfoForPublic>>(null, model, cancellationToken);

        /// <summary>
        /// 举报: without a reason answers the reasons to choose from; with one records the report.
        /// </summary>
        public Task<InfoModel<ReportForReasonsInfo>> ToReportAsync(InputToReportModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<ReportForReasonsInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 删除自己的数据
        /// </summary>
        public Task<InfoModel<bool>> DeleteDataAsync(InputDeleteDataidModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<bool>>(null, model, cancellationToken);

        /// <summary>
        /// 搜索用户(分页), with the often-visited and recommended users
        /// </summary>
        public Task<InfoModel<SearchUsersInfo>> SearchUsersAsync(InputSearchUsersInfoForPublic model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<SearchUsersInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 省份是否开通
        /// </summary>
        public Task<InfoModel<bool>> IsCirtyAsync(string prcode, CancellationToken cancellationToken = default) => PostAsync<InfoModel<bool>>(new { prcode }, null, cancellationToken);

        /// <summary>
        /// 用户的公开信息
        /// </summary>
        public Task<InfoModel<UserInfoForPublic>> PullUserInfoAsync(string userId, CancellationToken cancellationToken = default) => PostAsync<InfoModel<UserInfoForPublic>>(new { userId }, null, cancellationToken);

        /// <summary>
        /// 开始足迹(景区里的轨迹)
        /// </summary>
        public Task<InfoModel<TipsTrackInfoForPublic>> CreateTipsTrackAsync(InputCreateTipsTrackModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<TipsTrackInfoForPublic>>(null, model, cancellationToken);
    }
}
