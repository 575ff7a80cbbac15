/*
 * Adds an extension on any IQMUIDialog that sends an enshrine request through a phone public API
 * client built with the token CallTokenServiceForFunction supplies. Any exception is handed to
 * ShowMsgForException together with the same view.
 */
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;
using System;
using tourism_android.Mvvm;
using Tourism.STD.Models.Phone.Public;
using TourismEmbedded.TourismWeb;

namespace tourism_android.Tool
{
    /// <summary>
    /// 公共区，收藏服务
    /// </summary>
    public static class EnshrineData
    {
        /// <summary>
        /// 调用通用收藏API
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="view"></param>
        /// <param name="model"></param>
        public static void EnshrineModel<T>(this T view, InputEnshrineDataModel model) where T : IQMUIDialog
        {
            view.CallTokenServiceForFunction((MyTokenResponseInfo token) =>
            {
                return HttpApi.CreateClient<ClientForPhoneApiPublic>(token).EnshrineDataAsync(model);
            }, (Exception error) =>
             {
                 error.ShowMsgForException(view, true);
             });
        }
    }
}
