// Stand-in for java.io.FileOutputStream: writes a file on the local disk (created or truncated when opened).
using Android.Runtime;

namespace Java.IO {
	[Register ("java/io/FileOutputStream", DoNotGenerateAcw = true)]
	public class FileOutputStream : Java.Lang.Object {
		readonly System.IO.Stream stream;

		public FileOutputStream (File file)
		{
			try {
				stream = new System.IO.FileStream (file.Path, System.IO.FileMode.Create, System.IO.FileAccess.Write);
			} catch (System.Exception e) when (e is System.IO.IOException || e is System.UnauthorizedAccessException) {
				throw new FileNotFoundException (file.Path + ": " + e.Message);
			}
		}

		/// <summary>
		/// Bytes are buffered until Flush or Close; Java's FileOutputStream writes each call
		/// straight through.
		/// </summary>
		public void Write (byte [] b) => stream.Write (b, 0, b.Length);
		public void Flush () => stream.Flush ();
		public void Close () => stream.Dispose ();
		protected override void Dispose (bool disposing) => stream.Dispose ();
	}
}
