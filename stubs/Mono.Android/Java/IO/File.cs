// Stand-in for java.io.File: a path on the local disk, through System.IO.
using System;
using System.IO;
using System.Linq;
using Android.Runtime;

namespace Java.IO {
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object, ISerializable {
		public File (string pathname) { Path = pathname; }
		/// <summary>
		/// Path.Combine lets a rooted child replace the parent, here and below. Java appends it, so
		/// "/a" and "/b" give "/a/b".
		/// </summary>
		public File (File parent, string child) : this (System.IO.Path.Combine (parent.Path, child)) {}
		public File (string parent, string child) : this (System.IO.Path.Combine (parent, child)) {}

		public string Path { get; }
		public string Name => System.IO.Path.GetFileName (Path);
		/// <summary>
		/// GetFullPath drops "." and ".." segments, which Java's getAbsolutePath keeps.
		/// </summary>
		public string AbsolutePath => System.IO.Path.GetFullPath (Path);
		public File AbsoluteFile => new File (AbsolutePath);
		public bool IsFile => System.IO.File.Exists (Path);
		public bool IsDirectory => Directory.Exists (Path);

		public bool Exists () => IsFile || IsDirectory;
		public long Length () => IsFile ? new FileInfo (Path).Length : 0;
		public bool Mkdir () => !Exists () && Directory.Exists (System.IO.Path.GetDirectoryName (AbsolutePath)) && Directory.CreateDirectory (Path) != null;
		public bool Mkdirs () => !Exists () && Directory.CreateDirectory (Path) != null;
		public string [] List () => IsDirectory ? Directory.GetFileSystemEntries (Path).Select (System.IO.Path.GetFileName).ToArray () : null;
		public File [] ListFiles () => IsDirectory ? Directory.GetFileSystemEntries (Path).Select (p => new File (p)).ToArray () : null;

		public bool CreateNewFile ()
		{
			if (Exists ())
				return false;
			try {
				System.IO.File.Create (Path).Dispose ();
				return true;
			} catch (System.IO.IOException e) {
				throw new IOException (e.Message);
			} catch (UnauthorizedAccessException e) {
				throw new IOException (e.Message);
			}
		}

		/// <summary>Deletes a file or an empty directory; false when there is nothing to delete or the directory is not empty.</summary>
		public bool Delete ()
		{
			if (IsFile) {
				System.IO.File.Delete (Path);
				return true;
			}
			if (IsDirectory && !Directory.EnumerateFileSystemEntries (Path).Any ()) {
				Directory.Delete (Path);
				return true;
			}
			return false;
		}

		public override string ToString () => Path;
	}
}
