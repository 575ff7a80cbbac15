/*
 * Turns exceptions into on-screen messages on an IQMUIDialog page. ApiException carries an
 * AjaxInfo, and its Message is shown when present; otherwise the exception's own Message is shown.
 * Other exception types are only logged. The general overload can also send the user to the Login
 * fragment when the server returns code 10001.
 */
using Android.OS;
using Microsoft.Extensions.Logging;
using MultiplePlatform;
using MultiplePlatform.Tool;
using MvvmCross.ViewModels;
using NetCore;
using System;
using System.Collections.Generic;
using TourismEmbedded;
using tourism_android.Mvvm;
using tourism_android.View;

namespace tourism_android.Tool
{
    public static class ShowMsgEx
    {
        /// <summary>
        /// With no dialog, the text is only logged. Otherwise it is shown with ShowDialog(msg, 3),
        /// and a second post hides it again 2000 ms later.
        /// </summary>
        private static void ShowMsgForException(this IQMUIDialog dialog, string msg)
        {
            if (dialog.IsNull())
            {
                AppBase.Logger().LogError(msg);
                return;
            }
            dialog?.View?.Post(() =>
            {
                dialog.ShowDialog(msg, 3);
                dialog.View?.PostDelayed(() =>
                {
                    dialog.HideDialog();
                }, 2000);
            });
        }

        /// <summary>
        /// Unlike the general overload, this one never redirects to login. Non-API exceptions are
        /// logged, and the dialog is left as it is.
        /// </summary>
        public static void ShowMsgForExceptionOfLogin(this Exception exception, IQMUIDialog dialog)
        {
            if (exception.IsNull())
                return;

            if (exception is ApiException apiException)
            {
                AjaxInfo ajaxInfo = apiException.AjaxInfo;
                if (ajaxInfo.IsNull())
                {
                    ShowMsgForException(dialog, exception.Message);
                    return;
                }
                ShowMsgForException(dialog, ajaxInfo.Message);
                return;
            }
            AppBase.Logger().LogError(exception, exception.Message);
        }

        /// <summary>
        /// The same, called on the page: shows the error on it.
        /// </summary>
        public static void ShowMsgForException(this IQMUIDialog dialog, Exception exception) => exception.ShowMsgForException(dialog);

        public static void ShowMsgForException(this Exception exception, IQMUIDialog dialog, bool isJumpLogin = true)
        {
            if (exception.IsNull())
                return;

            if (exception is ApiException apiException)
            {
                AjaxInfo ajaxInfo = apiException.AjaxInfo;
                if (ajaxInfo.IsNull())
                {
                    ShowMsgForException(dialog, exception.Message);
                    return;
                }
                if (isJumpLogin)
                {
                    // Redirect needs both a fragment page and code 10001. The Login page gets the
                    // parameter isJump="true" and replaces the current fragment. No message is
                    // shown in that case.
                    if (dialog is IQMUIFragment fragment && ajaxInfo.Code == 10001)
                    {
                        var login = new Login() { Arguments = new Bundle() };
                        var request = new MvxViewModelRequest<Login.LoginModel> { ParameterValues = new Dictionary<string, string> { { "isJump", "true" } } };
                        ToolEx.CreateRequestParam(login, request);
                        fragment.StartFragmentAndDestroyCurrent(login);
                        return;
                    }
                }
                ShowMsgForException(dialog, ajaxInfo.Message);
                return;
            }
            // For non-API exceptions, any open dialog is hidden so a loading indicator does not
            // stay up. The error is then logged, not shown.
            dialog?.View?.Post(() =>
            {
                dialog?.HideDialog();
            });
            AppBase.Logger().LogError(exception, exception.Message);
        }
    }
}
