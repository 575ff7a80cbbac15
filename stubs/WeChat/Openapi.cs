// Stand-in for the WeChat open SDK's com.tencent.mm.opensdk.openapi: the API object made by WXAPIFactory and the
// event handler. It stands in for the WeChat app too: the app counts as installed, to the SDK and to PackageManager
// (as com.tencent.mm, from when this SDK is loaded), and a sign-in request is answered the way WeChat answers it, by
// starting the app's "<package>.wxapi.WXEntryActivity" with the response in the intent; HandleIntent there reads it
// back and calls OnResp. The user's answer is the setting TOURISM_WX_CODE: the auth code handed back; unset, the user
// denies the sign-in (-4). What is sent to WeChat with an Android send intent (an image to a chat or the moments) is
// recorded in WeChatApp.Shared.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Com.Tencent.MM.Opensdk.Modelbase;
using Com.Tencent.MM.Opensdk.Modelmsg;

namespace Com.Tencent.MM.Opensdk.Openapi {
	public interface IWXAPIEventHandler {
		void OnReq (BaseReq p0);
		void OnResp (BaseResp p0);
	}

	public interface IWXAPI : Android.Runtime.IJavaObject, IDisposable {
		bool IsWXAppInstalled { get; }
		bool RegisterApp (string appId);
		bool SendReq (BaseReq req);
		bool HandleIntent (Intent intent, IWXAPIEventHandler handler);
	}

	public static class WXAPIFactory {
		public static IWXAPI CreateWXAPI (Context context, string appId, bool checkSignature) => new WXApi (context, appId);
	}

	class WXApi : Java.Lang.Object, IWXAPI {
		const string CommandType = "_wxapi_command_type", ErrCode = "_wxapi_baseresp_errcode", Transaction = "_wxapi_baseresp_transaction",
			Code = "_wxapi_sendauth_resp_token", State = "_wxapi_sendauth_resp_state";
		const int CommandSendAuth = 1;
		readonly Context context;
		string appId;

		public WXApi (Context context, string appId) { this.context = context; this.appId = appId; }

		public bool IsWXAppInstalled => true;

		public bool RegisterApp (string appId) { this.appId = appId ?? this.appId; return true; }

		public bool SendReq (BaseReq req)
		{
			if (req is not SendAuth.Req auth)
				return true;
			var code = Environment.GetEnvironmentVariable ("TOURISM_WX_CODE");
			var entry = FindEntryActivity (context.PackageName + ".wxapi.WXEntryActivity");
			if (entry == null)
				return false;
			var intent = new Intent (context, entry);
			intent.PutExtra (CommandType, CommandSendAuth);
			intent.PutExtra (ErrCode, string.IsNullOrEmpty (code) ? -4 : 0);
			intent.PutExtra (Transaction, auth.Transaction);
			intent.PutExtra (Code, code);
			intent.PutExtra (State, auth.State);
			context.StartActivity (intent);
			return true;
		}

		public bool HandleIntent (Intent intent, IWXAPIEventHandler handler)
		{
			if (intent == null || Int (intent, CommandType) != CommandSendAuth)
				return false;
			handler.OnResp (new SendAuth.Resp {
				ErrCodeValue = Int (intent, ErrCode),
				Transaction = intent.GetStringExtra (Transaction),
				Code = intent.GetStringExtra (Code),
				State = intent.GetStringExtra (State),
			});
			return true;
		}

		static int Int (Intent intent, string name) => intent.GetIntExtra (name, 0);

		// WeChat answers at <package>.wxapi.WXEntryActivity: the activity declared under that name.
		static Type FindEntryActivity (string name) => AppDomain.CurrentDomain.GetAssemblies ()
			.SelectMany (a => { try { return a.GetTypes (); } catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where (t => t != null).ToArray (); } })
			.FirstOrDefault (t => t.GetCustomAttributes (typeof (ActivityAttribute), false).Cast<ActivityAttribute> ()
				.Any (a => a.Name == name));
	}

	/// <summary>The WeChat app on the device: its package, installed for PackageManager, takes the send intents started for it.</summary>
	public static class WeChatApp {
		public const string PackageName = "com.tencent.mm";

		/// <summary>One thing shared to WeChat: the screen that took it (ShareImgUI, a chat; ShareToTimeLineUI, the moments), the stream's Uri and its type.</summary>
		public record Share (string Screen, string Stream, string Type);

		/// <summary>What was shared to WeChat, in order.</summary>
		public static List<Share> Shared { get; } = new List<Share> ();

		[ModuleInitializer]
		internal static void Install () => Android.Content.PM.PackageManager.Install (PackageName, StartActivity);

		static void StartActivity (Intent intent)
		{
			if (intent.Action != Intent.ActionSend)
				return;
			lock (Shared)
				Shared.Add (new Share (intent.Component?.ClassName, intent.GetParcelableExtra (Intent.ExtraStream)?.ToString (), intent.Type));
		}
	}
}
