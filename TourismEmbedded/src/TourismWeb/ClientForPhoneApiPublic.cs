using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Public;

namespace TourismEmbedded.TourismWeb
{
    /// <summary>
    /// 公共区: PhoneApi/Public/* (follow, like, collect), for the signed-in user.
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
    }
}
