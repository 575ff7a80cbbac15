// Stand-in for MagicIndicator's net.lucode.hackware.magicindicator.abs.IPagerNavigator: the navigator a MagicIndicator shows.
using Android.Runtime;

namespace Net.Lucode.Hackware.Magicindicator.Abs {
	[Register ("net/lucode/hackware/magicindicator/abs/IPagerNavigator", DoNotGenerateAcw = true)]
	public interface IPagerNavigator : IJavaObject {
	}
}
