// Stand-in for MagicIndicator's net.lucode.hackware.magicindicator.buildins.commonnavigator.abs interfaces
// (IPagerTitleView, IMeasurablePagerTitleView, IPagerIndicator): the title and indicator views of a CommonNavigator.
using Android.Runtime;

namespace Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs {
	/// <summary>A title of the navigator: told when its page is selected, left or entered while the pager scrolls.</summary>
	[Register ("net/lucode/hackware/magicindicator/buildins/commonnavigator/abs/IPagerTitleView", DoNotGenerateAcw = true)]
	public interface IPagerTitleView : IJavaObject {
		[Register ("onSelected", "(II)V", "")]
		void OnSelected (int p0, int p1);

		[Register ("onDeselected", "(II)V", "")]
		void OnDeselected (int p0, int p1);

		[Register ("onLeave", "(IIFZ)V", "")]
		void OnLeave (int p0, int p1, float p2, bool p3);

		[Register ("onEnter", "(IIFZ)V", "")]
		void OnEnter (int p0, int p1, float p2, bool p3);
	}

	/// <summary>A title that reports the bounds of its content, for the indicator to follow.</summary>
	[Register ("net/lucode/hackware/magicindicator/buildins/commonnavigator/abs/IMeasurablePagerTitleView", DoNotGenerateAcw = true)]
	public interface IMeasurablePagerTitleView : IPagerTitleView {
		int ContentLeft { [Register ("getContentLeft", "()I", "GetGetContentLeftHandler:" + Invoker)] get; }
		int ContentTop { [Register ("getContentTop", "()I", "GetGetContentTopHandler:" + Invoker)] get; }
		int ContentRight { [Register ("getContentRight", "()I", "GetGetContentRightHandler:" + Invoker)] get; }
		int ContentBottom { [Register ("getContentBottom", "()I", "GetGetContentBottomHandler:" + Invoker)] get; }

		const string Invoker = "Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Abs.IMeasurablePagerTitleViewInvoker, Net.Lucode.Hackware.Magicindicator";
	}

	[Register ("net/lucode/hackware/magicindicator/buildins/commonnavigator/abs/IPagerIndicator", DoNotGenerateAcw = true)]
	public interface IPagerIndicator : IJavaObject {
	}
}
