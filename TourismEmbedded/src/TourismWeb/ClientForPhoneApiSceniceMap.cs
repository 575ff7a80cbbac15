/*
 * Each method makes one PostAsync call inherited from ClientBase and returns its task without
 * awaiting. Scalar ids go in an anonymous object as the first argument with a null second, while
 * models and the FileParameter go second with a null first. Several calls share a request type:
 * CompleteTaskForWriteAsync, CompleteTaskForClockAsync and TaskAccomplishReadAsync all take
 * InputReadTaskModel, and CompleteTaskForAnswerAsync and TaskAccomplishAnswerAsync both take
 * InputAnswerTaskModel. What sets these apart is the method called, not the arguments built here.
 * The class holds no state, so it enforces no order between calls.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using NetCore;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.SceniceMap;

namespace TourismEmbedded.TourismWeb
{
    /// <summary>
    /// 景区地图: PhoneApi/SceniceMap/* (guides, explorations and their tasks, ranking), for the signed-in user.
    /// </summary>
    public class ClientForPhoneApiSceniceMap : ClientBase
    {
        /// <summary>
        /// Hands the HttpClient to ClientBase and keeps no field of its own. Each anonymous object
        /// takes its property names from the parameters, and the spellings differ between methods.
        /// ExplorationAsync, PullTaskAsync, PullFeatureAsync, FeatureMapDetailsAsync and
        /// SceniceDetailsAsync send sceniceId, while GetExploreListAsync, GetUserTaskStatusAsync
        /// and GetArticleListAsync send scenicId. Likewise, StateExplorationAsync and
        /// GetExplorationListInfoAsync send exploreId, but PullTaskAsync sends expid. Renaming a
        /// parameter to unify them would change the name sent.
        /// </summary>
        public ClientForPhoneApiSceniceMap(HttpClient httpClient) : base(httpClient)
        {
        }

        /// <summary>
        /// 景区的探索(含任务)
        /// </summary>
        public Task<InfoModelList<ExplorationInfo>> ExplorationAsync(string sceniceId, CancellationToken cancellationToken = default) => PostAsync<InfoModelList<ExplorationInfo>>(new { sceniceId }, null, cancellationToken);

        /// <summary>
        /// 开启探索
        /// </summary>
        public Task<InfoModel<bool>> StateExplorationAsync(string exploreId, CancellationToken cancellationToken = default) => PostAsync<InfoModel<bool>>(new { exploreId }, null, cancellationToken);

        /// <summary>
        /// 景区的探索列表
        /// </summary>
        public Task<InfoModelList<SceniceForExploreItem>> GetExploreListAsync(string scenicId, CancellationToken cancellationToken = default) => PostAsync<InfoModelList<SceniceForExploreItem>>(new { scenicId }, null, cancellationToken);

        /// <summary>
        /// 探索详情(任务列表)
        /// </summary>
        public Task<InfoModel<TaskWithExpIdInfo>> GetExplorationListInfoAsync(string exploreId, CancellationToken cancellationToken = default) => PostAsync<InfoModel<TaskWithExpIdInfo>>(new { exploreId }, null, cancellationToken);

        /// <summary>
        /// 用户在景区的任务完成情况
        /// </summary>
        public Task<InfoModel<TaskForUserCompleteInfo>> GetUserTaskStatusAsync(string scenicId, CancellationToken cancellationToken = default) => PostAsync<InfoModel<TaskForUserCompleteInfo>>(new { scenicId }, null, cancellationToken);

        /// <summary>
        /// 景区探索排行(分页)
        /// </summary>
        public Task<InfoModel<RankForSceniceExploreInfo>> GetUserRankAsync(InputScenicExploreForRankModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<RankForSceniceExploreInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 景区的探索地图(用户、探索状态)
        /// </summary>
        public Task<InfoModel<SceniceForExploreInfo>> GetScenicForExploreAsync(SceniceForExplorationModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<SceniceForExploreInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 探索的任务点和状态
        /// </summary>
        public Task<InfoModel<MapTaskInfoForStatus>> PullTaskAsync(string expid, string sceniceId, CancellationToken cancellationToken = default) => PostAsync<InfoModel<MapTaskInfoForStatus>>(new { expid, sceniceId }, null, cancellationToken);

        /// <summary>
        /// 景区的导览要素
        /// </summary>
        public Task<InfoModelList<FeatureInfo>> PullFeatureAsync(string sceniceId, CancellationToken cancellationToken = default) => PostAsync<InfoModelList<FeatureInfo>>(new { sceniceId }, null, cancellationToken);

        /// <summary>
        /// 导览要素的点位
        /// </summary>
        public Task<InfoModel<FeatureDetailsInfo>> FeatureMapListAsync(InputFeatureMapModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<FeatureDetailsInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 导览点位详情
        /// </summary>
        public Task<InfoModel<FeatureMapDetailsInfo>> FeatureMapDetailsAsync(string title, string sceniceId, CancellationToken cancellationToken = default) => PostAsync<InfoModel<FeatureMapDetailsInfo>>(new { title, sceniceId }, null, cancellationToken);

        /// <summary>
        /// 任务详情(答题、阅读、拍照、打卡)
        /// </summary>
        public Task<InfoModel<TaskCompleteDetailsInfo>> GetTaskCompleteDetailsInfoAsync(string taskId, CancellationToken cancellationToken = default) => PostAsync<InfoModel<TaskCompleteDetailsInfo>>(new { taskId }, null, cancellationToken);

        /// <summary>
        /// 景区的文章(收藏品)
        /// </summary>
        public Task<InfoModel<SceniceArticleInfo>> GetArticleListAsync(string scenicId, CancellationToken cancellationToken = default) => PostAsync<InfoModel<SceniceArticleInfo>>(new { scenicId }, null, cancellationToken);

        /// <summary>
        /// 文章详情
        /// </summary>
        public Task<InfoModel<ArticleDetailsInfo>> GetSceneryInfoAsync(string arid, CancellationToken cancellationToken = default) => PostAsync<InfoModel<ArticleDetailsInfo>>(new { arid }, null, cancellationToken);

        /// <summary>
        /// 完成答题任务
        /// </summary>
        public Task<InfoModel<TaskCompleteInfo>> CompleteTaskForAnswerAsync(InputAnswerTaskModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<TaskCompleteInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 完成阅读任务
        /// </summary>
        public Task<InfoModel<TaskCompleteInfo>> CompleteTaskForWriteAsync(InputReadTaskModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<TaskCompleteInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 完成打卡(收藏)任务
        /// </summary>
        public Task<InfoModel<TaskCompleteInfo>> CompleteTaskForClockAsync(InputReadTaskModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<TaskCompleteInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 完成拍照任务
        /// </summary>
        public Task<InfoModel<TaskCompleteInfo>> CompleteTaskForPhotoAsync(InputPhotoModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<TaskCompleteInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 上传任务的临时文件(照片)
        /// </summary>
        public Task<InfoModel<TempFileInfo>> UploadForTaskTempFileAsync(FileParameter file, CancellationToken cancellationToken = default) => PostAsync<InfoModel<TempFileInfo>>(null, file, cancellationToken);

        /// <summary>
        /// 任务详情(点位上的任务)
        /// </summary>
        public Task<InfoModel<TaskDetailsInfo>> TaskDetailsAsync(InputTaskDetailsModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<TaskDetailsInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 提交任务答案
        /// </summary>
        public Task<InfoModel<TaskAccomplishInfo>> TaskAccomplishAnswerAsync(InputAnswerTaskModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<TaskAccomplishInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 积分解锁任务
        /// </summary>
        public Task<InfoModel<TaskIntegralUnlockInfo>> ProductDecompositionLockAsync(InputLockTaskIntegralMdel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<TaskIntegralUnlockInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 景区详情(内容栏目)
        /// </summary>
        public Task<InfoModel<SceniceDetails>> SceniceDetailsAsync(string sceniceId, CancellationToken cancellationToken = default) => PostAsync<InfoModel<SceniceDetails>>(new { sceniceId }, null, cancellationToken);

        /// <summary>
        /// 景区内容栏目的全文
        /// </summary>
        public Task<InfoModel<SceniceContentFullInfo>> SceniceDetailsOfContentAsync(string sceniceDetailsId, CancellationToken cancellationToken = default) => PostAsync<InfoModel<SceniceContentFullInfo>>(new { sceniceDetailsId }, null, cancellationToken);

        /// <summary>
        /// 文章的图文(分页)
        /// </summary>
        public Task<InfoModelList<ArticleDetailsInfo>> GetArticleDetailsAsync(InputArticleModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModelList<ArticleDetailsInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 完成阅读任务(计步)
        /// </summary>
        public Task<InfoModel<TaskAccomplishInfo>> TaskAccomplishReadAsync(InputReadTaskModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<TaskAccomplishInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 景区地图首页(景区、导览要素)
        /// </summary>
        public Task<InfoModel<OutputIndexForSceniceMap>> IndexAsync(InputIndexModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<OutputIndexForSceniceMap>>(null, model, cancellationToken);
    }
}
