using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using NetCore;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Index;

namespace TourismEmbedded.TourismWeb
{
    /// <summary>
    /// 首页: PhoneApi/Index/*, for the signed-in user.
    /// </summary>
    public class ClientForPhoneApiIndex : ClientBase
    {
        public ClientForPhoneApiIndex(HttpClient httpClient) : base(httpClient)
        {
        }

        /// <summary>
        /// 搜索: the hot search terms and the spots, cities and strategies whose names hold the text
        /// </summary>
        public Task<InfoModel<SearchInfoForIndex>> SearchAsync(string text, CancellationToken cancellationToken = default) => PostAsync<InfoModel<SearchInfoForIndex>>(new { text }, null, cancellationToken);

        /// <summary>
        /// 首页的探索(分页)
        /// </summary>
        public Task<InfoModelList<IndexExploreInfo>> IndexExploreAsync(PageInfo page, CancellationToken cancellationToken = default) => PostAsync<InfoModelList<IndexExploreInfo>>(null, page, cancellationToken);

        /// <summary>
        /// 景区的视频或图片(分页; Type 1 图片)
        /// </summary>
        public Task<InfoModel<VideoAndImageModel>> PullVideoAndImageForSceniceIdAsync(ParamForVideoAndImage model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<VideoAndImageModel>>(null, model, cancellationToken);

        /// <summary>
        /// 新首页: the city's activities (or its pictures), hot spots and strategy types
        /// </summary>
        public Task<InfoModel<NewHomeInfo>> IndeHomeAsync(string adCode, CancellationToken cancellationToken = default) => PostAsync<InfoModel<NewHomeInfo>>(new { adCode }, null, cancellationToken);

        /// <summary>
        /// 发现: the city's page (weather, impressions, nearby spots and collections, knowledge, strategies)
        /// </summary>
        public Task<InfoModel<OutputForIndexModel>> IndexAsync(InputForIndexModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<OutputForIndexModel>>(null, model, cancellationToken);

        /// <summary>
        /// 首页攻略(按类型,分页)
        /// </summary>
        public Task<InfoModelList<NewHomeTipInfo>> IndexHomeTipsAsync(InputHomeTipModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModelList<NewHomeTipInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 城市的知识卡片
        /// </summary>
        public Task<InfoModel<KnowledgeModel>> PullKnowledgesAsync(string adCode, CancellationToken cancellationToken = default) => PostAsync<InfoModel<KnowledgeModel>>(new { adCode }, null, cancellationToken);

        /// <summary>
        /// 城市的全景或视频景区(分页)
        /// </summary>
        public Task<InfoModel<VideoAndImageModelForTab>> PullVideoAndImageAsync(ParamForVideoAndImageForTab model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<VideoAndImageModelForTab>>(null, model, cancellationToken);
    }
}
