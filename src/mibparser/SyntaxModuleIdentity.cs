using java.util;

namespace zenvatix.snmp.mibs.mibparser
{

/**
 * A MODULE-IDENTITY definition, as parsed.
 */
public class SyntaxModuleIdentity : SyntaxDefinition
{
	/** The LAST-UPDATED text. */
	public string lastUpdated;

	/** The ORGANIZATION text. */
	public string organization;

	/** The CONTACT-INFO text. */
	public string contactInfo;

	/** The REVISION clauses: string[2] of date and description. */
	public Vector revisions = new Vector();

	/** Returns the LAST-UPDATED text. */
	public virtual string getLastUpdated()
	{
		return lastUpdated;
	}

	/** Returns the ORGANIZATION text. */
	public virtual string getOrganization()
	{
		return organization;
	}

	/** Returns the CONTACT-INFO text. */
	public virtual string getContactInfo()
	{
		return contactInfo;
	}

	/** Returns the number of REVISION clauses. */
	public virtual int getRevisionCount()
	{
		return revisions.size();
	}

	/** Returns a REVISION clause: [0] the date, [1] its DESCRIPTION.
	 * @param i the index of the clause
	 */
	public virtual string[] getRevision(int i)
	{
		return (string[])revisions.elementAt(i);
	}

	/** Get the type of this MIBElement object
	 * @return a constant relating to the type
	 */
	public override int getType()
	{
		return MIBConstants.MODULE_IDENTITY;
	}
}
}
