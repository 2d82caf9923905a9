using java.io;
using zenvatix.utils;

namespace zenvatix.snmp.mibs.mibparser
{

/**
* The String Syntax type
* Eg:
* TestString ::= OCTET STRING (SIZE (1,1024))
* This RangeType is used when we have to have different SyntaxStrings
* with different range values.
Eg.
ZString (SIZE (2))
ZString (SIZE (1..1024))
ZString ::= OCTET STRING 
*
**/

public class SyntaxString : BaseSyntax, MIBConstants
{
	/** Enumerated Strings, if the String is an enumeration type */
    public string[] values = null;

	/** The Max Size the String may take */
    public int sizemax = 0;

	/** The Minimum Size the String must take */
    public int sizemin = 0;

	/** The Flag that indicates the use of ENUMERATION */
    public bool enumerationFlag = false;

	/** The Flag that indicates the use of the RANGE */
    public bool rangeFlag = false;

	/** The Range Object, if present */
    public RangeList rangeObject = null;

	/** The name of SyntaxString, if present */
    public string name = null;
    
    /// <summary>
    /// Unlike the other syntax classes, the type code here is set from outside through setType and
    /// starts at 0.
    /// </summary>
    public int type = 0;

    /**
	 * This Method is used to check whether this SyntaxString is an enumerated
	 * type
     * @return the boolean indicating the Enumerated String
     */
    public virtual bool isEnumerated()
    {
        return enumerationFlag;
    }

	/**
	 * This Method is used to check whether this SyntaxString is of a Range
	 * Type
     * @return the boolean indicating the Ranged String
     */
    public virtual bool isRanged()
    {
        return rangeFlag;
    }
	
	/**
	 * Checks whether the String is a valid String that can be assigned to
	 * this String Type
     * @param val the String value
     * @return the validity status 
	 */
    public virtual bool isValid(string val)
    {
        int i;
        // Enumeration takes priority over the range check: an enumerated string is matched only
        // against its values, even if rangeFlag is also set.
        if (isEnumerated()) 
        {
	    	// Needs values to be non-null whenever enumerationFlag is true.
	    	for(i=0;i<values.Length;i++)
            {
				if(values[i].Equals(val))
	    		{
					return true;
	    		}
			}
        }
    	else if (isRanged())
    	{
            // Both bounds are inclusive, e.g. sizemin 2 and sizemax 4 accept lengths 2, 3 and 4.
            if(val.Length <= sizemax && val.Length >= sizemin)
	   		{
	     		return true;
	   		}
    	}
    	// A string with neither flag set accepts no value at all.
    	return false;
    }

    public virtual void setName(string Name)
    {
		name = Name;
    }

    /** Returns the name of the SyntaxString
	 * @return name The identity of the Syntax String (Not its type)
	 */
    public virtual string getName()
    {
		return name;
    }

    /** Set the Enumerated String List, if present
	 * @param enums The Enumerated Strings, if present*/
    public virtual void setStrings(string[] enums)
    {
		values = enums;
    }

	/**
	* Returns the BaseSyntax object that is this object.
	*/
	public virtual BaseSyntax getSyntax()
	{
	 	return this;
	}

	/**
	 * Sets the RangeList object for this Class
	 * @param list the RangeList object
	 */
    public virtual void setRange(RangeList list)
    {
		rangeObject = list;
    }
    
	/** Returns the RangeList object for this class
	 * @return The RangeList object for this SyntaxString Object.
	 * Returns Null in cases where the range is not associated
	 */
    public virtual RangeList getRange()
    {
		return rangeObject;
    }

	/** Get the type of this MIBElement object
       * @return a constant relating to the type
       */
    public virtual int getType(){
	return type;
    }
    
    public virtual void setType(int type){
	this.type = type;
    }

	/** Does not deal with writing the elements of this class*/
	public virtual void writeElements(DataOutputStream outp, DataOutputStream descOutp)
	{
		// Reaching this ends the whole process after logging, not only the current parse.
		MIBParser.printLogMessage(SnmpUtils.GetString("Shouldn't have come here"), 2);
		java.lang.System.exit(1);
	}
    
	/** Write the Syntax Related fields. */
	public virtual void writeSyntaxRelated(DataOutputStream outp, DataOutputStream descOutp) {}
    }
}
