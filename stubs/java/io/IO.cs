// Stands in for the J# runtime (java.io), which can't be had here: the exceptions, File, the print
// stream behind System.out/err and the Serializable marker.
namespace java.io
{
	/// <summary> Marks a class as serializable; it has no members.</summary>
	public interface Serializable
	{
	}

	public class IOException : java.lang.Exception
	{
		public IOException()
		{
		}

		public IOException(string message) : base(message)
		{
		}
	}

	public class FileNotFoundException : IOException
	{
		public FileNotFoundException(string message) : base(message)
		{
		}
	}

	/// <summary> Thrown when the input ends before a whole value was read.</summary>
	public class EOFException : IOException
	{
		public EOFException()
		{
		}
	}

	/// <summary> A path name in the file system.</summary>
	public class File
	{
		private readonly string path;

		public File(string pathname)
		{
			this.path = pathname;
		}

		/// <summary> Whether a file or directory of this name exists.</summary>
		public virtual bool exists()
		{
			return global::System.IO.File.Exists(path) || global::System.IO.Directory.Exists(path);
		}

		public virtual bool isDirectory()
		{
			return global::System.IO.Directory.Exists(path);
		}

		/// <summary> The names (not paths) of the entries of this directory, or null if it is not one.</summary>
		public virtual string[] list()
		{
			if (!global::System.IO.Directory.Exists(path))
			{
				return null;
			}
			string[] entries = global::System.IO.Directory.GetFileSystemEntries(path);
			for (int i = 0; i < entries.Length; i++)
			{
				entries[i] = global::System.IO.Path.GetFileName(entries[i]);
			}
			return entries;
		}

		/// <summary> The path name as given.</summary>
		public override string ToString()
		{
			return path;
		}
	}

	/// <summary> Prints text lines to the console's standard output or standard error, whichever
	/// writer the console has at the time of the call.
	/// </summary>
	public class PrintStream
	{
		private readonly bool error;

		internal PrintStream(bool error)
		{
			this.error = error;
		}

		private global::System.IO.TextWriter writer
		{
			get
			{
				return error ? global::System.Console.Error : global::System.Console.Out;
			}
		}

		public virtual void println(string s)
		{
			writer.WriteLine(s != null ? s : "null");
		}
	}
}
