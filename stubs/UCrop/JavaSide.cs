// Stand-in for the Java side of uCrop (com.yalantis.ucrop.UCrop): of makes a crop request holding its source and
// destination, the with… settings return it, start opens the crop screen (UCropActivity, another activity) for a
// result with the source and destination as extras, and getOutput reads the destination from the result intent.
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Content;
using AndroidX.Fragment.App;
using Java.Interop;

namespace Com.Yalantis.Ucrop {
	static class UCropJavaSide {
		const string Type = "com/yalantis/ucrop/UCrop";
		const string InputUri = "com.yalantis.ucrop.InputUri", OutputUri = "com.yalantis.ucrop.OutputUri";
		/// <summary>The crop screen's action: the host answers an intent with it as the crop screen does.</summary>
		internal const string CropAction = "com.yalantis.ucrop.UCropActivity";

		[ModuleInitializer]
		internal static void Register ()
		{
			JavaSide.Register (Type, "of.(Landroid/net/Uri;Landroid/net/Uri;)Lcom/yalantis/ucrop/UCrop;", (self, a) => {
				var type = AppDomain.CurrentDomain.GetAssemblies ().Select (x => x.GetType ("Com.Yalantis.Ucrop.UCrop")).First (t => t != null);
				var request = (IJavaPeerable) JavaSide.NewPeer (type);
				JavaSide.Fields (request) [InputUri] = a [0];
				JavaSide.Fields (request) [OutputUri] = a [1];
				return request;
			});
			foreach (var member in new [] { "withAspectRatio.(FF)", "withMaxResultSize.(II)", "withOptions.(Lcom/yalantis/ucrop/UCrop$Options;)" })
				JavaSide.Register (Type, member + "Lcom/yalantis/ucrop/UCrop;", (self, a) => self);
			JavaSide.Register (Type, "start.(Landroid/content/Context;Landroidx/fragment/app/Fragment;I)V", (self, a) => {
				var intent = new Intent (CropAction);
				intent.PutExtra (InputUri, (Android.Net.Uri) JavaSide.Fields (self) [InputUri]);
				intent.PutExtra (OutputUri, (Android.Net.Uri) JavaSide.Fields (self) [OutputUri]);
				((Fragment) a [1]).StartActivityForResult (intent, (int) a [2]);
				return null;
			});
			JavaSide.Register (Type, "getOutput.(Landroid/content/Intent;)Landroid/net/Uri;", (self, a) => ((Intent) a [0])?.GetParcelableExtra (OutputUri));
		}
	}
}
