using System;
using System.Text;
using com.ms.vjsharp.cor;
using zenvatix.utils;

namespace zenvatix.snmp.mibs
{
	/// <summary>
	/// An instance of <CODE>RangeList</CODE> represents the ranges, enumerations or size constraints for a variable.
	/// </summary>
	///
	/// 
	/// <version>  	1.2 28 December 1997.
	/// </version>
	[JavaInterfaces("2;java/lang/Cloneable;java/io/Serializable;")]
	[JavaFlags(32)]
	public partial class RangeList : ICloneable, java.io.Serializable
	{
		/// <summary> The values of the enumeration, in the order of labels.
		/// </summary>
		public long[] values;
		
		/// <summary> The labels of the enumeration.
		/// </summary>
		public string[] labels;
		
		/// <summary> The lower bound of each range.
		/// </summary>
		public long[] min;
		
		/// <summary> The upper bound of each range, or the value of a single-value range.
		/// </summary>
		public long[] max;
		
		/// <summary> True for a range min .. max, false for a single value held in max.
		/// </summary>
		public bool[] rangetype;
		
		/// <summary> The number of labels added.
		/// </summary>
		public int labelcount;
		
		/// <summary> The number of ranges added.
		/// </summary>
		public int rangecount;
		
		/// <summary> True for a ranged list, false for an enumerated one.
		/// </summary>
		public bool j;
		
		/// <summary> True when the range comes from the type or TC rather than from the object itself.
		/// </summary>
		public bool preDefinedRange;
		
		/// <summary> True when ToString writes the ranges within SIZE ( ).
		/// </summary>
		public bool addSizeTag;
		
		/// <summary> 
        /// Creates a copy of this RangeList, with arrays of its own.
		/// </summary>
		public virtual object Clone()
		{
			return this.MemberwiseClone();
		}
		
		/// <summary> 
        /// This method returns the enumeration labels used
		/// </summary>
		///
		/// <returns> The labels of the enum types. The initial value for the first option is 0
		/// Null will be returned if not enumerated.
		/// </returns>
		public virtual string[] getEnumlabels()
		{
                    // A copy is returned so callers cannot change the stored labels. The copy has
                    // the allocated length, so slots beyond labelcount are null.
                    string[] retVal;

			if (this.isEnumerated())
			    retVal = (string[])this.labels.Clone();
			else
				retVal = null;

            return retVal;
		}

		/// <summary> 
        /// This method returns the enumeration values used
		/// </summary>
		///
		/// <returns> The values of the enum types. The initial value for the first option is 0
		/// Null will be returned if not enumerated.
		/// </returns>
		public virtual int[] getEnumint()
		{
			int[] retval;

			if (this.isEnumerated())
			{
				// This uses the length of the allocated array, not labelcount, so unfilled slots
				// come back as 0. Values outside the int range are truncated by the cast below.
				int size = this.values.Length;
				if (size < 0) throw new java.lang.NegativeArraySizeException();
			    retval = new int[size];
			    for (int i = 0; i < this.values.Length; i++)
			    {
				    retval[i] = (int) this.values[i];
				}
			}
			else
			    retval = null;
            
			return retval;
		}
		/*
		* Note:- an enumeration is also a range
		* the only difference is that of the associated label
		* with each fixed value
		*/
		
		/// <summary>
		/// Allocates a new RangeList instance.
		/// </summary>
		public RangeList()
		{
			// j keeps its default of false, so this instance reports itself as enumerated. No
			// arrays are allocated until expandSize is called.
			this.preDefinedRange = false;
            labelcount = 0;
            rangecount = 0;
            addSizeTag = true;
		}// RangeList
		
		/// <summary>
		/// Allocates a new RangeList instance.
		/// </summary>
		///
		/// <param name="size">    Creates an instance of given size
		/// </param>
		/// <param name="isEnumerated">    set to "true", if the list should contain enumerated values.
		/// </param>
		public RangeList(int size, bool isEnumerated)
		{
			this.preDefinedRange = false;
			// j is true for a ranged list and false for an enumerated one, so isEnumerated and
			// isRanged always return opposite values. Only the arrays of the chosen kind are
			// allocated, each with room for exactly size entries.
			this.j = !isEnumerated;
			if (this.j)
			{
				if (size < 0)
                    throw new java.lang.NegativeArraySizeException();
			    this.max = new long[size];
				if (size < 0)
                    throw new java.lang.NegativeArraySizeException();
			    this.min = new long[size];
				if (size < 0)
                    throw new java.lang.NegativeArraySizeException();
			    this.rangetype = new bool[size];
				this.labelcount = 0;
				this.rangecount = 0;
			}
			else
			{
				if (size < 0)
                    throw new java.lang.NegativeArraySizeException();
			    this.values = new long[size];
				if (size < 0)
                    throw new java.lang.NegativeArraySizeException();
			    this.labels = new String[size];
				this.labelcount = 0;
				this.rangecount = 0;
			}
			this.addSizeTag = true;
		}
		
		
		/*********************** Public API ************************/
		
