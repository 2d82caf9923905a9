// Stands in for the J# runtime (com.ms.vjsharp.*), which can't be had here: the helpers that the
// J# compiler's output calls for java.lang.Object and java.lang.String behaviour, and the attributes
// it writes on converted members.
namespace com.ms.vjsharp.util
{
	/// <summary> Present only so that the namespace exists for the code's using directives; nothing of
	/// it is used.
	/// </summary>
	public static class NamespaceAnchor
	{
	}
}

namespace com.ms.vjsharp.cor
{
	using AttributeTargets = global::System.AttributeTargets;

	/// <summary> The Java access flags of a converted member; nothing reads them.</summary>
	[global::System.AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Field)]
	public sealed class JavaFlagsAttribute : global::System.Attribute
	{
		public JavaFlagsAttribute(int flags)
		{
		}
	}

	/// <summary> The Java interfaces of a converted class, e.g. "1;java/io/Serializable;"; nothing reads them.</summary>
	[global::System.AttributeUsage(AttributeTargets.Class)]
	public sealed class JavaInterfacesAttribute : global::System.Attribute
	{
		public JavaInterfacesAttribute(string interfaces)
		{
		}
	}

	/// <summary> The checked exceptions a converted method declares; nothing reads them.</summary>
	[global::System.AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
	public sealed class JavaThrownExceptionsAttribute : global::System.Attribute
	{
		public JavaThrownExceptionsAttribute(string exceptions)
		{
		}
	}
}

namespace com.ms.vjsharp.lang
{
	/// <summary> java.lang.Object behaviour for converted classes.</summary>
	public static class ObjectImpl
	{
		private static readonly global::System.Reflection.MethodInfo shallowCopy = typeof(object).GetMethod("MemberwiseClone", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);

		/// <summary> Java's Object.clone(): a shallow copy of obj.</summary>
		/// <exception cref="java.lang.CloneNotSupportedException">If obj is not ICloneable (Java's Cloneable).</exception>
		public static object clone(object obj)
		{
			if (!(obj is global::System.ICloneable))
			{
				throw new java.lang.CloneNotSupportedException(obj.GetType().FullName);
			}
			return shallowCopy.Invoke(obj, null);
		}

		/// <summary> Java's Object.toString(): the full class name, "@" and the hash code in hex. It does
		/// not call obj.ToString().
		/// </summary>
		public static string jloToString(object obj)
		{
			return obj.GetType().FullName + "@" + obj.GetHashCode().ToString("x");
		}

		/// <summary> Java's Object.getClass().</summary>
		public static java.lang.Class getClass(object obj)
		{
			return java.lang.Class.FromType(obj.GetType());
		}
	}

	/// <summary> java.lang.String behaviour for converted code, with one byte per char (ISO-8859-1).</summary>
	public static class StringImpl
	{
		/// <summary> One byte per char; a char above 255 becomes '?'.</summary>
		public static sbyte[] getBytes(string str)
		{
			sbyte[] b = new sbyte[str.Length];
			for (int i = 0; i < str.Length; i++)
			{
				b[i] = unchecked((sbyte) (str[i] <= '\u00FF' ? str[i] : '?'));
			}
			return b;
		}

		/// <summary> One char per byte, the inverse of getBytes.</summary>
		public static string createString(sbyte[] bytes)
		{
			char[] c = new char[bytes.Length];
			for (int i = 0; i < bytes.Length; i++)
			{
				c[i] = (char) (bytes[i] & 0xFF);
			}
			return new string(c);
		}
	}
}
