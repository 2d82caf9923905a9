using java.util;

namespace zenvatix.snmp.mibs.mibparser
{

/**
 * A NOTIFICATION-GROUP definition, as parsed.
 */
public class SyntaxNotificationGroup : SyntaxDefinition
{
	/** The names of the NOTIFICATIONS. */
	public Vector notifications = new Vector();

	/** Get the type of this MIBElement object
	 * @return a constant relating to the type
	 */
	public override int getType()
	{
		return MIBConstants.NOTIFICATION_GROUP;
	}
}
}
