/*
 * Defines four event-argument types for map-rendering callbacks: after a frame is drawn, after and
 * before labels are drawn, and after rendering is over. Each takes an int and a GLMapState in its
 * constructor and exposes them read-only as P0 and P1. Nothing in these types changes the values
 * afterwards, so handlers see exactly what the raiser passed.
 */
namespace Com.Autonavi.Base.Amap.Mapcore.Interfaces
{
	public class AfterDrawFrameEventArgs : global::System.EventArgs
	{
		/// <summary>
		/// Neither value is checked for range or null, so what the int means and whether the map
		/// state may be null rest with the code that raises the event.
		/// </summary>
		private int p0;
		private Com.Autonavi.Base.AE.Gmap.GLMapState p1;

		public AfterDrawFrameEventArgs (int p0, Com.Autonavi.Base.AE.Gmap.GLMapState p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public int P0 {
			get { return p0; }
		}

		public Com.Autonavi.Base.AE.Gmap.GLMapState P1 {
			get { return p1; }
		}
	}

	public class AfterDrawLabelEventArgs : global::System.EventArgs
	{
		private int p0;
		private Com.Autonavi.Base.AE.Gmap.GLMapState p1;

		public AfterDrawLabelEventArgs (int p0, Com.Autonavi.Base.AE.Gmap.GLMapState p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public int P0 {
			get { return p0; }
		}

		public Com.Autonavi.Base.AE.Gmap.GLMapState P1 {
			get { return p1; }
		}
	}

	public class AfterRendererOverEventArgs : global::System.EventArgs
	{
		private int p0;
		private Com.Autonavi.Base.AE.Gmap.GLMapState p1;

		public AfterRendererOverEventArgs (int p0, Com.Autonavi.Base.AE.Gmap.GLMapState p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public int P0 {
			get { return p0; }
		}

		public Com.Autonavi.Base.AE.Gmap.GLMapState P1 {
			get { return p1; }
		}
	}

	public class BeforeDrawLabelEventArgs : global::System.EventArgs
	{
		private int p0;
		private Com.Autonavi.Base.AE.Gmap.GLMapState p1;

		public BeforeDrawLabelEventArgs (int p0, Com.Autonavi.Base.AE.Gmap.GLMapState p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public int P0 {
			get { return p0; }
		}

		public Com.Autonavi.Base.AE.Gmap.GLMapState P1 {
			get { return p1; }
		}
	}
}
