/*
 * Sends the given InputAttentionModel to the public phone API's AttentionAsync, using a client
 * created with the token that ToolEx.CallTokenServiceForFunction supplies. Any error goes to
 * ShowMsgForException with isJumpLogin set to true. A server code of 10001 on a fragment page
 * therefore opens the login page.
 */
using MultiplePlatform;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;
using NetCore;
using System;
using Tourism.STD.Models;
using TourismEmbedded;
using TourismEmbedded.TourismWeb;
using Xamarin.Essentials;

using Tourism.STD.Models.Phone.Public;
using NetStd.Interface.Entity;
using tourism_android.Mvvm;

namespace tourism_android.Tool
{
    public static class AttentionData
    {
        /// <summary>
        /// 关注按钮(推荐页)
        /// </summary>
        public static void AttentionDataModel<T>(this T view, InputAttentionModel model) where T : IQMUIDialog
        {
            ToolEx.CallTokenServiceForFunction(view, async (Token) =>
            {
                ClientForPhoneApiPublic clientApi = HttpApi.CreateClient<ClientForPhoneApiPublic>(Token);
                InfoModel<bool> callResult = await clientApi.AttentionAsync(model);
                view.View?.Post(() =>
                {

                });
            }, (error) =>
            {
                error.ShowMsgForException(view, true);
            });
        }
    }
}