		/// <summary>  
        /// This method returns whether the rangelist represents a set of enums.
		/// </summary>
		/// 
		/// <returns>  
        /// A java.lang.boolean depending on if it is an enumerated list.
		/// </returns>
		public virtual bool isEnumerated()
		{
			return !this.j;
		}
	
		/// <summary>  
        /// This method returns whether the rangelist represents a set of ranges.
		/// </summary>
		/// 
		/// <returns>  
        /// A java.lang.boolean depending on if it is a ranged list.
		/// </returns>
		public virtual bool isRanged()
		{
            return this.j;
		}
	
		/// <summary>  
        /// This method adds a Enum value to the list
		/// </summary>
		/// 
		/// <param name="value">    Value of the associated enum. Format : (0)111
		/// </param>
		/// <param name="str">    String associated with the value
		/// </param>
		public virtual void  addEnum(string str, long value)
		{
			// The arrays do not grow. They must already have room for labelcount + 1 entries, or
			// an IndexOutOfRangeException is thrown. Duplicate labels or values are accepted, and
			// getLabel and getEnumInt return the first match.
			this.labels[this.labelcount] = str;
			this.values[this.labelcount] = value;
			this.labelcount = this.labelcount + 1;
		}
	
		/// <summary>  
        /// This method adds a Range to the list
		/// </summary>
		/// 
		/// <param name="mx">    Max value for the range
		/// </param>
		/// <param name="mn">    Min value for the range
		/// </param>
		public virtual void  addRange(long mx, long mn)
		{
			// The argument order is maximum first, then minimum. Nothing checks that mn <= mx, and
			// an inverted pair matches no value in isValid.
			this.max[this.rangecount] = mx;
			this.min[this.rangecount] = mn;
			this.rangetype[this.rangecount] = true;
			this.rangecount++;
		}
		
		/// <summary>  
        /// This method adds a Range for a specific value to the list
		/// </summary>
		/// 
		/// <param name="rangeVal">    The value for which the range is assigned
		/// </param>
		public virtual void  addRange(long rangeVal)
		{
			// A single value switches the list to ranged. It is stored as both max and min, with
			// rangetype false marking it as a point.
			this.j = true;
			this.max[this.rangecount] = rangeVal;
			this.min[this.rangecount] = rangeVal;
			this.rangetype[this.rangecount] = false;
			this.rangecount++;
		}
	
		/// <summary>  
        /// This method gets the label for the value fro enumerated lists
		/// </summary>
		/// 
		/// <param name="val">    Integer val for which the label is obtained
		/// 
		/// </param>
		/// <return> String with the label
		/// </return>
		public virtual string getLabel(long val)
		{
			if (this.isEnumerated())
			{
                for (int i = 0; i < this.labelcount; i++)
				{
                    if (this.values[i] == val)
                    {
						return this.labels[i];
                    }
                }
            }
			return null;
		}
	
		/// <summary>  
        /// This method gets the range for the specific string value.
        /// Not to be used by developers.  Used for OctetString validity checking.
		/// </summary>
		/// 
		/// <param name="val">    octetstring val for which the range is to checked
		/// 
		/// </param>
		/// <return> boolean is it a valid range?
		/// </return>
		[JavaFlags(0)]
        public virtual bool getRange(string val)
		{
            // Checks a BITS value written as a string of '0' and '1' characters, one character per
            // bit position. Lists that are not enumerated reject every string.
            if (!this.isEnumerated())
                return false;
		    int value = 0;
            int len = val.Length;
            int rem = this.labelcount % 8;
            // Rounds labelcount up to whole octets. For example, 10 labels give rem 2 and 16 bits,
            // 8 labels give 8 bits, and 0 labels give 0 bits.
            int bitsToConsider = labelcount + (8 - (rem != 0 ? rem : 8));
            char c;
            // not more than the defined bytes.
            if (len > bitsToConsider)
                return false;
            // value ends as the 1-based position of the last '1'. With 10 labels, "00000000001"
            // has its last '1' at position 11 and fails. An all-zero or empty string passes.
            for (int j = 0; j < len; j++)
            {
                if (((c = val[j]) != '0') && (c != '1'))
                    return false;
                else if (c == '1')
                    value = j + 1;
            }
            if (value <= this.labelcount)
                return true;
            return false;
		}
	
