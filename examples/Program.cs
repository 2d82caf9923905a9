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
			{
				ops.setMibPath(args[++i]);
			}
			else
			{
				names.addElement(args[i]);
			}
		}
		MibModule module = ops.loadMibModule(args[0]);
		Console.WriteLine("Module " + module.getName());
		java.util.Vector nodes = new java.util.Vector();
		for (java.util.Enumeration e = module.getDefinedNodes(); e.hasMoreElements(); )
		{
			nodes.addElement(e.nextElement());
		}
		nodes.Sort(new OidOrder());
		foreach (MibNode node in nodes)
		{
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

/// <summary>Orders nodes by their numeric OIDs, as in a MIB walk.</summary>
class OidOrder : System.Collections.IComparer
{
	public int Compare(object a, object b)
	{
		int[] x = ((MibNode) a).getOID(), y = ((MibNode) b).getOID();
		for (int i = 0; i < x.Length && i < y.Length; i++)
		{
			if (x[i] != y[i])
			{
				return ((uint) x[i]).CompareTo((uint) y[i]);
			}
		}
		return x.Length.CompareTo(y.Length);
	}
}
