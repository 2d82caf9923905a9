using java.io;
using java.util;

namespace zenvatix.snmp.mibs.mibparser
{

/**
 * The Sequence type in the MIB File
 * Eg: 
 * SEQUENCE OF
 * SEQUENCE { name[0] IMPLICIT Ostring ,
 * 			  syntax[1] IMPLICIT Integer,
 * 			  deltatype[2] aggregatedmetervalue (GrowthType),
 * 			  deltacalculationinterval[3] INTEGER,
 * 			  calculatetotal[4] BooleanValue }
 */

public class SyntaxSequence : BaseSyntax, MIBConstants
{
    /// <summary>
    /// Elements of the SEQUENCE body in declaration order; null until setSequence is called.
    /// </summary>
    public Vector sequence = null;

	/** The name of the Sequence type */
    public string identity = null;

    public CommentClass commentObj = null;
    /** Line and column of the descriptor in the MIB file. */
    public int line, col;
    
    /**
     * Sets the new Sequence type
     * @param seq Vector containing elements which are of Syntax types
     */
    public virtual void setSequence(Vector seq)
    {
		sequence = seq;
    }

    /**
     * Returns the Sequence Syntax types
     */
    public virtual Vector getSequence()
    {
		return sequence;
    }

	/** @see zenvatix.snmp.mibs.mibparser.BaseSyntax#getSyntax() */
    public virtual BaseSyntax getSyntax()
    {
		// A sequence is always its own final syntax; there is no chain to follow here.
		return this;
    }

    /** @see zenvatix.snmp.mibs.mibparser.BaseSyntax#setRange
	  */
    public virtual void setRange(RangeList list)
    {
    }

    /** @see zenvatix.snmp.mibs.mibparser.BaseSyntax#getRange() */
    public virtual RangeList getRange(){return null;}

    /** Returns the type of the Object, in this case SEQUENCE 
     */
    public virtual int getType()
    {
		// Fixed type code for sequences; SyntaxOID uses 1 and SyntaxTrapType 3, so these codes
		// distinguish the kinds.
		return MIBConstants.SEQUENCE;
    }

    /**
     * Set the name of the identifier
     */
    public virtual void setName(string s)
    {
		identity = s;
    }
    
    /**
     * Get the Identifier that is set 
     */
    public virtual string getName()
    {
		return identity;
    }

	/** @see zenvatix.snmp.mibs.mibparser.BaseSyntax#writeElements */
	public virtual void writeElements(DataOutputStream outp, DataOutputStream descOutp) {}
}
}
