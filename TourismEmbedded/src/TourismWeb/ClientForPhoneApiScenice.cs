/*
 * Wraps the scenic-spot and knowledge endpoints as typed methods, each a single PostAsync call
 * from ClientBase whose task is returned without awaiting. GetSceniceTypeAsync,
 * KnowledgeClassifyInfoAsync and SceniceCardAsync send only an adCode, wrapped in an anonymous
 * object as the first argument with a null second. The four model methods pass null first and the
 * model second. No fields are shared, so the class sets no order of calls.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Scenice;

namespace TourismEmbedded.TourismWeb
{
    /// <summary>
    /// 景区: PhoneApi/Scenice/* (the city's spot categories and spots, a spot's details, knowledge), for the signed-in user.
    /// </summary>
    public class ClientForPhoneApiScenice : ClientBase
    {
        /// <summary>
        /// Hands the HttpClient straight to ClientBase and keeps nothing else. In new { adCode }
        /// the property is named after the parameter, so the three adCode methods all send the name
        /// adCode, and a rename would change it.
        /// </summary>
        public ClientForPhoneApiScenice(HttpClient httpClient) : base(httpClient)
        {
        }

        /// <summary>
        /// 城市的景区类别(含子类别)
        /// </summary>
        public Task<InfoModel<SceniceTypeInfoForCityName>> GetSceniceTypeAsync(string adCode, CancellationToken cancellationToken = default) => PostAsync<InfoModel<SceniceTypeInfoForCityName>>(new { adCode }, null, cancellationToken);

        /// <summary>
        /// 类别的景区(分页,按距离)
        /// </summary>
        public Task<InfoModel<SceniceSelectInfoForType>> GetSceniceWithTypeID_v2Async(InputGetSceniceWithTypeIDModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<SceniceSelectInfoForType>>(null, model, cancellationToken);

        /// <summary>
        /// 景区详情(含相关攻略)
        /// </summary>
        public Task<InfoModel<SceniceDetail>> GetScenciceTipsDetailAsync(SceniceDetailModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<SceniceDetail>>(null, model, cancellationToken);

        /// <summary>
        /// 城市的知识类别
        /// </summary>
        public Task<InfoModel<KnowledgeListModel>> KnowledgeClassifyInfoAsync(string adCode, CancellationToken cancellationToken = default) => PostAsync<InfoModel<KnowledgeListModel>>(new { adCode }, null, cancellationToken);

        /// <summary>
        /// 类别的知识(分页)
        /// </summary>
        public Task<InfoModelList<KnowledgeDetaiInfo>> KnowledgeDetailsAsync(InputKnowledgeModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModelList<KnowledgeDetaiInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 城市的景区卡片(按类型)
        /// </summary>
        public Task<InfoModelList<SceniceModel>> SceniceCardAsync(string adCode, CancellationToken cancellationToken = default) => PostAsync<InfoModelList<SceniceModel>>(new { adCode }, null, cancellationToken);

        /// <summary>
        /// 附近的景区(按排序)
        /// </summary>
        public Task<InfoModel<OutputSceniceSelectModel>> SceniceSelectAsync(InputSceniceSelectModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<OutputSceniceSelectModel>>(null, model, cancellationToken);
    }
}
