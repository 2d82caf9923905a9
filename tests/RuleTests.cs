using System;
using Xunit;
using zenvatix.snmp.mibs;
using zenvatix.snmp.snmp2;

/// <summary>The rules, branches and error paths the jobs rest on.</summary>
public class RuleTests
{
	[Fact]
	public void ImportedCopyNeverHidesTheDefiningNode()
	{
		MibOperations ops = Mibs.Ops();
		ops.loadMibModule(Mibs.Data("ZX-EXT-MIB.mib"));
		SnmpOID objects = new SnmpOID(".1.3.6.1.4.1.99999.1");
		Assert.False(ops.getMibNode(objects).isImportedNode());
		Assert.Equal("A level.", ops.getMibNode(new SnmpOID(".1.3.6.1.4.1.99999.1.2.0")).getDescription());
		ops.unloadMibModule("ZX-EXT-MIB");
		Assert.Equal("zxObjects", ops.getMibNode(objects).getLabel());
	}
}
