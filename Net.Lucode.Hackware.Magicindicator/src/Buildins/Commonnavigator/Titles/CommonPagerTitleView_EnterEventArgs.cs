/*
 * Carries the four onEnter arguments to Enter handlers as read-only P0 to P3, in the Java order
 * int, int, float, boolean.
 */
namespace Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles {

	public partial class CommonPagerTitleView {
		public class EnterEventArgs : global::System.EventArgs {

			public EnterEventArgs (int p0, int p1, float p2, bool p3)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
				this.p3 = p3;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}

			float p2;
			public float P2 {
				get { return p2; }
			}

			bool p3;
			public bool P3 {
				get { return p3; }
			}
		}
	}
}
