/*
 * Supports the app's HTTP calls. HttpApiResponse holds a response stream and its headers, and
 * parses Set-Cookie headers into name/value pairs. HttpApi creates API clients from a token,
 * downloads images through the named "image" HttpClient with token headers attached, and turns
 * exceptions into dialog messages, log entries or navigation to the Login view when the server
 * code is 10001. TokenClientEx attaches ApiClientTokenEx to a client, so each request carries the
 * token, sign and cookies.
 */
using System;
using System.Collections.Generic;
using NetCore;
using System.Net.Http;
using TourismEmbedded;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using MvvmCross.ViewModels;
using tourism_android.View;
using tourism_android.Mvvm;
using System.IO;
using Microsoft.Extensions.Logging;
using tourism_android.Entity;

namespace tourism_android.Tool
{
    /// <summary>
    /// Http响应流
    /// </summary>
    public class HttpApiResponse : IDisposable
    {
        /// <summary>
        /// 流
        /// </summary>
        private Stream _stream;
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="header"></param>
        public HttpApiResponse(Stream stream, Dictionary<string, IEnumerable<string>> header)
        {
            // The stream is owned from here on and is released by Dispose.
            _stream = stream;
            Header = header;
            Cookies = new Dictionary<string, string>();
            // Init reads Header and writes Cookies, so both must be set before it runs.
            Init();
        }
        /// <summary>
        /// 必要事件的初始化
        /// </summary>
        private void Init()
        {
            foreach (var p in Header)
            {
                // Header names are compared after ToLower, so "Set-Cookie" and "set-cookie" both
                // match.
                if (!p.Key.IsNullOrEmpty(true) && p.Key.ToLower() == "set-cookie")
                {
                    foreach (var cookieData in p.Value)
                    {
                        //分离第一个cookie数据以后的数据
                        int endIndex = cookieData.IndexOf(";");
                        // A value with no semicolon is skipped completely. For example, "sid=abc;
                        // Path=/" gives "sid=abc", while a bare "sid=abc" is ignored.
                        if (endIndex != -1)
                        {
                            //分离Cookie键与值
                            string cookie = cookieData.Substring(0, endIndex);
                            if (cookie.Length == 0)
                            {
                                continue;
                            }
                            var cookieDatas = cookie.Split("=", StringSplitOptions.None);
                            // Only a clean name=value pair with a value is kept. "a=b=c" splits
                            // into three parts and is skipped, and "a=" has an empty value and is
                            // skipped too.
                            if (cookieDatas.Length == 2 && !cookieDatas[1].IsNullOrEmpty(true))
                            {
                                // TryAdd keeps the first value when the same cookie name appears
                                // more than once.
                                Cookies.TryAdd(cookieDatas[0], cookieDatas[1]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cookie
        /// </summary>
        public Dictionary<string, string> Cookies { get; }
        /// <summary>
        /// 流
        /// </summary>
        public Stream Stream => _stream;
        /// <summary>
        /// Http响应头
        /// </summary>
        public Dictionary<string, IEnumerable<string>> Header { get; set; }
        /// <summary>
        /// 释放
        /// </summary>
        public void Dispose()
        {
            // After Dispose, the Stream property returns null.
            _stream.DisposeEx();
            _stream = null;
        }
    }
    /// <summary>
    /// http接口扩展
    /// </summary>
    public static partial class HttpApi
    {

        /// <summary>
        /// Api 客户端接口创建
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="token"></param>
        /// <returns></returns>
        public static T CreateClient<T>(this MyTokenResponseInfo token) where T : ClientBase
        {
            // The cast picks the overload that takes a cookie dictionary and passes no cookies.
            return token.CreateClient<T>((Dictionary<string, string>)null);
        }
        /// <summary>
        /// 拉取图片
        /// </summary>
        /// <param name="token"></param>
        /// <param name="httpMethod"></param>
        /// <param name="requestUri"></param>
        /// <returns></returns>
        public static async Task<HttpApiResponse> PullImage(this MyTokenResponseInfo token, HttpMethod httpMethod, string requestUri)
        {
            // Only the token and sign are attached. No cookies are sent with image requests.
            ApiClientTokenEx _apiEx = new ApiClientTokenEx(token?.AccessToken, token?.Sign, null);
            var apiClient = App.GetService<IHttpClientFactory>().CreateClient("image");
            var requestMsg = new HttpRequestMessage();
            try
            {
                #region[参数设置]
                // A relative URI only works when the "image" client has a BaseAddress configured.
                requestMsg.RequestUri = new Uri(requestUri, UriKind.RelativeOrAbsolute);
                requestMsg.Method = httpMethod;
                await _apiEx.CreateHttpRequestMessageAsync(requestMsg, CancellationToken.None);
                #endregion
                var response_ = await apiClient.SendAsync(requestMsg);
                var headers_ = response_.Headers.ToDictionary(h_ => h_.Key, h_ => h_.Value);
                // Only status 200 counts as success. Any other status, 204 included, throws
                // ApiException with the response body and headers.
                if (response_.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    var responseText_ = await response_.Content.ReadAsStringAsync();

                    throw new ApiException("异常", (int)response_.StatusCode, responseText_, headers_, null);
                }
                else
                {
                    // The response is not disposed here. The stream passes to HttpApiResponse,
                    // which the caller must dispose.
                    var stream = await response_.Content.ReadAsStreamAsync();
                    return new HttpApiResponse(stream, headers_);
                }
            }
            finally
            {
                // Runs on both the success and the throwing path.
                requestMsg?.Dispose();
            }
        }
        /// <summary>
        /// 应用户需求，对Http异常进行web弹框处理
        /// </summary>
        /// <param name="dialog"></param>
        /// <param name="msg"></param>
        private static void ShowMsgForException(this IQMUIDialog dialog,string msg)
        {
            // With no dialog, the message is only logged.
            if(dialog.IsNull())
            {
                App.Logger().LogError(msg);
                return;
            }
            // Posting to the view runs the dialog on the UI thread. The message is shown and then
            // hidden again 2000 ms later.
            dialog?.View?.Post(()=> 
            {
                dialog.ShowDialog(msg, 3);
                dialog.View?.PostDelayed(() => 
                {
                    dialog.HideDialog(); 
                },2000); 
            });
        }
        /// <summary>
        /// 判断错误消息是否需要跳转到登录
        /// </summary>
        /// <param name="exception"></param>
        /// <returns></returns>
        public static bool ExceptionOfLogin(this Exception exception)
        {
            if (exception.IsNull())
            {
                return false;
            }
            if (exception is LoginException)
            {
                return true;
            }
            else if (exception is ApiException apiExcep)
            {
                // Server code 10001 means the user must log in again, as in ShowMsgForException.
                if (apiExcep.AjaxInfo?.Code == 10001)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 统一处理异常
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="dialog"></param>
        public static void ShowMsgForExceptionOfLogin(this Exception exception, IQMUIDialog dialog)
        {
            if (exception.IsNull())
            {
                return;
            }
            // Only ApiException produces a dialog. Any other exception is only logged, and this
            // method never navigates to login.
            if (exception is ApiException apiExcep)
            {
                var apiInfo = apiExcep.AjaxInfo;
                // Without a parsed server reply, the exception's own message is shown.
                if (apiInfo.IsNull())
                {
                    ShowMsgForException(dialog,exception.Message);
                }
                else
                {
                    ShowMsgForException(dialog, apiInfo.Message);
                }
            }
            else
            {
                App.Logger().LogError(exception, exception.Message);
            }
        }
        /// <summary>
        /// 统一处理异常
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="dialog"></param>
        /// <param name="isJumpLogin"></param>
        public static void ShowMsgForException(this Exception exception,IQMUIDialog dialog, bool isJumpLogin=true)
        {
            if (exception.IsNull())
            {
                return;
            }
            if (exception is ApiException apiExcep)
            {
                var apiInfo = apiExcep.AjaxInfo;
                if (apiInfo.IsNull())
                {
                    ShowMsgForException(dialog, exception.Message);
                }
                else
                {
                    // Navigation to login needs three things: isJumpLogin set, a dialog that is
                    // also an IQMUIFragment, and code 10001. In every other case the server
                    // message is shown.
                    if (isJumpLogin && dialog is IQMUIFragment DialogQfg && apiInfo.Code == 10001)
                    {
                        var login = new Login();
                        // The login view is opened with isJump set to "true".
                        login.CreateRequestParam(new MvxViewModelRequest<Login.LoginModel>()
                        {
                            ParameterValues = new Dictionary<string, string>()
                            {
                                { "isJump", "true" }
                            }
                        });
                        // The login view replaces the current fragment instead of being stacked on
                        // top of it.
                        DialogQfg.StartFragmentAndDestroyCurrent(login);
                    }
                    else
                    {
                        ShowMsgForException(dialog, apiInfo.Message);
                    }
                }
            }
            else
            {
                // For non-API exceptions, any open dialog is hidden on the UI thread and the error
                // is logged, with no message shown.
                dialog?.View?.Post(() =>
                {
                    dialog?.HideDialog();
                });
                App.Logger().LogError(exception, exception.Message);
            }
        }
    }

    /// <summary>
    /// 扩展令牌服务
    /// </summary>
    public static class TokenClientEx
    {
        /// <summary>
        /// 设置令牌
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="client"></param>
        /// <param name="token"></param>
        /// <param name="sign"></param>
        /// <param name="cookies"></param>
        /// <returns></returns>
        public static T SetBearer<T>(this T client, string token, string sign, Dictionary<string, string> cookies) where T : class, IClientBase
        {
            if (client.IsNull())
            {
                // A null client yields null.
                return default;
            }
            // Replaces any ApiEx the client already had.
            client.ApiEx = new ApiClientTokenEx(token, sign, cookies);
            return client;
        }
    }
}
