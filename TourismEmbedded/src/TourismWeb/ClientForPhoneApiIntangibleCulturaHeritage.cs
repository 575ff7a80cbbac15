/*
 * Wraps the heritage endpoints as three typed methods, each a single PostAsync call from
 * ClientBase whose task is returned without awaiting. GetIntangibleCulturaHeritageTypeAsync sends
 * cityId in an anonymous object as the first argument, and the other two send null first and their
 * model second.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.IntangibleCulturaHeritage;

namespace TourismEmbedded.TourismWeb
{
    /// <summary>
    /// 非遗: PhoneApi/IntangibleCulturaHeritage/* (the province's heritage categories, their items, an item's details), for the signed-in user.
    /// </summary>
    public class ClientForPhoneApiIntangibleCulturaHeritage : ClientBase
    {
        /// <summary>
        /// Hands the HttpClient to ClientBase and stores nothing, so every call goes through that
        /// client; renaming cityId would change the property name sent.
        /// </summary>
        public ClientForPhoneApiIntangibleCulturaHeritage(HttpClient httpClient) : base(httpClient)
        {
        }

        /// <summary>
        /// 非遗类别
        /// </summary>
        public Task<InfoModelList<TypeInfo>> GetIntangibleCulturaHeritageTypeAsync(string cityId, CancellationToken cancellationToken = default) => PostAsync<InfoModelList<TypeInfo>>(new { cityId }, null, cancellationToken);

        /// <summary>
        /// 类别的非遗(分页)
        /// </summary>
        public Task<InfoModelList<IntangIbleInfo>> GetIntangibleCulturaHeritageListAsync(IntputIntangibleModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModelList<IntangIbleInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 非遗详情(相关攻略分页)
        /// </summary>
        public Task<InfoModel<IntangibleDetailsModel>> GetIntangibleCulturaHeritageDetailsAsync(InputIntangibleDetailsModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<IntangibleDetailsModel>>(null, model, cancellationToken);
    }
}
