using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Tourism.STD.Models;

namespace TourismEmbedded.TourismWeb
{
    /// <summary>
    /// 短信: PhoneApi/SMS/*, binding a phone number to the signed-in user (the picture code itself is GET PhoneApi/SMS/SMSImage).
    /// </summary>
    public class ClientForPhoneApiSMS : ClientBase
    {
        public ClientForPhoneApiSMS(HttpClient httpClient) : base(httpClient)
        {
        }

        /// <summary>
        /// 发送短信验证码: the picture code is checked against the image of the cookies sent
        /// </summary>
        public Task<InfoModel<bool>> SendSmsAsync(string verCode, string phone, CancellationToken cancellationToken = default) => PostAsync<InfoModel<bool>>(new { verCode, phone }, null, cancellationToken);

        /// <summary>
        /// 校验短信验证码并绑定手机号
        /// </summary>
        public Task<InfoModel<bool>> VailCodeAsync(string code, string phone, CancellationToken cancellationToken = default) => PostAsync<InfoModel<bool>>(new { code, phone }, null, cancellationToken);
    }
}
