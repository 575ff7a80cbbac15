/*
 * Wraps the egg endpoints as typed methods; each makes one PostAsync call inherited from
 * ClientBase and returns its task without awaiting it. PullEggsForTypeAsync sends null in both
 * arguments. DelForEggsAsync wraps tid in an anonymous object as the first argument. The rest pass
 * null first and their model or FileParameter second. The methods share no state, so nothing in
 * this class orders them. EditForEggsAsync answers a string, the same type DelForEggsAsync takes.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using NetCore;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Eggs;

namespace TourismEmbedded.TourismWeb
{
    /// <summary>
    /// 彩蛋: PhoneApi/EggsTask/* (make, find, open and delete eggs), for the signed-in user.
    /// </summary>
    public class ClientForPhoneApiEggsTask : ClientBase
    {
        /// <summary>
        /// Hands the HttpClient straight to ClientBase and keeps no field of its own. The property
        /// in new { tid } takes its name from the parameter, so renaming tid changes the name
        /// PostAsync receives.
        /// </summary>
        public ClientForPhoneApiEggsTask(HttpClient httpClient) : base(httpClient)
        {
        }

        /// <summary>
        /// 彩蛋的类型、属性和开启条件
        /// </summary>
        public Task<InfoModel<EggsForTypeInfo>> PullEggsForTypeAsync(CancellationToken cancellationToken = default) => PostAsync<InfoModel<EggsForTypeInfo>>(null, null, cancellationToken);

        /// <summary>
        /// 上传彩蛋的临时文件(图片)
        /// </summary>
        public Task<InfoModel<TempFileInfo>> UploadForTaskExTempFileAsync(FileParameter file, CancellationToken cancellationToken = default) => PostAsync<InfoModel<TempFileInfo>>(null, file, cancellationToken);

        /// <summary>
        /// 创建彩蛋(返回彩蛋Id)
        /// </summary>
        public Task<InfoModel<string>> EditForEggsAsync(InputEggsModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<string>>(null, model, cancellationToken);

        /// <summary>
        /// 附近的彩蛋(按条件,分页)
        /// </summary>
        public Task<InfoModelList<EggsForUserInfo>> GetListConditionsAsync(InputEggsForConditionsModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModelList<EggsForUserInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 某地点的彩蛋和粉丝的彩蛋
        /// </summary>
        public Task<InfoModel<EggsForUserInfoAndFanAcquisitionEggsInfo>> PullUserForEggsAsync(InputForEggsModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<EggsForUserInfoAndFanAcquisitionEggsInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 打开彩蛋(口令)
        /// </summary>
        public Task<InfoModel<EggsDetailsInfo>> GetEggsDetailsAsync(InputEggsDetailsModel model, CancellationToken cancellationToken = default) => PostAsync<InfoModel<EggsDetailsInfo>>(null, model, cancellationToken);

        /// <summary>
        /// 删除自己的彩蛋
        /// </summary>
        public Task<InfoModel<bool>> DelForEggsAsync(string tid, CancellationToken cancellationToken = default) => PostAsync<InfoModel<bool>>(new { tid }, null, cancellationToken);
    }
}
