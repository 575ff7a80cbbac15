// Stand-in for the WeChat open SDK's com.tencent.mm.opensdk.modelmsg: the sign-in (SendAuth) and share
// (SendMessageToWX, WXMediaMessage, WXWebpageObject) messages.
using Android.Graphics;
using Com.Tencent.MM.Opensdk.Modelbase;

namespace Com.Tencent.MM.Opensdk.Modelmsg {
	public static class SendAuth {
		public class Req : BaseReq {
			public string Scope { get; set; }
			public string State { get; set; }
		}

		public class Resp : BaseResp {
			public string Code { get; set; }
			public string State { get; set; }
		}
	}

	public static class SendMessageToWX {
		public class Req : BaseReq {
			public const int WXSceneSession = 0;
			public const int WXSceneTimeline = 1;
			public const int WXSceneFavorite = 2;
			public WXMediaMessage Message { get; set; }
			public int Scene { get; set; }
		}
	}

	public interface IMediaObject {}

	public class WXWebpageObject : Java.Lang.Object, IMediaObject {
		public string WebpageUrl { get; set; }
	}

	public class WXMediaMessage : Java.Lang.Object {
		public WXMediaMessage (IMediaObject mediaObject) => MediaObject = mediaObject;
		public IMediaObject MediaObject { get; set; }
		public string Title { get; set; }
		public string Description { get; set; }
		public Bitmap ThumbImage { get; private set; }
		/// <summary>
		/// Keeps the bitmap as given, unlike the WeChat SDK, which compresses it to JPEG bytes held
		/// in the message's thumbData.
		/// </summary>
		public void SetThumbImage (Bitmap bitmap) => ThumbImage = bitmap;
	}
}
