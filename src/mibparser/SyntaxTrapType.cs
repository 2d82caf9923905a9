using java.io;
using java.util;

namespace zenvatix.snmp.mibs.mibparser
{

/**
* The TrapType
* Eg:
* egpNeighborLoss TRAP-TYPE
*    ENTERPRISE  egp
*    VARIABLES   { egpNeighAddr }
*    DESCRIPTION
*            "An egpNeighborLoss trap signifies that an EGP neighbor
*            for whom this entity was an EGP peer has been marked down
*            and the peer relationship no longer obtains."
*    ::= 5
*/

public class SyntaxTrapType : BaseSyntax, MIBConstants
{
	/** The value associated with this TRAP */
    public string identity;

	/** The description String */
    public string description;

	/** The reference String */
    public string reference;

	/** The enterprise of the TRAP */
    public SyntaxOID enterprise;

	/** The variables associated */
    public Vector varItem;

	/** The TRAP number */
    public int trapNum;

    public CommentClass commentObj;
    /** Line and column of the descriptor in the MIB file. */
    public int line, col;

    public SyntaxTrapType()
    {
		// The enterprise stays null until setEnterprise is called; callers of getEnterprise must
		// allow for that.
		enterprise = null;
    }

	/** @see zenvatix.snmp.mibs.mibparser.BaseSyntax#setName */
    public virtual void setName(string name)
    {
		identity = name;
    }
    
	/** @see zenvatix.snmp.mibs.mibparser.BaseSyntax#getName() */
    public virtual string getName()
    {
		return identity;
    }

	/** @see zenvatix.snmp.mibs.mibparser.BaseSyntax#getSyntax */
    public virtual BaseSyntax getSyntax()
    {
		return this;
    }

	/** Set the Description value.
	 * @param descr Description String
	 */
    public virtual void setDescription(string descr)
	{
		description = descr;
	}

	/** Get the Description value.
	 * @return  Description object
	 */
	public virtual string getDescription()
	{
		return description;
	}

	/** Set the Reference value.
	 * @param refr Reference String
	 */
	public virtual void setReference(string refr)
	{
		this.reference = refr;
	}

	/** Get the Reference value.
	 * @return String Reference 
	 */
    public virtual string getReference()
    {
		return reference;
    }

   /** Get the enterprise. 
	* @return The enterprise is of type SyntaxOID
	* Note that a SyntaxTrapType object is stored within the Enterprise
	* node also.
	*/
    public virtual SyntaxOID getEnterprise()
    {
		return enterprise;
    }

	/** Set the enterprise.
	 * @param oident The enterprise Value
	 */
    public virtual void setEnterprise(SyntaxOID oident)
    {
		enterprise = oident;
    }

	/** Get the variables.
	 * @return The variables in a vector of
	 * SyntaxIdentifier items
	 */
    public virtual Vector getVariables()
    {
		return (varItem);
	}
    
	/** Set the variables.
	 * @param vect The variables are in the form of
	 * a vector of SyntaxIdentifier items
	 */
    public virtual void setVariables(Vector vect)
    {
		varItem = vect;
    }

	/** Get the number of this TRAP associated
	 * with the enterprise.
	 * @return int The number
	 */
    public virtual int getNumber()
    {
        return trapNum;
    }

	/** Set the number of this TRAP associated
	 * with the enterprise.
	 * @param number the TRAP number
	 */
    public virtual void setNumber(int number)
    {
		trapNum = number;
    }

    /** @see zenvatix.snmp.mibs.mibparser.BaseSyntax#setRange
	  */
    public virtual void setRange(RangeList list){}

    /** @see zenvatix.snmp.mibs.mibparser.BaseSyntax#getRange() */
    public virtual RangeList getRange(){return null;}
    
	/** Does not write anything for this class. */
    public virtual void writeElements(DataOutputStream outp, DataOutputStream descOutp) {}

    /** Returns the type of this class. In fact always returns
	 * the TRAPTYPE constant.
	 * @return A constant describing the type of this object.
	 */
    public virtual int getType()
    {
		// Fixed type code for traps, distinct from the 1 of SyntaxOID and the 4 of SyntaxSequence.
		return MIBConstants.TRAP_TYPE;
	}
}
}
