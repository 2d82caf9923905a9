// Stands in for the J# runtime (java.io), which can't be had here: the byte streams. InputStream is a
// read-only System.IO.Stream, so a Java input stream goes wherever a .NET stream is expected.
using Stream = global::System.IO.Stream;
using NotSupportedException = global::System.NotSupportedException;

namespace java.io
{
	/// <summary> A read-only, forward-only stream of bytes.</summary>
	public abstract class InputStream : Stream
	{
		public override bool CanRead
		{
			get
			{
				return true;
			}
		}

		public override bool CanSeek
		{
			get
			{
				return false;
			}
		}

		public override bool CanWrite
		{
			get
			{
				return false;
			}
		}

		public override long Length
		{
			get
			{
				throw new NotSupportedException();
			}
		}

		public override long Position
		{
			get
			{
				throw new NotSupportedException();
			}
			set
			{
				throw new NotSupportedException();
			}
		}

		public override void Flush()
		{
		}

		public override long Seek(long offset, global::System.IO.SeekOrigin origin)
		{
			throw new NotSupportedException();
		}

		public override void SetLength(long value)
		{
			throw new NotSupportedException();
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			throw new NotSupportedException();
		}
	}

	/// <summary> Reads the bytes of a file; closing it closes the file.</summary>
	public class FileInputStream : InputStream
	{
		private readonly global::System.IO.FileStream file;

		/// <exception cref="FileNotFoundException">If the file does not exist or cannot be opened for reading.</exception>
		public FileInputStream(string name)
		{
			try
			{
				file = new global::System.IO.FileStream(name, global::System.IO.FileMode.Open, global::System.IO.FileAccess.Read, global::System.IO.FileShare.Read);
			}
			catch (global::System.IO.FileNotFoundException)
			{
				throw new FileNotFoundException(name + " (No such file or directory)");
			}
			catch (global::System.IO.DirectoryNotFoundException)
			{
				throw new FileNotFoundException(name + " (No such file or directory)");
			}
			catch (global::System.IO.IOException e)
			{
				throw new FileNotFoundException(name + " (" + e.Message + ")");
			}
			catch (global::System.UnauthorizedAccessException e)
			{
				throw new FileNotFoundException(name + " (" + e.Message + ")");
			}
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			return file.Read(buffer, offset, count);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				file.Dispose();
			}
			base.Dispose(disposing);
		}
	}

	/// <summary> Reads Java's big-endian binary values from an underlying stream; closing it closes
	/// that stream.
	/// </summary>
	public class DataInputStream : InputStream
	{
		private readonly Stream input;

		public DataInputStream(Stream input)
		{
			this.input = input;
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			return input.Read(buffer, offset, count);
		}

		/// <summary> Reads up to b.Length bytes into b.</summary>
		/// <returns> The number of bytes read, or -1 at the end of the input.</returns>
		public virtual int read(sbyte[] b)
		{
			if (b.Length == 0)
			{
				return 0;
			}
			int n = input.Read(global::System.Runtime.InteropServices.MemoryMarshal.Cast<sbyte, byte>(new global::System.Span<sbyte>(b)));
			return n == 0 ? -1 : n;
		}

		/// <exception cref="EOFException">At the end of the input.</exception>
		public virtual sbyte readByte()
		{
			int b = input.ReadByte();
			if (b < 0)
			{
				throw new EOFException();
			}
			return unchecked((sbyte) b);
		}

		/// <summary> Reads four bytes as a big-endian int.</summary>
		/// <exception cref="EOFException">If the input ends first.</exception>
		public virtual int readInt()
		{
			byte[] b = readFully(4);
			return (b[0] << 24) | (b[1] << 16) | (b[2] << 8) | b[3];
		}

		/// <summary> Reads a string in Java's modified UTF-8: a two-byte big-endian length, then that
		/// many bytes.
		/// </summary>
		/// <exception cref="EOFException">If the input ends first.</exception>
		/// <exception cref="IOException">If the bytes are not modified UTF-8.</exception>
		public virtual string readUTF()
		{
			byte[] len = readFully(2);
			byte[] b = readFully((len[0] << 8) | len[1]);
			char[] chars = new char[b.Length];
			int count = 0;
			int i = 0;
			while (i < b.Length)
			{
				int c = b[i];
				if (c < 0x80)
				{
					chars[count++] = (char) c;
					i++;
				}
				else if ((c & 0xE0) == 0xC0 && i + 1 < b.Length && (b[i + 1] & 0xC0) == 0x80)
				{
					chars[count++] = (char) (((c & 0x1F) << 6) | (b[i + 1] & 0x3F));
					i += 2;
				}
				else if ((c & 0xF0) == 0xE0 && i + 2 < b.Length && (b[i + 1] & 0xC0) == 0x80 && (b[i + 2] & 0xC0) == 0x80)
				{
					chars[count++] = (char) (((c & 0x0F) << 12) | ((b[i + 1] & 0x3F) << 6) | (b[i + 2] & 0x3F));
					i += 3;
				}
				else
				{
					throw new IOException("malformed input around byte " + i);
				}
			}
			return new string(chars, 0, count);
		}

		private byte[] readFully(int length)
		{
			byte[] b = new byte[length];
			int off = 0;
			while (off < length)
			{
				int n = input.Read(b, off, length - off);
				if (n <= 0)
				{
					throw new EOFException();
				}
				off += n;
			}
			return b;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				input.Dispose();
			}
			base.Dispose(disposing);
		}
	}

	/// <summary> A sink of bytes.</summary>
	public abstract class OutputStream
	{
		/// <summary> Writes the low eight bits of b.</summary>
		public abstract void write(int b);
	}

	/// <summary> Writes Java's big-endian binary values to an underlying output stream.</summary>
	public class DataOutputStream : OutputStream
	{
		private readonly OutputStream output;

		public DataOutputStream(OutputStream output)
		{
			this.output = output;
		}

		public override void write(int b)
		{
			output.write(b);
		}

		/// <summary> Writes v as four bytes, high byte first.</summary>
		public virtual void writeInt(int v)
		{
			write(v >> 24);
			write(v >> 16);
			write(v >> 8);
			write(v);
		}
	}
}
