// Stand-in for the Java side of MagicIndicator (net.lucode.hackware.magicindicator): the bodies that Net.Lucode.Hackware.Magicindicator's
// glue reaches. setNavigator shows the navigator (a view) in the MagicIndicator and attaches it; a CommonNavigator,
// when attached or given an adapter while attached, makes one title view for each index with the adapter's
// getTitleView and shows them in a row (its title container), and makes them again when the adapter's or its own
// notifyDataSetChanged is called; CircleNavigator keeps its circle count. Nothing is drawn: no indicator line,
// no selected title.
using System.Runtime.CompilerServices;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Net.Lucode.Hackware.Magicindicator {
	static class MagicIndicatorJavaSide {
		const string Package = "net/lucode/hackware/magicindicator/", Navigator = Package + "buildins/commonnavigator/CommonNavigator";
		const string Adapter = Package + "buildins/commonnavigator/abs/CommonNavigatorAdapter";
		const string GetTitleView = "getTitleView.(Landroid/content/Context;I)L" + Package + "buildins/commonnavigator/abs/IPagerTitleView;";

		[ModuleInitializer]
		internal static void Register ()
		{
			JavaSide.Register (Package + "MagicIndicator", "setNavigator.(L" + Package + "abs/IPagerNavigator;)V", (self, a) => {
				((ViewGroup) self).RemoveAllViews ();
				if (a [0] is View navigator) {
					((ViewGroup) self).AddView (navigator);
					JavaSide.CallManaged ((IJavaPeerable) navigator, "onAttachToMagicIndicator.()V");
				}
				return null;
			});
			JavaSide.Register (Navigator, "setAdapter.(L" + Adapter + ";)V", (self, a) => {
				JavaSide.Fields (self) ["mAdapter"] = a [0];
				if (a [0] is IJavaPeerable adapter)
					JavaSide.Fields (adapter) ["mNavigator"] = self;
				return JavaSide.Fields (self).ContainsKey ("mTitleContainer") ? Titles (self) : null;
			});
			JavaSide.Register (Navigator, "onAttachToMagicIndicator.()V", (self, a) => Titles (self));
			JavaSide.Register (Navigator, "notifyDataSetChanged.()V", (self, a) => Titles (self));
			JavaSide.Register (Adapter, "notifyDataSetChanged.()V",
				(self, a) => JavaSide.Fields (self).TryGetValue ("mNavigator", out var navigator) ? Titles ((IJavaPeerable) navigator) : null);

			const string Circle = Package + "buildins/circlenavigator/CircleNavigator";
			JavaSide.Register (Circle, "setCircleCount.(I)V", (self, a) => JavaSide.Fields (self) ["mCircleCount"] = a [0]);
			JavaSide.Register (Circle, "getCircleCount.()I", (self, a) => JavaSide.Fields (self).TryGetValue ("mCircleCount", out var count) ? count : 0);
		}

		// The navigator's title container made anew, holding the adapter's title view for each index.
		static object Titles (IJavaPeerable self)
		{
			var navigator = (ViewGroup) self;
			var row = new LinearLayout (navigator.Context);
			navigator.RemoveAllViews ();
			navigator.AddView (row);
			JavaSide.Fields (self) ["mTitleContainer"] = row;
			if (JavaSide.Fields (self).TryGetValue ("mAdapter", out var value) && value is IJavaPeerable adapter)
				for (int i = 0, count = (int) JavaSide.CallManaged (adapter, "getCount.()I"); i < count; i++)
					if (JavaSide.CallManaged (adapter, GetTitleView, navigator.Context, i) is View title)
						row.AddView (title);
			return null;
		}
	}
}
