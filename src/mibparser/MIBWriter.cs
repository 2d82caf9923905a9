/*
 * Writes a module's textual conventions and traps as records to a binary output stream, keeping
 * the streams, tables and module strings it is given through its setters. Callers must first set
 * the main and description streams and the TC and trap tables, because writeTheTC and writeTraps
 * use those fields directly and fail on null. Each write method emits an entry count, then hands
 * every table value both streams through its own writeElements, so the description stream receives
 * whatever those objects write there.
 */
using com.ms.vjsharp;
using System;

namespace zenvatix.snmp.mibs.mibparser
{
	public class MIBWriter : MIBConstants
	{
		public java.io.DataOutputStream outp;
		public java.io.DataOutputStream descOutp;
		public static readonly sbyte[] ver = new sbyte[] { 1, 0 };
		public java.util.Hashtable trapTable;
		public java.util.Hashtable tcTable;
		public java.util.Hashtable sequenceList;
		public java.util.Hashtable importSequenceList;
		public java.util.Hashtable entryList;
		public java.util.Hashtable nonDefinedStdTCTable;
		public java.util.Vector impliedIndices;
		public java.util.Hashtable primaryOidTable;
		public java.util.Hashtable importsOIDTable;
		public java.util.Hashtable importsTCTable;
		public java.util.Hashtable oidTable;
		public string moduleName;
		public string modComments;
		public string importList;
		/// <summary>
		/// Wraps the stream anew on each call, so later writes go only to the most recently set
		/// stream.
		/// </summary>
		public virtual void  setFileStream(java.io.OutputStream outs)
		{
			this.outp = new java.io.DataOutputStream(outs);
		}
		public virtual void  setDescFileStream(java.io.OutputStream outs)
		{
			this.descOutp = new java.io.DataOutputStream(outs);
		}
		public virtual void  setTrapList(java.util.Hashtable trapList)
		{
			this.trapTable = trapList;
		}
		public virtual void  setTCTable(java.util.Hashtable tcList)
		{
			this.tcTable = tcList;
		}
		public virtual void  setImportsTCTable(java.util.Hashtable tcList)
		{
			this.importsTCTable = tcList;
		}
		public virtual void  setImportsOIDTable(java.util.Hashtable oidList)
		{
			this.importsOIDTable = oidList;
		}
		public virtual void  setOIDTable(java.util.Hashtable oidList)
		{
			this.oidTable = oidList;
		}
		public virtual void  setSequenceList(java.util.Hashtable seqList)
		{
			this.sequenceList = seqList;
		}
		public virtual void  setModuleName(System.String mod)
		{
			this.moduleName = mod;
		}
		public virtual void  setImports(System.String imports)
		{
			this.importList = imports;
		}
		public virtual void setPreModComments(System.String modComm)
		{
			this.modComments = modComm;
		}
		public virtual void  setStdTCTable(java.util.Hashtable tcList)
		{
			this.nonDefinedStdTCTable = tcList;
		}
		
		/// <summary>
		/// Layout: count as a 4-byte big-endian int, a newline byte, then each entry followed by a
		/// newline byte; for 3 entries that is writeInt(3), '\n', then three records each ending in
		/// '\n'.
		/// </summary>
		public virtual void  writeTheTC()
		{
			outp.writeInt(tcTable.size());
			outp.write('\n');
			// Order follows the Hashtable's key enumeration, not insertion or name order, so
			// output order can vary between tables.
			java.util.Enumeration it = tcTable.keys();
			while (it.hasMoreElements())
			{
				// Every key must be a string and every value a SyntaxTextualConvention, or the
				// casts throw.
				SyntaxTextualConvention obj = (SyntaxTextualConvention) tcTable.get((string) it.nextElement());
				obj.writeElements(outp, descOutp);
				outp.write('\n');
			}
		}
		
		
		/// <summary>
		/// Uses the same count, newline and per-entry newline layout as writeTheTC, but over
		/// trapTable.
		/// </summary>
		public virtual void  writeTraps()
		{
			outp.writeInt(trapTable.size());
			outp.write('\n');
			java.util.Enumeration it = trapTable.keys();
			while (it.hasMoreElements())
			{
				// Each value in trapTable must be a SyntaxTrapType, or the cast throws.
				SyntaxTrapType obj = (SyntaxTrapType) trapTable.get((string) it.nextElement());
                obj.writeElements(outp, descOutp);
				outp.write('\n');
			}
		}

		/// <summary>
		/// Only importList starts non-null; every other field stays null until its setter runs.
		/// </summary>
		public MIBWriter()
		{
			importList = "";
		}
		/// <summary>
		/// The copy is shallow, so it shares the same streams and tables as the original.
		/// </summary>
		public new virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		override public System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
