// Stands in for the J# runtime (java.lang), which can't be had here: the throwable classes the code
// throws, catches or derives from, mapped onto System.Exception.
namespace java.lang
{
	/// <summary> Java's Throwable as a .NET exception. getMessage() gives the message passed to the
	/// constructor (null for none), and the .NET Message gives getMessage(), so overrides of getMessage
	/// are seen by .NET callers too.
	/// </summary>
	public class Throwable : global::System.Exception
	{
		private string detailMessage;

		public Throwable()
		{
		}

		public Throwable(string message) : base(message)
		{
			this.detailMessage = message;
		}

		/// <summary> Returns the message given to the constructor, or null.</summary>
		public virtual string getMessage()
		{
			return detailMessage;
		}

		public override string Message
		{
			get
			{
				return getMessage();
			}
		}

		/// <summary> Writes this throwable and its stack trace to the standard error stream.</summary>
		public virtual void printStackTrace()
		{
			global::System.Console.Error.WriteLine(ToString());
			if (StackTrace != null)
			{
				global::System.Console.Error.WriteLine(StackTrace);
			}
		}

		/// <summary> Java's object clone: a shallow copy of this throwable.</summary>
		public new virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}

		/// <summary> The class name, followed by ": " and the message when there is one.</summary>
		public override string ToString()
		{
			string message = getMessage();
			return message != null ? GetType().FullName + ": " + message : GetType().FullName;
		}
	}

	public class Exception : Throwable
	{
		public Exception()
		{
		}

		public Exception(string message) : base(message)
		{
		}
	}

	public class Error : Throwable
	{
		public Error()
		{
		}

		public Error(string message) : base(message)
		{
		}
	}

	public class RuntimeException : Exception
	{
		public RuntimeException()
		{
		}

		public RuntimeException(string message) : base(message)
		{
		}
	}

	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException()
		{
		}

		public IllegalArgumentException(string message) : base(message)
		{
		}
	}

	public class NumberFormatException : IllegalArgumentException
	{
		public NumberFormatException(string message) : base(message)
		{
		}
	}

	public class NegativeArraySizeException : RuntimeException
	{
		public NegativeArraySizeException()
		{
		}
	}

	public class CloneNotSupportedException : Exception
	{
		public CloneNotSupportedException(string message) : base(message)
		{
		}
	}
}
