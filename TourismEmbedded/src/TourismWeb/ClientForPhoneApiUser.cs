using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Tourism.STD.Models;

namespace TourismEmbedded.TourismWeb
{
    /// <summary>
    /// 用户: PhoneApi/User/*, for the signed-in user.
    /// </summary>
    public class ClientForPhoneApiUser : ClientBase
    {
        public ClientForPhoneApiUser(HttpClient httpClient) : base(httpClient)
        {
        }

        /// <summary>
        /// 是否绑定手机号
        /// </summary>
        public Task<InfoModel<bool>> IsBindCellPhoneAsync(CancellationToken cancellationToken = default) => PostAsync<InfoModel<bool>>(null, null, cancellationToken);
    }
}
