// Stands in for the J# runtime (java.lang), which can't be had here: the number wrappers Integer and
// Byte (equal by value, printed in decimal), Long's parsing, and the static Character tests.
using CultureInfo = global::System.Globalization.CultureInfo;

namespace java.lang
{
	/// <summary> An int value as an object.</summary>
	public class Integer
	{
		private readonly int value;

		public Integer(int value)
		{
			this.value = value;
		}

		public virtual int intValue()
		{
			return value;
		}

		/// <summary> The low eight bits of the value.</summary>
		public virtual sbyte byteValue()
		{
			return unchecked((sbyte) value);
		}

		/// <summary> Parses a signed decimal integer.</summary>
		/// <exception cref="NumberFormatException">If the text is not a number that fits an int.</exception>
		public static int parseInt(string s)
		{
			return (int) Long.parse(s, 10, int.MinValue, int.MaxValue);
		}

		/// <summary> Parses decimal, hexadecimal ("0x", "0X" or "#") or octal (leading "0") text, with an
		/// optional sign.
		/// </summary>
		/// <exception cref="NumberFormatException">If the text is not a number that fits an int.</exception>
		public static Integer decode(string nm)
		{
			if (nm == null)
			{
				throw new NumberFormatException("null");
			}
			if (nm.Length == 0)
			{
				throw new NumberFormatException("Zero length string");
			}
			int radix = 10;
			int index = 0;
			bool negative = false;
			if (nm[0] == '-')
			{
				negative = true;
				index++;
			}
			else if (nm[0] == '+')
			{
				index++;
			}
			if (string.CompareOrdinal(nm, index, "0x", 0, 2) == 0 || string.CompareOrdinal(nm, index, "0X", 0, 2) == 0)
			{
				index += 2;
				radix = 16;
			}
			else if (string.CompareOrdinal(nm, index, "#", 0, 1) == 0)
			{
				index++;
				radix = 16;
			}
			else if (string.CompareOrdinal(nm, index, "0", 0, 1) == 0 && nm.Length > 1 + index)
			{
				index++;
				radix = 8;
			}
			if (index < nm.Length && (nm[index] == '-' || nm[index] == '+'))
			{
				throw new NumberFormatException("Sign character in wrong position");
			}
			long result = Long.parse(nm.Substring(index), radix, long.MinValue, long.MaxValue);
			result = negative ? -result : result;
			if (result < int.MinValue || result > int.MaxValue)
			{
				throw new NumberFormatException("For input string: \"" + nm + "\"");
			}
			return new Integer((int) result);
		}

		public static string toString(int i)
		{
			return i.ToString(CultureInfo.InvariantCulture);
		}

		/// <summary> The signed value in the given radix, with lower-case digits (radix 10 if the radix
		/// is outside 2..36).
		/// </summary>
		public static string toString(int i, int radix)
		{
			if (radix < 2 || radix > 36 || radix == 10)
			{
				return toString(i);
			}
			char[] buf = new char[33];
			int pos = buf.Length;
			bool negative = i < 0;
			if (!negative)
			{
				i = -i;
			}
			do
			{
				buf[--pos] = "0123456789abcdefghijklmnopqrstuvwxyz"[-(i % radix)];
				i = i / radix;
			}
			while (i != 0);
			if (negative)
			{
				buf[--pos] = '-';
			}
			return new string(buf, pos, buf.Length - pos);
		}

		/// <summary> The unsigned 32-bit pattern in base 16, lower case, without padding.</summary>
		public static string toHexString(int i)
		{
			return global::System.Convert.ToString(i, 16);
		}

		/// <summary> The unsigned 32-bit pattern in base 8, without padding.</summary>
		public static string toOctalString(int i)
		{
			return global::System.Convert.ToString(i, 8);
		}

		/// <summary> The unsigned 32-bit pattern in base 2, without padding.</summary>
		public static string toBinaryString(int i)
		{
			return global::System.Convert.ToString(i, 2);
		}

		public override bool Equals(object obj)
		{
			return obj is Integer && ((Integer) obj).value == value;
		}

		public override int GetHashCode()
		{
			return value;
		}

		public override string ToString()
		{
			return toString(value);
		}
	}

	/// <summary> A long value as an object.</summary>
	public class Long
	{
		private readonly long value;

		/// <summary> Parses a signed decimal long.</summary>
		/// <exception cref="NumberFormatException">If the text is not a number that fits a long.</exception>
		public Long(string s)
		{
			this.value = parse(s, 10, long.MinValue, long.MaxValue);
		}

		/// <summary> The low 32 bits of the value.</summary>
		public virtual int intValue()
		{
			return unchecked((int) value);
		}

		public static string toString(long i)
		{
			return i.ToString(CultureInfo.InvariantCulture);
		}

		/// <summary> Parses an optionally signed number in the given radix that lies within min..max.</summary>
		internal static long parse(string s, int radix, long min, long max)
		{
			if (s == null)
			{
				throw new NumberFormatException("null");
			}
			int i = 0;
			bool negative = false;
			if (s.Length > 0 && (s[0] == '-' || s[0] == '+'))
			{
				negative = s[0] == '-';
				i = 1;
			}
			if (i >= s.Length)
			{
				throw new NumberFormatException("For input string: \"" + s + "\"");
			}
			// The value is built as a negative number, whose range is the larger one.
			long limit = negative ? min : -max;
			long multmin = limit / radix;
			long result = 0;
			for (; i < s.Length; i++)
			{
				int digit = Character.digit(s[i], radix);
				if (digit < 0 || result < multmin)
				{
					throw new NumberFormatException("For input string: \"" + s + "\"");
				}
				result *= radix;
				if (result < limit + digit)
				{
					throw new NumberFormatException("For input string: \"" + s + "\"");
				}
				result -= digit;
			}
			return negative ? result : -result;
		}
	}

	/// <summary> A byte value as an object.</summary>
	public class Byte
	{
		private readonly sbyte value;

		public Byte(sbyte value)
		{
			this.value = value;
		}

		public virtual sbyte byteValue()
		{
			return value;
		}

		public override bool Equals(object obj)
		{
			return obj is Byte && ((Byte) obj).value == value;
		}

		public override int GetHashCode()
		{
			return value;
		}

		public override string ToString()
		{
			return value.ToString(CultureInfo.InvariantCulture);
		}
	}

	/// <summary> Character class tests.</summary>
	public static class Character
	{
		public static bool isDigit(char ch)
		{
			return char.IsDigit(ch);
		}

		public static bool isUpperCase(char ch)
		{
			return char.IsUpper(ch);
		}

		/// <summary> The value of the digit in the given radix, or -1.</summary>
		internal static int digit(char ch, int radix)
		{
			int d = -1;
			if (char.IsDigit(ch))
			{
				d = (int) char.GetNumericValue(ch);
			}
			else if (ch >= 'a' && ch <= 'z')
			{
				d = ch - 'a' + 10;
			}
			else if (ch >= 'A' && ch <= 'Z')
			{
				d = ch - 'A' + 10;
			}
			return d < radix ? d : -1;
		}
	}
}
