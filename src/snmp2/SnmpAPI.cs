using System;

namespace zenvatix.snmp.snmp2
{
	/// <summary> The PDU types (the values of SnmpPDU.Command) and the standard OID prefix.</summary>
	public static class SnmpAPI
	{
		public const byte GET_REQ_MSG = 0xA0;
		public const byte GETNEXT_REQ_MSG = 0xA1;
		public const byte GET_RSP_MSG = 0xA2;
		public const byte SET_REQ_MSG = 0xA3;
		public const byte TRP_REQ_MSG = 0xA4;
		public const byte GETBULK_REQ_MSG = 0xA5;
		public const byte INFORM_REQ_MSG = 0xA6;
		public const byte TRP2_REQ_MSG = 0xA7;
		public const byte REPORT_MSG = 0xA8;

		/// <summary> The prefix of a relative OID (mib-2).</summary>
		public const System.String Standard_Prefix = ".1.3.6.1.2.1.";
	}

	/// <summary> Thrown when a value cannot be made, e.g. from bad text.</summary>
	[Serializable()]
	public class SnmpException : System.Exception
	{
		private static readonly System.String[] errorStatus = {"noError", "tooBig", "noSuchName", "badValue", "readOnly", "genErr", "noAccess", "wrongType", "wrongLength", "wrongEncoding", "wrongValue", "noCreation", "inconsistentValue", "resourceUnavailable", "commitFailed", "undoFailed", "authorizationError", "notWritable", "inconsistentName"};

		public SnmpException(System.String message) : base(message)
		{
		}

		/// <summary>
		/// The name of an error-status (0..18) or of an SNMPv2 exception (-128 noSuchObject,
		/// -127 noSuchInstance, -126 endOfMibView, i.e. 0x80..0x82 as sbyte).
		/// </summary>
		public static System.String ExceptionString(sbyte code)
		{
			if (code >= 0 && code < errorStatus.Length)
			{
				return errorStatus[code];
			}
			switch (code)
			{
				case -128:
					return "noSuchObject";
				case -127:
					return "noSuchInstance";
				case -126:
					return "endOfMibView";
			}
			return "Unknown error code " + code;
		}
	}
}
