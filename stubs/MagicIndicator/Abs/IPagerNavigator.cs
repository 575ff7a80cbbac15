// Stand-in for MagicIndicator's net.beltetro.telletro.magicindicator.abs.IPagerNavigator: the navigator a MagicIndicator shows.
using Android.Runtime;

namespace Net.Beltetro.Telletro.Magicindicator.Abs {
	[Register ("net/beltetro/telletro/magicindicator/abs/IPagerNavigator", DoNotGenerateAcw = true)]
	public interface IPagerNavigator : IJavaObject {
	}
}
