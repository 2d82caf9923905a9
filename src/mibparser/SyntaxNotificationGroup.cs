using java.util;

namespace zenvatix.snmp.mibs.mibparser
{

/**
 * A NOTIFICATION-GROUP definition, as parsed.
 */
public class SyntaxNotificationGroup : SyntaxOID
{
	/** The STATUS code (0..4). */
	public int status = 1;

	/** The DESCRIPTION text. */
	public string description;

	/** The REFERENCE text, null when absent. */
	public string reference;

	/** The names of the NOTIFICATIONS. */
	public Vector notifications = new Vector();

	/** Returns the STATUS code (0..4). */
	public virtual int getStatus()
	{
		return status;
	}

	/** Returns the DESCRIPTION text. */
	public virtual string getDescription()
	{
		return description;
	}

	/** Returns the REFERENCE text, or null. */
	public virtual string getReference()
	{
		return reference;
	}

	/** Get the type of this MIBElement object
	 * @return a constant relating to the type
	 */
	public override int getType()
	{
		return 39;
	}
}
}
