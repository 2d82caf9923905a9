// Stands in for the J# runtime (java.lang), which can't be had here: System, StringBuffer and Class.
namespace java.lang
{
	/// <summary> The clock, a few system properties, the standard streams and exit.</summary>
	public static class System
	{
		/// <summary> Writes to the console's standard output.</summary>
		public static readonly java.io.PrintStream @out = new java.io.PrintStream(false);

		/// <summary> Writes to the console's standard error.</summary>
		public static readonly java.io.PrintStream err = new java.io.PrintStream(true);

		/// <summary> Milliseconds since 1970-01-01 UTC.</summary>
		public static long currentTimeMillis()
		{
			return global::System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
		}

		/// <summary> The value of a system property, or def when it is not known. The one property known
		/// is "line.separator".
		/// </summary>
		public static string getProperty(string key, string def)
		{
			return key == "line.separator" ? global::System.Environment.NewLine : def;
		}

		/// <summary> Ends the process with the given status.</summary>
		public static void exit(int status)
		{
			global::System.Environment.Exit(status);
		}
	}

	/// <summary> A growable string.</summary>
	public class StringBuffer
	{
		private readonly global::System.Text.StringBuilder buffer = new global::System.Text.StringBuilder();

		public StringBuffer()
		{
		}

		public virtual StringBuffer append(string str)
		{
			buffer.Append(str != null ? str : "null");
			return this;
		}

		public virtual StringBuffer append(char c)
		{
			buffer.Append(c);
			return this;
		}

		public override string ToString()
		{
			return buffer.ToString();
		}
	}

	/// <summary> The class of an object, as far as the code uses it: its name and its resources.</summary>
	public class Class
	{
		private readonly global::System.Type type;

		private Class(global::System.Type type)
		{
			this.type = type;
		}

		public static Class FromType(global::System.Type type)
		{
			return new Class(type);
		}

		/// <summary> Finds a resource file beside the assembly that defines this class (a leading "/" is
		/// ignored).
		/// </summary>
		/// <returns> A file URL, or null when there is no such file.</returns>
		public virtual java.net.URL getResource(string name)
		{
			string dir = global::System.IO.Path.GetDirectoryName(type.Assembly.Location);
			if (string.IsNullOrEmpty(dir))
			{
				dir = global::System.AppContext.BaseDirectory;
			}
			string path = global::System.IO.Path.GetFullPath(global::System.IO.Path.Combine(dir, name.TrimStart('/')));
			if (!global::System.IO.File.Exists(path))
			{
				return null;
			}
			return new java.net.URL(new global::System.Uri(path).AbsoluteUri);
		}

		/// <summary> "class " or "interface " and the full type name.</summary>
		public override string ToString()
		{
			return (type.IsInterface ? "interface " : "class ") + type.FullName;
		}
	}
}
