namespace zenvatix.snmp.mibs.mibparser
{

/**
 * An OBJECT-IDENTITY definition, as parsed.
 */
public class SyntaxObjectIdentity : SyntaxDefinition
{
	/** Get the type of this MIBElement object
	 * @return a constant relating to the type
	 */
	public override int getType()
	{
		return MIBConstants.OBJECT_IDENTITY;
	}
}
}
