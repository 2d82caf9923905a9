using java.util;

namespace zenvatix.snmp.mibs.mibparser
{

/**
 * A MODULE-COMPLIANCE definition, as parsed: one MCModule per MODULE clause.
 */
public class SyntaxModuleCompliance : SyntaxDefinition
{
	/** The MODULE clauses (MCModule). */
	public Vector moduleList = new Vector();

	/** Returns the MODULE clauses (MCModule). */
	public virtual Vector getModuleList()
	{
		return moduleList;
	}

	/** Get the type of this MIBElement object
	 * @return a constant relating to the type
	 */
	public override int getType()
	{
		return MIBConstants.MODULE_COMPLIANCE;
	}
}
}
