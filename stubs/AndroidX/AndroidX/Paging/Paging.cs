// Stand-in for AndroidX Paging (androidx.paging): the types the bindings name.
namespace AndroidX.Paging {
	public class DataSource : Java.Lang.Object {
		public class Factory : Java.Lang.Object {
		}
	}

	public class PagedList : Java.Lang.Object {
		public class Config : Java.Lang.Object {
		}

		public class BoundaryCallback : Java.Lang.Object {
		}
	}
}
