// Stand-in for the WeChat open SDK's com.tencent.mm.opensdk.modelbase: the request and response bases.
namespace Com.Tencent.MM.Opensdk.Modelbase {
	public abstract class BaseReq : Java.Lang.Object {
		public string Transaction { get; set; }
	}

	public abstract class BaseResp : Java.Lang.Object {
		/// <summary>0 is success; WeChat's own codes otherwise (-2 user cancelled, -4 auth denied).</summary>
		public int ErrCodeValue { get; set; }
		public string ErrStr { get; set; }
		public string Transaction { get; set; }
	}
}
