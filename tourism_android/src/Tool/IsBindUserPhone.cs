/*
 * Asks the user API whether the current account has a bound phone number and passes the answer to
 * a callback. The API client is created inside ToolEx.CallTokenServiceForFunction with the token
 * it supplies. Errors go to ShowMsgForException, with login redirect allowed.
 */
using Android.OS;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using TourismEmbedded;
using MultiplePlatform;
using MultiplePlatform.Tool;
using MultiplePlatform.Entity;
using System;
using Android.Runtime;
using Tourism.STD.Models;
using TourismEmbedded.TourismWeb;
using tourism_android.Mvvm;
using Android.Views;

namespace tourism_android.Tool
{
    public static class IsBindUserPhone
    {
        /// <summary>
        /// 判断是否绑定手机号
        /// </summary>
        /// <param name="view"></param>
        /// <param name="action"></param>
        public static void IsBindUserPhoneModel<T>(this T view, Action<bool> action) where T : IQMUIDialog
        {
            ToolEx.CallTokenServiceForFunction(view, async (token) =>
            {
                ClientForPhoneApiUser clientApi = HttpApi.CreateClient<ClientForPhoneApiUser>(token);
                var result = await clientApi.IsBindCellPhoneAsync();
                // The callback is posted to the page's View, so it runs on that view's thread. If
                // View is already null, action is never invoked.
                view.View?.Post(() =>
                {
                    // result.Data holds the flag: true means a phone is bound.
                    action.Invoke(result.Data);
                });
            }, (error) =>
            {
                error.ShowMsgForException(view, true);
            });
        }
    }
}