		/// <summary>  
        /// This method gets the integer value for a specified enum label
		/// </summary>
		/// 
		/// <param name="enum">    .....
		/// 
		/// </param>
		/// <return> integer value for an enum label
		/// </return>
		public virtual int getEnumInt(string @enum)
		{
			if (this.isEnumerated())
			{
				for (int i = 0; i < this.labelcount; i++)
				{
					// Labels are compared case-sensitively, and the first match wins.
					if ((this.labels[i].Equals(@enum)))
					{
						return (int)this.values[i];
					}
				}
			}
            // -1 means not found, so an enumeration value of -1 cannot be told apart from a
            // missing label. isValid(string) relies on this.
			return - 1;
		}
		
		/// <summary>  
        /// This methods checks validity of the value for this rangeset. Works for enumerated and range types.
		/// </summary>
		/// 
		/// <param name="val">    Value of the variable to be validated
		/// 
		/// </param>
		/// <return> Validity of the range or enumeration
		/// </return>
		public virtual bool isValid(long val)
		{
			// Enumerated lists accept only listed values. Ranged lists accept a value inside an
			// interval, with both ends included, or a value equal to a single point. A list with
			// no entries accepts nothing.
			if (this.isEnumerated())
			{
			for (int i = 0; i < this.labelcount; i++)
			{
				if (this.values[i] == val)
				{
						return true;
				}
			}
			}
			else if (this.isRanged())
			{
				for (int i = 0; i < this.rangecount; i++)
				{
                    // For a single point, max and min hold the same value, so comparing with max
                    // is enough.
                    if (this.rangetype[i])
                    {
                        if ((val <= this.max[i]) && (val >= this.min[i]))
                        {
							return true;
						}
					}
					else if (val == this.max[i])
					{
						return true;
					}
				} // for
			} // else
			return false;
		}

		/// <summary>  
        /// This methods checks validity of the string for this rangeset. Works for enumerated and range types.
		/// </summary>
		/// 
		/// <param name="val">    Value of the variable to be validated
		/// 
		/// </param>
		/// <return> Validity of the range or enumeration
		/// </return>
	    public virtual bool isValid(string val)
	    {
            bool retVal;

	        if (this.isEnumerated())
	        {
	            // For enumerations, strings are checked by label. Otherwise their length is
	            // checked against the ranges, which is how SIZE constraints on octet strings are
	            // applied.
	            retVal = this.getEnumInt(val) != -1;
	        }
	        else
	            retVal = this.isValid((long)val.Length);
	            return retVal;
        }
		
		/***************** Private Parsing APIs ************************/
		
		/// <summary>  
        /// This method returns the string representation of the RangeList
		/// </summary>
		/// 
		/// <return> RangeList as a String
		/// </return>
        public override string ToString()
		{
			StringBuilder temp = new StringBuilder();
			if (this.isRanged())
			{
                // Example without the size tag, for the interval 0..255 and the single value 8: "
                // ( 0 .. 255 | 8  ) ".
                if (this.addSizeTag)
                    temp.Append(" ( " + SnmpUtils.GetString("SIZE") + " ( ");
                else
                    temp.Append(" ( ");

                for (int i = 0; i < this.rangecount; i++)
				{
					if (this.rangetype[i])
                        temp.Append(this.min[i] + " .. " + this.max[i] + " ");
                    else
                        temp.Append(this.max[i] + " ");
                    if (i < this.rangecount - 1)
                        temp.Append("| ");
                }
                if (this.addSizeTag)
                    temp.Append(" ) ) ");
                else
                    temp.Append(" ) ");
				return temp.ToString();
			}
			else if (this.isEnumerated())
			{
                // Example: " { up ( 1 ) , down ( 2 ) } ".
                temp.Append(" { ");
                for (int i = 0; i < this.labelcount; i++)
				{
                    temp.Append(this.labels[i] + " ( " + this.values[i] + " ) ");
                    if (i < this.labelcount - 1)
                        temp.Append(", ");
                }
                temp.Append("} ");
				return temp.ToString();
			}
			else// returns an empty string instead of null.  useful for empty range lists
				return "";
		}
		
