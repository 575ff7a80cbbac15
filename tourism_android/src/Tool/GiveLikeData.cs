/*
 * Adds an extension that sends a like for a UsersCollectModel through the phone public API client.
 * The call uses a token supplied by CallTokenServiceForFunction, and any failure is shown through
 * ShowMsgForException on the same view.
 */
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;
using System;
using Tourism.STD.Models.Phone.Public;
using tourism_android.Mvvm;
using TourismEmbedded.TourismWeb;

namespace tourism_android.Tool
{
    public static class GiveLikeData
    {
        public static void GiveLikeDatal<T>(this T view, UsersCollectModel model) where T : IQMUIDialog
        {
            view.CallTokenServiceForFunction(async (token) =>
            {
                var service = HttpApi.CreateClient<ClientForPhoneApiPublic>(token);
                await service.UsersLikerAsync(model);
            },  (error) =>
            {
                ShowMsgEx.ShowMsgForException(error, view, true);
            });
        }
    }
}
