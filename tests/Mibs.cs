using System;
using System.IO;
using zenvatix.snmp.mibs;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Where the test MIB files are: tests/data, and the standard modules fetched into .stdmibs/.</summary>
public static class Mibs
{
	public static readonly string Root = FindRoot();
	public static readonly string Std = Path.Combine(Root, ".stdmibs", "package", "lib", "mibs");

	static string FindRoot([System.Runtime.CompilerServices.CallerFilePath] string source = "")
	{
		return Path.GetDirectoryName(Path.GetDirectoryName(source));
	}

	public static string Data(string name)
	{
		return Path.Combine(Root, "tests", "data", name);
	}

	/// <summary>A MibOperations whose search path holds the standard modules.</summary>
	public static MibOperations Ops()
	{
		MibOperations ops = new MibOperations();
		ops.setMibPath(Std);
		return ops;
	}

	/// <summary>A MibOperations with ZX-TEST-MIB.mib (and its second module ZX-TRAP-MIB) loaded.</summary>
	public static MibOperations Loaded()
	{
		MibOperations ops = Ops();
		ops.loadMibModule(Data("ZX-TEST-MIB.mib"));
		return ops;
	}
}
