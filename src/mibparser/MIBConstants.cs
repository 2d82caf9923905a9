namespace zenvatix.snmp.mibs.mibparser
{
	/// <summary> The following interface defines various constants that are used at
	/// different places within the MIB parser and builder.
	/// </summary>
	public interface MIBConstants
	{
		//Constants for types of Constructs
		//(for members of MacroConstruct)
		/// <summary> A constant that specifies that the construct is an OBJECT-IDENTIFIER
		/// construct
		/// 
		/// </summary>
		/// <since>  3.8 (BS)
		/// </since>
		const int OBJECT_IDENTIFIER = 1;
		/// <summary> A constant that specifies that the construct is an TEXTUAL-CONVENTION
		/// construct
		/// 
		/// </summary>
		/// <since>  3.8 (BS)
		/// </since>
		const int TEXTUAL_CONVENTION = 2;
		/// <summary> A constant that specifies that the construct is an TRAP-TYPE
		/// construct
		/// 
		/// </summary>
		/// <since>  3.8 (BS)
		/// </since>
		const int TRAP_TYPE = 3;
		/// <summary> A constant that specifies that the construct is an SEQUENCE
		/// construct
		/// 
		/// </summary>
		/// <since>  3.8 (BS)
		/// </since>
		const int SEQUENCE = 4;
		/// <summary> A constant that specifies that the construct is an OBJECT-TYPE
		/// construct
		/// 
		/// </summary>
		/// <since>  3.8 (BS)
		/// </since>
		const int OBJECT_TYPE = 32;
		/// <summary> A constant that specifies that the construct is an AGENT-CAPABILITIES
		/// construct
		/// 
		/// </summary>
		/// <since>  3.8 (BS)
		/// </since>
		const int AGENT_CAPABILITIES = 33;
		/// <summary> A constant that specifies that the construct is an MODULE-IDENTITY
		/// construct
		/// 
		/// </summary>
		/// <since>  3.8 (BS)
		/// </since>
		const int MODULE_IDENTITY = 34;
		/// <summary> A constant that specifies that the construct is an OBJECT-IDENTITY
		/// construct
		/// 
		/// </summary>
		/// <since>  3.8 (BS)
		/// </since>
		const int OBJECT_IDENTITY = 35;
		/// <summary> A constant that specifies that the construct is an NOTIFICATION-TYPE
		/// construct
		/// 
		/// </summary>
		/// <since>  3.8 (BS)
		/// </since>
		const int NOTIFICATION_TYPE = 36;
		/// <summary> A constant that specifies that the construct is an OBJECT-GROUP
		/// construct
		/// 
		/// </summary>
		/// <since>  3.8 (BS)
		/// </since>
		const int OBJECT_GROUP = 37;
		/// <summary> A constant that specifies that the construct is an MODULE-COMPLIANCE
		/// construct
		/// 
		/// </summary>
		/// <since>  3.8 (BS)
		/// </since>
		const int MODULE_COMPLIANCE = 38;
		/// <summary> A constant that specifies that the construct is an NOTIFICATION-GROUP
		/// construct
		/// 
		/// </summary>
		/// <since>  3.8 (BS)
		/// </since>
		const int NOTIFICATION_GROUP = 39;
		
		//Constants for Numeric Types. These are also used in the PrimitiveSyntax and the
		//AdvancedSyntax classes.
		const int INTEGER = 64;
		/// <summary>
		/// Numeric types take the values 64 to 72. COUNTER64 is 72 and TIMETICKS is 71, so the
		/// values do not follow declaration order.
		/// </summary>
		const int INTEGER32 = 65;
		const int UNSIGNED32 = 66;
		const int GAUGE = 67;
		const int GAUGE32 = 68;
		const int COUNTER = 69;
		const int COUNTER32 = 70;
		const int COUNTER64 = 72;
		const int TIMETICKS = 71;
		
		//Constants for Other Allowed types
		const int OCTETSTRING = 96;
		/// <summary>
		/// The other types continue from OCTETSTRING at 96 through NULL at 101.
		/// </summary>
		const int IPADDRESS = 97;
		const int OPAQUE = 98;
		const int NETWORKADDRESS = 99;
		const int BITSTRING = 100;
		const int NULL = 101;
		
		//Constants for Status
		const int STATUS_MANDATORY = 0;
		/// <summary>
		/// Status values start at 0 and are consecutive.
		/// </summary>
		const int STATUS_CURRENT = 1;
		const int STATUS_OPTIONAL = 2;
		const int STATUS_DEPRECATED = 3;
		const int STATUS_OBSOLETE = 4;
		
		//Constants for Access
		const int ACCESS_NOT_ACCESSIBLE = 0;
		/// <summary>
		/// Access values start at 0 and are consecutive.
		/// </summary>
		const int ACCESS_READ_ONLY = 1;
		const int ACCESS_READ_WRITE = 2;
		const int ACCESS_WRITE_ONLY = 3;
		const int ACCESS_READ_CREATE = 4;
		const int ACCESS_ACCESSIBLE_FOR_NOTIFY = 5;
		const int ACCESS_NOT_IMPLEMENTED = 6;
		static readonly string[] macroStr = new string[] { "OBJECT-TYPE", "AGENT-CAPABILITIES", "MODULE-IDENTITY", "OBJECT-IDENTITY", "NOTIFICATION-TYPE", "OBJECT-GROUP", "MODULE-COMPLIANCE", "NOTIFICATION-GROUP" };
		static readonly string[] alphaStr = new string[] { "OCTET STRING", "IpAddress", "Opaque", "NetworkAddress", "BITS", "NULL" };
		static readonly string[] accessStr = new string[] { "not-accessible", "read-only", "read-write", "write-only", "read-create", "accessible-for-notify", "not-implemented" };
		static readonly string[] statusStr = new string[] { "mandatory", "current", "optional", "deprecated", "obsolete" };
		static readonly string[] numericStr = new string[] { "INTEGER", "Integer32", "Unsigned32", "Gauge", "Gauge32", "Counter", "Counter32", "TimeTicks", "Counter64" };
		
	}
}
