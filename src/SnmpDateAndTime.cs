namespace zenvatix.snmp.mibs
{
	using System;
	using System.IO;
	using zenvatix.utils;

	[Serializable]
	public partial class SnmpDateAndTime : java.io.Serializable
	{
		/// <summary> The byte[] representation of the Date And Time value
		/// </summary>
		public sbyte[] byteArr = null;
		/// <summary> The String representation of the Date And Time value
		/// </summary>
		public string dateStr = null;
		/// <summary> The constructor taking the String representation of the DateAndTime value as argument.</summary>
		/// <param name="dateTime">- The String representation of the DateAndTime value
		/// </param>
		public SnmpDateAndTime(string dateTime)
		{
			string temp;
			// Only a quoted value that contains a colon is read as colon-separated hex octets,
			// such as "'07:c8:05:1a:0d:1e:0f:00'". Anything else is parsed as
			// "year-month-day,hour:min:sec.decisec" with an optional ",±hour:min" after it.
			if ((dateTime.StartsWith("'") && dateTime.EndsWith("'")) && (dateTime.IndexOf(":") != - 1))
			{
				// This removes one leading and one trailing quote, so "'07:c8'" becomes "07:c8".
				temp = dateTime.Substring(1, (dateTime.Length - 1) - (1));
				// Empty entries are dropped, so repeated colons never produce empty octets.
				string[] output = temp.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
				int count = output.Length;
				sbyte[] tempbyteArr = new sbyte[count];
				for (int i = 0; i < count; i++)
				{
					// Each token is read in base 16. A token that is not hex makes Convert throw
					// FormatException rather than ArgumentException.
					tempbyteArr[i] = (sbyte) System.Convert.ToInt32(output[i], 16);
				}
				// The string form is built from the result of properArray, while byteArr keeps the
				// octets exactly as they were parsed.
				sbyte[] temp1 = properArray(tempbyteArr);
				dateStr = convBytesToString(temp1);
				byteArr = new sbyte[count];
				Array.Copy(tempbyteArr, 0, byteArr, 0, count);
				
			}
			else
			{
				// The text is stored exactly as given. If any field fails a check below, the
				// constructor throws.
				dateStr = dateTime;
				System.String hVal;
				
				string[] dateTimeParts = dateTime.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
				if (dateTimeParts.Length < 2)
					throw new System.ArgumentException("Invalid DateAndTime value: the date, time and optional UTC direction values should be present in the DateAndTime value :" + dateTime);
				if (dateTimeParts.Length > 3)
					throw new System.ArgumentException("Invalid DateAndTime value: only the date, time and utc direction values are allowed :" + dateTime);
				System.String strDate = dateTimeParts[0];
				string[] hDate = strDate.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
				if (hDate.Length != 3)
					throw new System.ArgumentException("Wrong number of Date arguments: The year, month and day values should be present in the DateAndTime value :" + strDate);
				int dYear = System.Convert.ToInt32(hDate[0]);
				isValidYear(dYear);
				
				// The year is written as exactly four hex digits and every later field as exactly
				// two. These fixed widths are what let the pair loop at the end cut the string
				// back into octets. For example, 1992 is "7c8", padded to "07c8".
				System.String hYear = System.Convert.ToString(dYear, 16);
				System.Text.StringBuilder tYear = new System.Text.StringBuilder(hYear);
				for (int j = 0; j < 4 - hYear.Length; j++)
					tYear.Insert(0, 0);
				hYear = tYear.ToString();
				int dMon = System.Convert.ToInt32(hDate[1]);
				isValidMonth(dMon);
				System.String hMon = System.Convert.ToString(dMon, 16);
				System.Text.StringBuilder tMon = new System.Text.StringBuilder(hMon);
				for (int j = 0; j < 2 - hMon.Length; j++)
					tMon.Insert(0, 0);
				hMon = tMon.ToString();
				int dDate = System.Convert.ToInt32(hDate[2]);
				isValidDay(dDate);
				System.String hDate1 = System.Convert.ToString(dDate, 16);
				System.Text.StringBuilder tDate = new System.Text.StringBuilder(hDate1);
				for (int j = 0; j < 2 - hDate1.Length; j++)
					tDate.Insert(0, 0);
				hDate1 = tDate.ToString();
				System.String strTime = dateTimeParts[1];
				// Splitting on both ':' and '.' turns "13:30:15.0" into four fields, so the
				// decisecond must always be given.
				string[] hTime = strTime.Split(new char[] { ':', '.' }, StringSplitOptions.RemoveEmptyEntries);
				if (hTime.Length != 4)
					throw new System.ArgumentException("Wrong number of Time arguments: the hour,minute,second and decisecond values should be present in the DateAndTime value :" + strTime);
				int dHour = System.Convert.ToInt32(hTime[0]);
				isValidHour(dHour);
				System.String hHour = System.Convert.ToString(dHour, 16);
				System.Text.StringBuilder tHour = new System.Text.StringBuilder(hHour);
				for (int j = 0; j < 2 - hHour.Length; j++)
					tHour.Insert(0, 0);
				hHour = tHour.ToString();
				int dMin = System.Convert.ToInt32(hTime[1]);
				isValidMin(dMin);
				System.String hMin = System.Convert.ToString(dMin, 16);
				System.Text.StringBuilder tMin = new System.Text.StringBuilder(hMin);
				for (int j = 0; j < 2 - hMin.Length; j++)
					tMin.Insert(0, 0);
				hMin = tMin.ToString();
				int dSec = System.Convert.ToInt32(hTime[2]);
				isValidSec(dSec);
				System.String hSec = System.Convert.ToString(dSec, 16);
				System.Text.StringBuilder tSec = new System.Text.StringBuilder(hSec);
				for (int j = 0; j < 2 - hSec.Length; j++)
					tSec.Insert(0, 0);
				hSec = tSec.ToString();
				int dDsec = System.Convert.ToInt32(hTime[3]);
				isValidDsec(dDsec);
				System.String hDsec = System.Convert.ToString(dDsec, 16);
				System.Text.StringBuilder tDsec = new System.Text.StringBuilder(hDsec);
				for (int j = 0; j < 2 - hDsec.Length; j++)
					tDsec.Insert(0, 0);
				hDsec = tDsec.ToString();
				
				System.String hUtc = null;
				
				if (dateTimeParts.Length > 2)
				{
					// contains UTC
					System.String strUtc = dateTimeParts[2];
					string[] hUtcArr = strUtc.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
					if (hUtcArr.Length != 2)
						throw new System.ArgumentException("Wrong number of UTC arguments : the hour and minutes values should be present in the DateAndTime value :" + strUtc);
					hUtc = null;
					
					char dir = ' ';
					if ((strUtc.IndexOf("+") != - 1))
					{
						// The direction octet holds the character code of the sign, 0x2b for '+'
						// and 0x2d for '-'. These are the values convBytesToString turns back into
						// the sign.
						hUtc = "2b";
						dir = '+';
					}
					else if ((strUtc.IndexOf("-") != - 1))
					{
						hUtc = "2d";
						dir = '-';
					}
					// If the third part holds neither sign, dir is still a space and this check
					// throws.
					isValidDir(dir);
					// This drops the first character on the assumption that it is the sign, so the
					// sign must lead the offset, as in "+5:30".
					strUtc = strUtc.Substring(1);
					string[] hUtcArr1 = strUtc.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
					int dHUtc = System.Convert.ToInt32(hUtcArr1[0]);
					isValidHutc(dHUtc);
					System.String hHUtc = System.Convert.ToString(dHUtc, 16);
					System.Text.StringBuilder tHUtc = new System.Text.StringBuilder(hHUtc);
					for (int j = 0; j < 2 - hHUtc.Length; j++)
						tHUtc.Insert(0, 0);
					hHUtc = tHUtc.ToString();
					int dMUtc = System.Convert.ToInt32(hUtcArr1[1]);
					isValidMutc(dMUtc);
					System.String hMUtc = System.Convert.ToString(dMUtc, 16);
					System.Text.StringBuilder tMUtc = new System.Text.StringBuilder(hMUtc);
					for (int j = 0; j < 2 - hMUtc.Length; j++)
						tMUtc.Insert(0, 0);
					hMUtc = tMUtc.ToString();
					
					
					// The array holds 11 octets when an offset is given and 8 when it is not. Its
					// length is the only record of which form was supplied.
					byteArr = new sbyte[11];
					hVal = hYear + hMon + hDate1 + hHour + hMin + hSec + hDsec + hUtc + hHUtc + hMUtc;
				}
				else
				{
					byteArr = new sbyte[8];
					hVal = hYear + hMon + hDate1 + hHour + hMin + hSec + hDsec;
				}
				
				// Each pair of hex digits becomes one octet, so the 16 or 22 digits built above
				// fill the 8 or 11 slots of byteArr. For example, "1992-5-26,13:30:15.0" gives
				// "07c8051a0d1e0f00", which is stored as 07 c8 05 1a 0d 1e 0f 00.
				for (int i = 0; i < hVal.Length - 1; i += 2)
				{
					System.String res = hVal.Substring(i, (i + 2) - (i));
					// Values above 0x7f wrap to negative sbyte values, so 0xc8 is stored as -56.
					sbyte byteVal = (sbyte) (Convert.ToInt32(res, 16));
					byteArr[i / 2] = byteVal;
				}
			}
		}
		/// <summary> The constructor taking the byte[] representation of the Date And Time 
		/// value as argument.
		/// 
		/// </summary>
		/// <param name="bytes">- The byte[] representation of the DateAndTime value 
		/// </param>
		public SnmpDateAndTime(sbyte[] bytes)
		{
			
			// Validation runs on the converted array before anything is stored, so an invalid
			// value throws and no object is produced. byteArr then receives a copy of the caller's
			// octets, not of the converted array.
			sbyte[] proper = properArray(bytes);
			dateStr = convBytesToString(proper);
			
			int len = bytes.Length;
			byteArr = new sbyte[len];
			Array.Copy(bytes, 0, byteArr, 0, bytes.Length);
		}
		/// <summary> Returns the byte[] representation of the Date And Time value</summary>
		/// <returns> The byte[] representation of the Date And Time value
		/// </returns>
		
		public virtual sbyte[] byteValue()
		{
			// This returns the stored array itself, so changes made through it are not reflected
			// in the string form.
			return byteArr;
		}
		/// <summary> Returns the String representation of the Date And Time value</summary>
		/// <returns> The String representation of the Date And Time value 
		/// </returns>
		
		public override string ToString()
		{
			return dateStr;
		}
		/// <summary> Splits each octet into its two hex digits, the high digit first, so that 8
		/// octets give the 16 elements and 11 octets the 22 elements that convBytesToString reads.
		/// For example, 07 c8 becomes 0, 7, 12, 8.</summary>
		/// <param name="octets">- The byte[] representation of the DateAndTime value
		/// </param>
		/// <returns> One element per hex digit
		/// </returns>
		
		public virtual sbyte[] properArray(sbyte[] octets)
		{
			sbyte[] proper = new sbyte[octets.Length * 2];
			for (int i = 0; i < octets.Length; i++)
			{
				proper[2 * i] = (sbyte) ((octets[i] >> 4) & 15);
				proper[2 * i + 1] = (sbyte) (octets[i] & 15);
			}
			return proper;
		}
		/// <summary> Converts the given DateAndTime byte[] value to its String representation.</summary>
		/// <param name="bytes">- The byte[] representation of Date and Time value
		/// </param>
		/// <returns> The String representation of the Date and Time value
		/// </returns>
		
		public virtual string convBytesToString(sbyte[] bytes)
		{
			// Each element is read as a single hex digit, two digits per octet. Sixteen elements
			// stand for the 8-octet form and 22 for the 11-octet form, which is why the error
			// below speaks of 8 or 11.
			switch (bytes.Length)
			{
				
				case 16:  // without the UTC direction
				case 22:  // with the UTC direction
					string yr = "";
					// The year takes four digits, most significant first. For example, 0, 7, 12, 8
					// gives 7*256 + 12*16 + 8 = 1992.
					int year = bytes[0] * 4096 + bytes[1] * 256 + bytes[2] * 16 + bytes[3];
					isValidYear(year);
					// Fields are written without zero padding, so the result reads like
					// "1992-5-26,13:30:15.0". This is the same layout the text constructor
					// accepts.
					yr = yr + year + "-";
					int mon = bytes[4] * 16 + bytes[5];
					isValidMonth(mon);
					yr = yr + mon + "-";
					int day = bytes[6] * 16 + bytes[7];
					isValidDay(day);
					yr = yr + day + ",";
					int hour = bytes[8] * 16 + bytes[9];
					isValidHour(hour);
					yr = yr + hour + ":";
					int min = bytes[10] * 16 + bytes[11];
					isValidMin(min);
					yr = yr + min + ":";
					int second = bytes[12] * 16 + bytes[13];
					isValidSec(second);
					yr = yr + second + ".";
					int deci = bytes[14] * 16 + bytes[15];
					isValidDsec(deci);
					yr = yr + deci;
					if (bytes.Length > 16 && bytes.Length != 32)
					{ //  with UTC dir
						yr = yr + ",";
						
						
						// The two digits form the character code of the sign. For example, 2, 11
						// gives 43, which is '+', and 2, 13 gives 45, which is '-'.
						char tempDir = (char) (bytes[16] * 16 + bytes[17]);
						isValidDir(tempDir);
						
						yr = yr + tempDir;
						int tempHourOffset = bytes[18] * 16 + bytes[19];
						isValidHutc(tempHourOffset);
						yr = yr + tempHourOffset + ":";
						int tempMinOffset = bytes[20] * 16 + bytes[21];
						isValidMutc(tempMinOffset);
						yr = yr + tempMinOffset;
					}
					return yr;
				}
			MibOperations.debugPrint(zenvatix.utils.SnmpUtils.GetString("Exception:SnmpDataAndTime:The byte [] length should be either 8 or 11"));
			throw new System.ArgumentException(zenvatix.utils.SnmpUtils.GetString("The byte [] length should be either 8 or 11"));
		}
		/// <summary> This method will check whether the given year value is valid or not
		/// 
		/// </summary>
		/// <param name="year">- year component value
		/// 
		/// </param>
		/// <throws>  IllegalArgument if year value is not a valid year</throws>
		private void  isValidYear(int year)
		{
			if (year >= 0 && year <= 65536)
				return ;
			else
			{
				MibOperations.debugPrint(zenvatix.utils.SnmpUtils.GetString("Exception: SnmpDataAndTime: Not a valid year"));
				throw new System.ArgumentException(zenvatix.utils.SnmpUtils.GetString("Not a valid year"));
			}
		}
		/// <summary> This method will check whether the given month value is valid or not
		/// 
		/// </summary>
		/// <param name="mon">- month component value
		/// 
		/// </param>
		/// <throws>  IllegalArgument if month value is not a valid month </throws>
		private void  isValidMonth(int mon)
		{
			if (mon >= 1 && mon <= 12)
				return ;
			else
			{
				MibOperations.debugPrint(zenvatix.utils.SnmpUtils.GetString("Exception: SnmpDataAndTime: Not a valid month"));
				throw new System.ArgumentException(zenvatix.utils.SnmpUtils.GetString("Not a valid month"));
			}
		}
		/// <summary> This method will check whether the given day value is valid or not
		/// 
		/// </summary>
		/// <param name="day">- day component value
		/// 
		/// </param>
		/// <throws>  IllegalArgument if day value is not a valid day </throws>
		private void  isValidDay(int day)
		{
			if (day >= 1 && day <= 31)
				return ;
			else
			{
				MibOperations.debugPrint(zenvatix.utils.SnmpUtils.GetString("Exception: SnmpDataAndTime: Not a valid date"));
				throw new System.ArgumentException(zenvatix.utils.SnmpUtils.GetString("Not a valid date"));
			}
		}
		/// <summary> This method will check whether the given hour value is valid or not
		/// 
		/// </summary>
		/// <param name="hour">- hour component value
		/// 
		/// </param>
		/// <throws>  IllegalArgumentException if hour value is not a valid hour</throws>
		private void  isValidHour(int hour)
		{
			if (hour >= 0 && hour <= 23)
				return ;
			else
			{
				MibOperations.debugPrint(zenvatix.utils.SnmpUtils.GetString("Exception: SnmpDataAndTime: Not a valid hour"));
				throw new System.ArgumentException(zenvatix.utils.SnmpUtils.GetString("Not a valid hour"));
			}
		}
		/// <summary> This method will check whether the given minute value is valid or not
		/// 
		/// </summary>
		/// <param name="min">- minute component value
		/// 
		/// </param>
		/// <throws>  IllegalArgumentException if minute value is not a valid minute</throws>
		private void  isValidMin(int min)
		{
			if (min >= 0 && min <= 59)
				return ;
			else
			{
				MibOperations.debugPrint(zenvatix.utils.SnmpUtils.GetString("Exception: SnmpDataAndTime: Not a valid minute"));
				throw new System.ArgumentException(zenvatix.utils.SnmpUtils.GetString("Not a valid minute"));
			}
		}
		/// <summary> This method will check whether the given second value is valid or not.
		/// 
		/// </summary>
		/// <param name="sec">- second component value
		/// 
		/// </param>
		/// <throws>  IllegalArgument if second value is not a valid second </throws>
		private void  isValidSec(int sec)
		{
			// The upper bound is 60, so a leap second is accepted.
			if (sec >= 0 && sec <= 60)
				return ;
			else
			{
				MibOperations.debugPrint(zenvatix.utils.SnmpUtils.GetString("Exception: SnmpDataAndTime: Not a valid second"));
				throw new System.ArgumentException(zenvatix.utils.SnmpUtils.GetString("Not a valid second"));
			}
		}
		/// <summary> This method will check whether the given DeciSecond value is valid or not.
		/// 
		/// </summary>
		/// <param name="dsec">- DeciSecond component value
		/// 
		/// </param>
		/// <throws>  IllegalArgument if DeciSecond value is not a valid DeciSecond </throws>
		private void  isValidDsec(int dsec)
		{
			// Only a single decimal digit, 0 through 9, is allowed.
			if (dsec >= 0 && dsec <= 9)
				return ;
			else
			{
				MibOperations.debugPrint(zenvatix.utils.SnmpUtils.GetString("Exception: SnmpDataAndTime: Not a valid deci second"));
				throw new System.ArgumentException(zenvatix.utils.SnmpUtils.GetString("Not a valid deci second"));
			}
		}
		/// <summary> This method will check whether the given direction value is a valid value or not
		/// 
		/// </summary>
		/// <param name="dir">- Direction from UTC
		/// 
		/// </param>
		/// <throws>  IllegalArgument if direction value is not a valid value </throws>
		private void  isValidDir(char dir)
		{
			// Only the two sign characters pass this check. The string constructor passes a space
			// when no sign was found, so that case fails here.
			if (dir == '+' || dir == '-')
				return ;
			else
			{
				MibOperations.debugPrint(zenvatix.utils.SnmpUtils.GetString("Exception: SnmpDataAndTime: Not a valid direction"));
				throw new System.ArgumentException(zenvatix.utils.SnmpUtils.GetString("Not a valid direction"));
			}
		}
		/// <summary> This method will check wheter the given Hour From UTC value is a Valid value or not.
		/// 
		/// </summary>
		/// <param name="hutc">- Hour From UTC component 
		/// 
		/// </param>
		/// <throws>  IllegalArgument if hour from UTC value is not a valid value </throws>
		private void  isValidHutc(int hutc)
		{
			// The offset may be up to 13 hours in either direction; the sign is checked
			// separately.
			if (hutc >= 0 && hutc <= 13)
				return ;
			else
			{
				MibOperations.debugPrint(zenvatix.utils.SnmpUtils.GetString("Exception: SnmpDataAndTime: Not a valid hour"));
				throw new System.ArgumentException(zenvatix.utils.SnmpUtils.GetString("Not a valid hour"));
			}
		}
		/// <summary> This method will check whether the given minute from UTC value is  a valid
		///  value or not
		/// 
		/// </summary>
		/// <param name="mutc">- minute from UTC component
		/// </param>
		/// <throws>  IllegalArgument if minute from UTC component is not a valid value </throws>
		private void  isValidMutc(int mutc)
		{
			if (mutc >= 0 && mutc <= 59)
				return ;
			else
			{
				MibOperations.debugPrint(zenvatix.utils.SnmpUtils.GetString("Exception: SnmpDataAndTime: Not a valid minute"));
				throw new System.ArgumentException(zenvatix.utils.SnmpUtils.GetString("Not a valid minute"));
			}
		}
		/// <summary>
		/// This is a shallow copy, so the clone shares byteArr with this instance.
		/// </summary>
		public virtual object Clone()
		{
			return this.MemberwiseClone();
		}
	}
}
