using System;

namespace zenvatix.snmp.snmp2
{
	/// <summary> A variable binding: an OID with its value.</summary>
	public class SnmpVarBind
	{
		/// <summary> A binding of oid to value. The value may be null, e.g. in a GET.</summary>
		public SnmpVarBind(SnmpOID oid, SnmpVar value)
		{
			ObjectID = oid;
			Variable = value;
		}

		/// <summary> The OID of this binding.</summary>
		public virtual SnmpOID ObjectID
		{
			get;
		}

		/// <summary> The value of this binding, or null.</summary>
		public virtual SnmpVar Variable
		{
			get;
		}

		/// <summary>
		/// The SNMPv2 exception of this binding: 0 for none, 0x80 noSuchObject, 0x81 noSuchInstance
		/// or 0x82 endOfMibView.
		/// </summary>
		public virtual int Errindex
		{
			get;
			set;
		}

		/// <summary> "oid: value".</summary>
		public override System.String ToString()
		{
			return ObjectID + ": " + Variable;
		}
	}

	/// <summary>
	/// The data of an SNMP message as MibOperations prints it. Version is the wire value: 0 for
	/// v1, 1 for v2c. Command is one of the SnmpAPI *_MSG constants.
	/// </summary>
	public class SnmpPDU
	{
		private System.Collections.ArrayList variableBindings = new System.Collections.ArrayList();

		/// <summary> The bindings, in order. Its elements are SnmpVarBind.</summary>
		public virtual System.Collections.ArrayList VariableBindings
		{
			get
			{
				return variableBindings;
			}
		}

		/// <summary> Adds a binding at the end.</summary>
		public virtual void AddVariableBinding(SnmpVarBind varbind)
		{
			variableBindings.Add(varbind);
		}

		/// <summary> The OID of the binding at index (from 0), or null when there is none.</summary>
		public virtual SnmpOID GetObjectID(int index)
		{
			if (index < 0 || index >= variableBindings.Count)
			{
				return null;
			}
			SnmpVarBind varbind = (SnmpVarBind) variableBindings[index];
			return varbind == null ? null : varbind.ObjectID;
		}

		public virtual byte Command { get; set; }
		public virtual int Version { get; set; }
		/// <summary> The error-status (0 for none, see SnmpException.ExceptionString).</summary>
		public virtual int Errstat { get; set; }
		/// <summary> The error-index: the number of the errored binding from 1, 0 for none.</summary>
		public virtual int Errindex { get; set; }
		public virtual System.String RemoteHost { get; set; }
		public virtual System.Net.IPAddress Address { get; set; }
		public virtual int RemotePort { get; set; }
		public virtual System.String Community { get; set; }
		public virtual int Reqid { get; set; }
		public virtual int Timeout { get; set; }
		public virtual int Retries { get; set; }
		/// <summary> The enterprise of a v1 trap.</summary>
		public virtual SnmpOID Enterprise { get; set; }
		/// <summary> The generic trap number (0..6) of a v1 trap.</summary>
		public virtual int TrapType { get; set; }
		public virtual int SpecificType { get; set; }
		/// <summary> The sysUpTime of a v1 trap, in timeticks.</summary>
		public virtual long UpTime { get; set; }
		/// <summary> The round trip delay of a response, in milliseconds.</summary>
		public virtual long RoundTripDelay { get; set; }
	}
}
