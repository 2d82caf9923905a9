using System;
using zenvatix.snmp.mibs;
using zenvatix.snmp.snmp2;

/// <summary>
/// Loads the MIB file named on the command line (imports found beside it or on the --path search path),
/// prints its nodes with their numeric OIDs and syntax, then the translation of each name or OID given after it.
/// Usage: example FILE [--path DIR] [NAME|OID ...]
/// </summary>
public static class Program
{
	public static int Main(string[] args)
	{
		if (args.Length == 0)
		{
			Console.Error.WriteLine("usage: example FILE [--path DIR] [NAME|OID ...]");
			return 2;
		}
		MibOperations ops = new MibOperations();
		java.util.Vector names = new java.util.Vector();
		for (int i = 1; i < args.Length; i++)
		{
			if (args[i] == "--path" && i + 1 < args.Length)
				ops.setMibPath(args[++i]);
			else
				names.addElement(args[i]);
		}
		MibModule module = ops.loadMibModule(args[0]);
		Console.WriteLine("Module " + module.getName());
		for (java.util.Enumeration e = module.getDefinedNodes(); e.hasMoreElements(); )
		{
			MibNode node = (MibNode) e.nextElement();
			LeafSyntax syntax = node.getSyntax();
			Console.WriteLine(node.getLabel() + "\t" + node.getNumberedOIDString() + (syntax == null ? "" : "\t" + syntax.getName()));
		}
		for (int i = 0; i < names.size(); i++)
		{
			string s = (string) names.elementAt(i);
			SnmpOID oid = ops.getSnmpOID(s);
			Console.WriteLine(s + " = " + (oid == null ? "unknown" : oid + " = " + ops.toString(oid)));
		}
		return 0;
	}
}
