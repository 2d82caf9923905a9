using java.io;

namespace zenvatix.snmp.mibs.mibparser
{

/**
* The Textual Convention
* Eg: Display Strings
* DisplayString ::= OCTET STRING (SIZE (1,11)) 
*/

public class SyntaxTextualConvention : BaseSyntax, MIBConstants
{
	/** The name of the Object */
    public string identity = BaseSyntax.NullString;

	/** The displayHint String*/
    public string displayHint = BaseSyntax.NullString;

	/** The status flag */
    public int status = 1;

	/** The description String */
    public string description = BaseSyntax.NullString;

 	/** The reference String */
    public string reference = BaseSyntax.NullString;

	/** The CommentClass object */
    public CommentClass commentObj;
    /** Line and column of the descriptor in the MIB file. */
    public int line, col;

	/** The BaseSyntax object for this particular Object */
    public BaseSyntax syntax = null;

	/** The RangeList object specifying the range */
    public RangeList rangeObject = null;

	/** The default Constructor */
    public SyntaxTextualConvention()
    {
		// Unlike the other fields, commentObj has no initial value and stays null until merge sets
		// it.
		rangeObject = null;
    }

	/** Sets the name of this object 
	 * @param name the name of this object*/
    public virtual void setName(string name)
    {
		this.identity = name;
    }
    
	/** Returns the name of this object
	 * @return the Object name of this object
	 */
    public virtual string getName()
    {
		return this.identity;
    }

	/** Sets the Syntax of the object
	 * @param syn the BaseSyntax object*/
    public virtual void setSyntax(BaseSyntax syn)
    {
		this.syntax = syn;
    }

	/** Returns the syntax of the current textual convention object 
	  * @return the BaseSyntax object
	  */
    public virtual BaseSyntax getSyntax()
    {
		// Returns this object rather than the underlying syntax; use getParentSyntax for the
		// syntax the convention refines.
		return this;
    }

	/** Returns the syntax of the current textual convention object, if any
	  * @return the BaseSyntax object
	  */
    public virtual BaseSyntax getParentSyntax()
    {
		return this.syntax;
    }
    
	/** Sets the displayHint of the object
	 * @param hint the String describing the displayHint*/
    public virtual void setDisplayHint(string hint)
    {
		this.displayHint = hint;
    }

	/** Returns the displayHint of the current textual convention object 
	  * @return the displayHint String
	  */
    public virtual string getDisplayHint()
    {
        return this.displayHint;
    }

	/** Sets the status of the object
	 * Sets the status of the SNMP object, one of 
	 * 	zenvatix.snmp.mibs.Current,
	 * 	zenvatix.snmp.mibs.Deprecated, 
	 * 	zenvatix.snmp.mibs.Mandatory, or 
	 * 	zenvatix.snmp.mibs.Obsolete.
	 * @param tcStatus the status flag*/
    public virtual void setStatus(int tcStatus)
    {
		this.status = tcStatus;
    }

	/** Returns the status of the current textual convention object 
	  * @return One of 
		 * 	zenvatix.snmp.mibs.Current,
		 * 	zenvatix.snmp.mibs.Deprecated, 
		 * 	zenvatix.snmp.mibs.Mandatory, or 
		 * 	zenvatix.snmp.mibs.Obsolete.
	  */
    public virtual int getStatus()
    {
        return this.status;
    }

	/** Sets the Description
	 * @param descr the description String
	 */
    public virtual void setDescription(string descr)
    {
		this.description = descr;
    }

	/** Returns the Description of the object
	  * @return the description String
	  */
    public virtual string getDescription()
    {
        return this.description;
    }

	/** Sets the reference 
	 * @param refr the reference of the Object
	 */
    public virtual void setReference(string refr)
    {
		this.reference = refr;
    }

	/** Returns the Reference of the object
	  * @return the Reference String
	  */
    public virtual string getReference()
    {
        return this.reference;
    }

	/** Returns a copy of this object
	  * @return the copy of the Object
	  */
    public virtual SyntaxTextualConvention copy()
    {
		// Shallow copy: the syntax object is shared, while commentObj and rangeObject are not
		// carried over and stay at their constructor values.
		SyntaxTextualConvention copyobj = new SyntaxTextualConvention();
		copyobj.identity  = this.identity;
		copyobj.displayHint = this.displayHint;
		copyobj.status = this.status;
		copyobj.description = this.description;
		copyobj.reference = this.reference;
		copyobj.syntax = this.syntax;
		return copyobj;
    }

	/** Sets the RangeList object for this Class
	 * @param list the RangeList object
	 */
    public virtual void setRange(RangeList list)
    {
		rangeObject = list;
    }

	/** Returns the RangeList object for this class
	 * @return The RangeList object for this  syntaxTextualConvention Object.
	 * Returns Null in cases where the range is not associated
	 */
    public virtual RangeList getRange()
    {
		return rangeObject;
    }
    
	/** Merge this object to another object
	 * @param stc The SyntaxTextual Convention object that overides the current
	 * one.
	 */
    public virtual void merge(SyntaxTextualConvention stc) 
    {
		// Every descriptive field is replaced by the other object's, including null values, but
		// identity and rangeObject are kept.
		this.syntax = stc.syntax;
		this.status = stc.status;
		this.displayHint = stc.displayHint;
		this.reference = stc.reference;
		this.description = stc.description;
		this.commentObj = stc.commentObj;
    }

	/**
	 * Returns the Type of the Syntax String.
	 * @return the type of the Object, depending on the BaseSyntax object
	 */
    public virtual int getType()
    {
		// Without an underlying syntax the type defaults to 2; otherwise the convention reports
		// the type of the syntax it refines.
		if (this.syntax == null) 
	    	return MIBConstants.TEXTUAL_CONVENTION;
		else
	    	return this.syntax.getType();
    }

    /** Writes the string values */
 	public virtual void writeElements(DataOutputStream outp, DataOutputStream descOutp) {}

    public static void writeType(BaseSyntax syn, DataOutputStream outp, DataOutputStream descOutp) {}
    
}
}