		/// <summary>  
        /// This function is used to dynamically increase or decrease the size of the value and labels array of the range arrays.
		/// </summary>
		/// 
		/// <param name="size">    New size of the array
		/// </param>
		/// <param name="isRanged">    boolean which shows whether the operation affects ranges or enums
		/// </param>
		public virtual void  expandSize(int size, bool isRanged)
		{
			// The new arrays start empty. Existing entries are not copied, and labelcount,
			// rangecount and j are left unchanged.
			if (isRanged)
			{
				if (size < 0)
                    throw new java.lang.NegativeArraySizeException();
			    long[] max = new long[size];
				if (size < 0)
                    throw new java.lang.NegativeArraySizeException();
			    long[] min = new long[size];
				if (size < 0)
                    throw new java.lang.NegativeArraySizeException();
			    bool[] rangetype = new bool[size];
				
				this.max = max;
				this.min = min;
				this.rangetype = rangetype;
			}
			else
			{
				if (size < 0)
                    throw new java.lang.NegativeArraySizeException();
			    long[] val = new long[size];
				if (size < 0)
                    throw new java.lang.NegativeArraySizeException();
			    String[] label = new String[size];
				
				this.values = val;
				this.labels = label;
			}
		}
		
		/// <summary>  
        /// returns an rangeList which is an instance of the parameter passed to it
		/// </summary>
		/// 
		/// <param name="synRan">	<CODE>RangeList</CODE> from the parsing process
		/// </param>
		/// <param name="range">	Internal <CODE>RangeList</CODE> used by the MIB
		/// </param>
		/// <return> A RangeList instance 
		/// </return>
		public virtual RangeList getInstance(zenvatix.snmp.mibs.mibparser.RangeList synRan, RangeList range)
		{
			bool ranged = synRan.isRanged();
			bool enumerated = synRan.isEnumerated();
			
			int count = 0;
			
			// The copy gets capacity for exactly the entries in synRan, and addSizeTag keeps its
			// default of true.
			if (enumerated)
			{
				count = synRan.labelcount;
				range = new RangeList(count, enumerated);
				range.preDefinedRange = synRan.preDefinedRange;
				for (int index = 0; index < count; index++)
				{
					String name = synRan.labels[index];
					long value = synRan.values[index];
					range.addEnum(name, value);
				}
			}
			else if (ranged)
			{
				count = synRan.rangecount;
				range = new RangeList(count, enumerated);
				range.preDefinedRange = synRan.preDefinedRange;
				for (int index = 0; index < count; index++)
				{
					bool rangetype = synRan.rangetype[index];
					long mx = synRan.max[index];
					long mn = synRan.min[index];
					
					if (rangetype)
						range.addRange(mx, mn);
					else
						range.addRange(mx);
				}
			}
			// If synRan is neither enumerated nor ranged, the range argument is returned
			// unchanged.
			return range;
		}
		
		/// <summary>  
        /// Creates a copy of this RangeList.
		/// </summary>
		/// 
		/// <returns>  
        /// An instance of the <CODE>java.lang.Object</CODE> that has been cloned.
		/// </returns>
		///
		/// <exception cref=""> java.lang.CloneNotSupportedException  If this RangeList was not able clone
		/// </exception>
		///
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4)]
		public virtual object MemberwiseClone()
		{
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            RangeList retObj = (RangeList) base.MemberwiseClone();
            // Each array is copied so that adding or changing entries in the clone leaves the
            // original intact. The label strings themselves are shared.
            if (values != null)
                retObj.@values = (long[])this.values.Clone();
            if (labels != null)
                retObj.@labels = (string[])this.labels.Clone();
            if (max != null)
                retObj.@max = (long[])this.max.Clone();
            if (min != null)
                retObj.@min = (long[])this.min.Clone();
            if (rangetype != null)
				retObj.@rangetype = (bool[])this.rangetype.Clone();
            return retObj;
        }
	}
}
