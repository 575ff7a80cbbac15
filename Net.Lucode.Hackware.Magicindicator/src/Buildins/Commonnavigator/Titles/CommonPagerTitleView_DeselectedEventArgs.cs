/*
 * Carries the two int arguments of onDeselected, in call order, as P0 and P1 to handlers of the
 * Deselected event.
 */
namespace Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles {

	public partial class CommonPagerTitleView {
		public class DeselectedEventArgs : global::System.EventArgs {

			public DeselectedEventArgs (int p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}
		}
	}
}
