using java.util;

namespace zenvatix.snmp.mibs.mibparser
{

/**
 * An OBJECT-GROUP definition, as parsed.
 */
public class SyntaxObjectGroup : SyntaxDefinition
{
	/** The names of the OBJECTS. */
	public Vector objects = new Vector();

	/** Get the type of this MIBElement object
	 * @return a constant relating to the type
	 */
	public override int getType()
	{
		return MIBConstants.OBJECT_GROUP;
	}
}
}
