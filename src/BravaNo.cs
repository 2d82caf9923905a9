namespace zenvatix.snmp.mibs
{
	using System;
	using System.IO;
	using zenvatix.utils;

	/// <summary>
	/// Holds one object group. Every field is public and may be set directly; the getters return
	/// the fields unchanged. Name, status, description, reference and both OID strings stay null
	/// until they are assigned.
	/// </summary>
	[Serializable]
	public class ObjectGroup : java.io.Serializable
	{
		/// <summary> The name of this group.
		/// </summary>
		public string name;
		
		/// <summary> The status of this group.
		/// </summary>
		public string status;
		
		/// <summary> The description of this group.
		/// </summary>
		public string description;
		
		/// <summary> The reference of this group.
		/// </summary>
		public string reference;
		
		/// <summary> The symbolic representation of the complete the OID 
		/// </summary>
		public string OIDString = null;
		
		/// <summary> The numeric representation of the complete the OID 
		/// </summary>
		public string numOid = null;
		
		/// <summary> The objects of this group.
		/// </summary>
		public java.util.Vector objects;
		
		/// <summary> Initializes a new group with an empty list of objects.
		/// </summary>
		public ObjectGroup()
		{
			// After this constructor, objects is empty rather than null.
			objects = new java.util.Vector();
		}
		
		/// <summary> Returns the Group name.
		/// </summary>
		public virtual string getName()
		{
			string name_Renamed = name;
			return name_Renamed;
		}
		
		/// <summary> Returns the Vector containing the Objects that are represented 
		/// by this group.
		/// </summary>
		public virtual java.util.Vector getObjects()
		{
			// The live Vector is returned, so callers that change it change this group.
			java.util.Vector objects_Renamed = objects;
			return objects_Renamed;
		}
		
		/// <summary> Returns the Status of the Group.
		/// </summary>
		public virtual string getStatus()
		{
			string status_Renamed = status;
			return status_Renamed;
		}
		
		/// <summary> Returns the Description of the Group.
		/// </summary>
		public virtual string getDescription()
		{
			string description_Renamed = description;
			return description_Renamed;
		}
		
		/// <summary> Returns the Reference of the Group.
		/// </summary>
		public virtual string getReference()
		{
			string reference_Renamed = reference;
			return reference_Renamed;
		}
		
		/// <summary> Returns the Group name.
		/// </summary>
		public override string ToString()
		{
			string name_Renamed = name;
			return name_Renamed;
		}
		
		/// <summary> Returns the Symbolic representation of the complete OID
		/// </summary>
		public virtual string getOIDString()
		{
			string oid = OIDString;
			return oid;
		}
		
		/// <summary> Returns the numerical representation of the complete numeric OID
		/// </summary>
		public virtual string getNumberedOIDString()
		{
			string oid = numOid;
			return oid;
		}
		/// <summary>
		/// This is a shallow copy, so the clone shares the same objects Vector. Adding to one
		/// group's objects shows in the other.
		/// </summary>
		public virtual object Clone()
		{
			return this.MemberwiseClone();
		}
	}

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
				
				string[] hexArr = dateTime.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
				if (hexArr.Length < 2)
					throw new System.ArgumentException("Invalid DateAndTime value: the date, time and optional UTC direction values should be present in the DateAndTime value :" + dateTime);
				if (hexArr.Length > 3)
					throw new System.ArgumentException("Invalid DateAndTime value: only the date, time and utc direction values are allowed :" + dateTime);
				System.String strDate = hexArr[0];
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
				System.String strTime = hexArr[1];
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
				
				if (hexArr.Length > 2)
				{
					// contains UTC
					System.String strUtc = hexArr[2];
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
			sbyte[] temp = byteArr;
			return temp;
		}
		/// <summary> Returns the String representation of the Date And Time value</summary>
		/// <returns> The String representation of the Date And Time value 
		/// </returns>
		
		public override string ToString()
		{
			string temp = dateStr;
			return temp;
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
namespace zenvatix.snmp.mibs.mibparser
{
	using System;
	/// <summary>
	/// This interface represents the base construct 
	/// for a new data type defined in a MIB file.
	/// The new data type can be,
	///  <UL>
	///	<LI>Sequence
	///	<LI>SequenceOf
	///	<LI>TextualConvention
	///  </UL>
	/// </summary>
	public interface BaseSyntax
	{
		/// <summary> Representation of a null value.
		/// </summary>
		static readonly string NullString = "";
		
		/// <summary>
		/// Gets the syntax object of this syntax
		/// </summary>
		/// <returns>  the syntax object of this syntax
		/// </returns>
		/// <since>  3.8 (BS)
		/// </since>
		BaseSyntax getSyntax();
		
		/// <summary>
		/// Sets the allowable range values or size values for this syntax
		/// </summary>
		/// <param name="list">- the range values or size values for this syntax
		/// 
		/// </param>
		/// <since>  3.8 (BS)
		/// </since>
		void setRange(RangeList list);
		
		/// <summary>
		/// Gets the allowable range values or size values for this syntax
		/// </summary>
		/// <returns>  the range values or size values for this syntax
		/// </returns>
		/// <since>  3.8 (BS)
		/// </since>
		RangeList getRange();
		
		/// <summary>
		/// Returns the type of this syntax
		/// </summary>
		/// <returns>  the type of this syntax
		/// </returns>
		/// <since>  3.8 (BS)
		/// </since>
		int getType();
		
		/// <summary>
		/// Returns the name of this syntax
		/// </summary>
		/// <returns>  the name of this syntax
		/// </returns>
		/// <since>  3.8 (BS)
		/// </since>
		string getName();
		
		/// <summary>
		/// Writes the structure of this syntax to output streams
		/// </summary>
		/// <param name="outp">the stream to which the structure of the actual variable
		/// binding should be written. This stream is used in
		/// "indexing" when dealing with the OidRepository. The structure of the
		/// syntax is stored in the output stream as a string.
		/// </param>
		/// <param name="descOutp">The stream to which the description of the OID has also to
		/// be stored. This object Description of syntax is stored in the stream
		/// as a string
		/// 
		/// </param>
		/// <throws>IOException if there is error in writing.</throws>
		void  writeElements(java.io.DataOutputStream outp, java.io.DataOutputStream descOutp);
	}
	
	/// <summary> The following interface defines various constants that are used at
	/// different places within the MIB parser and builder.
	/// </summary>
	public interface MIBConstants
	{
		//Constants for types of Constructs
		//(for members of MacroConstruct)
		/// <summary> A constant that specifies that the construct is an OBJECT-IDENTIFIER
		/// construct
		/// 
		/// </summary>
		/// <since>  3.8 (BS)
		/// </since>
		const int OBJECT_IDENTIFIER = 1;
		/// <summary> A constant that specifies that the construct is an TEXTUAL-CONVENTION
		/// construct
		/// 
		/// </summary>
		/// <since>  3.8 (BS)
		/// </since>
		const int TEXTUAL_CONVENTION = 2;
		/// <summary> A constant that specifies that the construct is an TRAP-TYPE
		/// construct
		/// 
		/// </summary>
		/// <since>  3.8 (BS)
		/// </since>
		const int TRAP_TYPE = 3;
		/// <summary> A constant that specifies that the construct is an SEQUENCE
		/// construct
		/// 
		/// </summary>
		/// <since>  3.8 (BS)
		/// </since>
		const int SEQUENCE = 4;
		/// <summary> A constant that specifies that the construct is an OBJECT-TYPE
		/// construct
		/// 
		/// </summary>
		/// <since>  3.8 (BS)
		/// </since>
		const int OBJECT_TYPE = 32;
		/// <summary> A constant that specifies that the construct is an AGENT-CAPABILITIES
		/// construct
		/// 
		/// </summary>
		/// <since>  3.8 (BS)
		/// </since>
		const int AGENT_CAPABILITIES = 33;
		/// <summary> A constant that specifies that the construct is an MODULE-IDENTITY
		/// construct
		/// 
		/// </summary>
		/// <since>  3.8 (BS)
		/// </since>
		const int MODULE_IDENTITY = 34;
		/// <summary> A constant that specifies that the construct is an OBJECT-IDENTITY
		/// construct
		/// 
		/// </summary>
		/// <since>  3.8 (BS)
		/// </since>
		const int OBJECT_IDENTITY = 35;
		/// <summary> A constant that specifies that the construct is an NOTIFICATION-TYPE
		/// construct
		/// 
		/// </summary>
		/// <since>  3.8 (BS)
		/// </since>
		const int NOTIFICATION_TYPE = 36;
		/// <summary> A constant that specifies that the construct is an OBJECT-GROUP
		/// construct
		/// 
		/// </summary>
		/// <since>  3.8 (BS)
		/// </since>
		const int OBJECT_GROUP = 37;
		/// <summary> A constant that specifies that the construct is an MODULE-COMPLIANCE
		/// construct
		/// 
		/// </summary>
		/// <since>  3.8 (BS)
		/// </since>
		const int MODULE_COMPLIANCE = 38;
		/// <summary> A constant that specifies that the construct is an NOTIFICATION-GROUP
		/// construct
		/// 
		/// </summary>
		/// <since>  3.8 (BS)
		/// </since>
		const int NOTIFICATION_GROUP = 39;
		
		//Constants for Numeric Types. These are also used in the PrimitiveSyntax and the
		//AdvancedSyntax classes.
		const int INTEGER = 64;
		/// <summary>
		/// Numeric types take the values 64 to 72. COUNTER64 is 72 and TIMETICKS is 71, so the
		/// values do not follow declaration order.
		/// </summary>
		const int INTEGER32 = 65;
		const int UNSIGNED32 = 66;
		const int GAUGE = 67;
		const int GAUGE32 = 68;
		const int COUNTER = 69;
		const int COUNTER32 = 70;
		const int COUNTER64 = 72;
		const int TIMETICKS = 71;
		
		//Constants for Other Allowed types
		const int OCTETSTRING = 96;
		/// <summary>
		/// The other types continue from OCTETSTRING at 96 through NULL at 101.
		/// </summary>
		const int IPADDRESS = 97;
		const int OPAQUE = 98;
		const int NETWORKADDRESS = 99;
		const int BITSTRING = 100;
		const int NULL = 101;
		
		//Constants for Status
		const int STATUS_MANDATORY = 0;
		/// <summary>
		/// Status values start at 0 and are consecutive.
		/// </summary>
		const int STATUS_CURRENT = 1;
		const int STATUS_OPTIONAL = 2;
		const int STATUS_DEPRECATED = 3;
		const int STATUS_OBSOLETE = 4;
		
		//Constants for Access
		const int ACCESS_NOT_ACCESSIBLE = 0;
		/// <summary>
		/// Access values start at 0 and are consecutive.
		/// </summary>
		const int ACCESS_READ_ONLY = 1;
		const int ACCESS_READ_WRITE = 2;
		const int ACCESS_WRITE_ONLY = 3;
		const int ACCESS_READ_CREATE = 4;
		const int ACCESS_ACCESSIBLE_FOR_NOTIFY = 5;
		const int ACCESS_NOT_IMPLEMENTED = 6;
		static readonly string[] macroStr = new string[] { "OBJECT-TYPE", "AGENT-CAPABILITIES", "MODULE-IDENTITY", "OBJECT-IDENTITY", "NOTIFICATION-TYPE", "OBJECT-GROUP", "MODULE-COMPLIANCE", "NOTIFICATION-GROUP" };
		static readonly string[] alphaStr = new string[] { "OCTET STRING", "IpAddress", "Opaque", "NetworkAddress", "BITS", "NULL" };
		static readonly string[] accessStr = new string[] { "not-accessible", "read-only", "read-write", "write-only", "read-create", "accessible-for-notify", "not-implemented" };
		static readonly string[] statusStr = new string[] { "mandatory", "current", "optional", "deprecated", "obsolete" };
		static readonly string[] numericStr = new string[] { "INTEGER", "Integer32", "Unsigned32", "Gauge", "Gauge32", "Counter", "Counter32", "TimeTicks", "Counter64" };
		
	}
}
