/*
 * Exercises the library the way a caller uses it, one job per test, each paired with a harmless
 * mistake that the job must refuse or answer with null. Most tests start from Mibs.Ops(), which
 * finds the standard modules on its search path, or from Mibs.Loaded(), where ZX-TEST-MIB and its
 * companion ZX-TRAP-MIB are already loaded. The jobs run from reading files, URLs and revisions,
 * through node lookup, OID and instance translation, value and varbind building, syntax and
 * display-hint rendering, traps and conformance data, to unloading and debug output. DebugOutput
 * swaps the process-wide Console.Out and restores it before asserting.
 */
using System;
using System.IO;
using Xunit;
using zenvatix.snmp.mibs;
using zenvatix.snmp.snmp2;

/// <summary>One short test a job of the library, as a caller uses it, with one harmless mistake the job checks for.</summary>
public class JobTests
{
	[Fact]
	public void LoadAMibSourceFile()
	{
		MibOperations ops = Mibs.Ops();
		// The path without the .mib extension still yields ZX-TEST-MIB, while a path to no file
		// fails with the library's FileNotFoundException rather than returning null.
		MibModule module = ops.loadMibModule(Mibs.Data("ZX-TEST-MIB"));
		Assert.Equal("ZX-TEST-MIB", module.getName());
		Assert.Throws<java.io.FileNotFoundException>(() => ops.loadMibModule(Mibs.Data("NO-SUCH-MIB")));
	}

	[Fact]
	public void ResolveImports()
	{
		MibOperations ops = Mibs.Ops();
		// ZX-TEST-MIB is found beside the importing file, the standard modules on the search path.
		ops.loadMibModule(Mibs.Data("ZX-EXT-MIB.mib"));
		// zxExtra is defined in ZX-EXT-MIB but numbered under a node that ZX-TEST-MIB defines, so
		// the full OID exists only after the import resolved.
		Assert.Equal(".1.3.6.1.4.1.99999.1.9", ops.getMibNode("zxExtra").getNumberedOIDString());
		Assert.NotNull(ops.getMibModule("SNMPv2-SMI"));
		// An import that cannot be found anywhere surfaces as FileNotFoundException whose message
		// names the failed IMPORTS, not as a MibException.
		java.io.FileNotFoundException e = Assert.Throws<java.io.FileNotFoundException>(() => ops.loadMibModule(Mibs.Data("ZX-BAD-IMPORT-MIB.mib")));
		Assert.Contains("IMPORTS failed", e.getMessage());
	}

	[Fact]
	public void SeveralModulesInOneFile()
	{
		MibOperations ops = Mibs.Ops();
		// getModuleNameDefinitions lists the modules in a file without loading them, in file
		// order. A file holding no module gives null, not an empty array.
		Assert.Equal(new string[] { "ZX-TEST-MIB", "ZX-TRAP-MIB" }, ops.getModuleNameDefinitions(Mibs.Data("ZX-TEST-MIB.mib")));
		ops.loadMibModule(Mibs.Data("ZX-TEST-MIB.mib"));
		Assert.NotNull(ops.getMibModule("ZX-TRAP-MIB"));
		Assert.Null(ops.getModuleNameDefinitions(Mibs.Data("ZX-EMPTY.mib")));
	}

	[Fact]
	public void SeveralRevisionsOfOneModule()
	{
		MibOperations ops = Mibs.Ops();
		string first = Mibs.Data("rev/ZX-REV-MIB-1.mib"), second = Mibs.Data("rev/ZX-REV-MIB-2.mib");
		// The list separates the files with " | ". Only files named in it are kept side by side
		// when their modules share a name.
		ops.setMultipleRevision(first + " | " + second);
		Assert.True(ops.isMultipleRevision());
		ops.loadMibModule(first);
		ops.loadMibModule(second);
		Assert.Equal(2, CountRevModules(ops));
		// Without the list, the second file replaces the first.
		MibOperations plain = Mibs.Ops();
		plain.loadMibModule(first);
		plain.loadMibModule(second);
		// Without the list the later file wins, so zxRevNew from the second revision is the node
		// left in place.
		Assert.Equal(1, CountRevModules(plain));
		Assert.NotNull(plain.getMibNode("zxRevNew"));
	}

	static int CountRevModules(MibOperations ops)
	{
		int count = 0;
		// Counting by prefix counts every loaded module whose name begins with ZX-REV-MIB,
		// whatever the rest of the name is.
		for (java.util.Enumeration e = ops.getMibModuleNames(); e.hasMoreElements(); )
			if (((string) e.nextElement()).StartsWith("ZX-REV-MIB"))
				count++;
		return count;
	}

	[Fact]
	public void LoadFromAUrlOrAStream()
	{
		using (MibServer server = new MibServer())
		{
			MibOperations ops = Mibs.Ops();
			// loadMibModule takes a URL as well as a path; the server sends the file bytes.
			Assert.Equal("ZX-TEST-MIB", ops.loadMibModule(server.Url + "ZX-TEST-MIB.mib").getName());
			// loadFromURL only reads; the array it returns is handed to loadMibsDirectly, which
			// builds the module. A 404 from the server becomes FileNotFoundException at the read
			// step.
			object[] fromUrl = ops.loadFromURL(new object[] { server.Url + "ZX-EXT-MIB.mib", null, null, null });
			Assert.Equal("ZX-EXT-MIB", ops.loadMibsDirectly(fromUrl, null).getName());
			Assert.Throws<java.io.FileNotFoundException>(() => ops.loadFromURL(new object[] { server.Url + "missing.mib", null, null, null }));
		}
		MibOperations local = Mibs.Ops();
		// With "WRONG-NAME" in the last slot the file still reads, but the direct load that
		// follows throws MibException.
		object[] fromFile = local.loadFromFile(new object[] { Mibs.Data("ZX-ALIAS-MIB.mib"), null, null, "WRONG-NAME" });
		Assert.Throws<MibException>(() => local.loadMibsDirectly(fromFile, null));
	}

	[Fact]
	public void ParsingLevelsAndChecks()
	{
		MibOperations ops = Mibs.Ops();
		Assert.Equal(MibOperations.LENIENT, ops.getParsingLevel());
		// The default level is LENIENT, at which the badly named module loads. Everything is
		// unloaded so the CRITICAL attempt parses it again.
		ops.loadMibModule(Mibs.Data("ZX-BADNAMES-MIB.mib"));
		ops.unloadAllMibModules();
		ops.setParsingLevel(MibOperations.CRITICAL);
		MibException e = Assert.Throws<MibException>(() => ops.loadMibModule(Mibs.Data("ZX-BADNAMES-MIB.mib")));
		Assert.Contains("naming conventions", e.Message);
		Assert.Null(ops.getMibModule("ZX-BADNAMES-MIB"));
		// Group 96 holds the naming-convention checks; removing it at CRITICAL alone lets the same
		// module load.
		ops.removeChecks(new sbyte[] { 96 }, MibOperations.CRITICAL);
		Assert.Equal("ZX-BADNAMES-MIB", ops.loadMibModule(Mibs.Data("ZX-BADNAMES-MIB.mib")).getName());
	}

	[Fact]
	public void ErrorReport()
	{
		MibOperations ops = Mibs.Ops();
		ops.setParsingLevel(MibOperations.CRITICAL);
		MibException e = Assert.Throws<MibException>(() => ops.loadMibModule(Mibs.Data("ZX-BADNAMES-MIB.mib")));
		Assert.Contains("==================\nZX-BADNAMES-MIB\n==================", e.Message);
		Assert.Contains("ERR-100", e.Message);
		Assert.Contains("lineNo\tcolNo\tError", e.Message);
		// An unknown module name yields an empty vector rather than null.
		Assert.Equal(0, ops.getErrorMessages("NO-SUCH-MIB").size());
	}

	[Fact]
	public void FindNodes()
	{
		MibOperations ops = Mibs.Loaded();
		Assert.Equal("zxLevel", ops.getMibNode("zxLevel").getLabel());
		Assert.Equal("zxLevel", ops.getMibNode(".1.3.6.1.4.1.99999.1.2").getLabel());
		// An OID with the instance suffix .0 still resolves to the scalar node itself.
		Assert.Equal("zxLevel", ops.getMibNode(new SnmpOID(".1.3.6.1.4.1.99999.1.2.0")).getLabel());
		Assert.Equal("zxLevel", ops.getMibNode("zxLevel", "ZX-TEST-MIB").getLabel());
		// No node exists at .1.77, so the nearest defined ancestor, zxObjects, is returned.
		Assert.Equal("zxObjects", ops.getNearestNode(new SnmpOID(".1.3.6.1.4.1.99999.1.77")).getLabel());
		// The names are separated by a comma and space. An unknown name keeps its slot as null, so
		// the results line up with the input positions.
		java.util.Vector found = ops.getNodesFromString("zxLevel, nope");
		Assert.Equal("zxLevel", ((MibNode) found.elementAt(0)).getLabel());
		Assert.Null(found.elementAt(1));
		// Starter node 1 is the tree root labelled iso.
		Assert.Equal("iso", ops.getStarterNode(1).getLabel());
		Assert.Equal("zxMode", ops.getMibModule("ZX-TEST-MIB").getMibNode("zxMode").getLabel());
		Assert.Null(ops.getMibNode("nope"));
	}

	[Fact]
	public void InspectANode()
	{
		MibOperations ops = Mibs.Loaded();
		MibNode level = ops.getMibNode("zxLevel");
		Assert.Equal(".iso.org.dod.internet.private.enterprises.zxTestMIB.zxObjects.zxLevel", level.getOIDString());
		Assert.Equal(new int[] { 1, 3, 6, 1, 4, 1, 99999, 1, 2 }, level.getOID());
		Assert.Equal("Integer32", level.getSyntax().getName());
		Assert.Equal("read-write", level.getNodeAccessStr());
		Assert.Equal("current", level.getStatus());
		Assert.Equal("A level.", level.getDescription());
		Assert.Equal("percent", level.getUnits());
		Assert.Equal("5", level.getDefval());
		Assert.Equal("zxObjects", level.getParent().getLabel());
		Assert.Equal("ZX-TEST-MIB", level.getModuleName());
		MibNode entry = ops.getMibNode("zxPortEntry");
		Assert.True(entry.isTableEntry());
		// getIndexes takes ops, which it uses to resolve the INDEX names of the row into nodes;
		// they come back in INDEX order.
		java.util.Vector indexes = ops.getMibNode("zxPortAddr").getIndexes(ops);
		Assert.Equal("zxPortIndex", ((MibNode) indexes.elementAt(0)).getLabel());
		Assert.Equal("zxPortName", ((MibNode) indexes.elementAt(1)).getLabel());
		Assert.Equal(2, ops.getMibNode("zxPortExtNote").getIndexes(ops).size());
		Assert.Equal(8, entry.getChildList().size());
	}

	[Fact]
	public void TranslateOidsAndNames()
	{
		MibOperations ops = Mibs.Loaded();
		// getSnmpOID gives the node's OID without an instance, while toShortString keeps the
		// instance and uses the last label only.
		Assert.Equal(".1.3.6.1.4.1.99999.1.2", ops.getSnmpOID("zxLevel").ToString());
		SnmpOID instance = new SnmpOID(".1.3.6.1.4.1.99999.1.2.0");
		Assert.Equal("zxLevel.0", ops.toShortString(instance));
		Assert.Equal(".iso.org.dod.internet.private.enterprises.zxTestMIB.zxObjects.zxLevel.0", ops.toString(instance));
		MibModule module = ops.getMibModule("ZX-TEST-MIB");
		// translateToNumbers takes a label path that starts at the module's own root node,
		// zxTestMIB.
		Assert.Equal(".1.3.6.1.4.1.99999.1.2", module.translateToNumbers("zxTestMIB.zxObjects.zxLevel"));
		Assert.EndsWith("zxObjects.zxLevel", module.translateToNames(".1.3.6.1.4.1.99999.1.2"));
		// An OID under no known node renders with its numbers unchanged.
		Assert.Equal(".5.1", ops.toString(new SnmpOID(".5.1")));
	}

	[Fact]
	public void TableInstances()
	{
		MibOperations ops = Mibs.Loaded();
		// getInstanceString drops the column's OID and returns the rest: integer index 5, then
		// "ab" as its length 2 followed by the character codes 97 and 98.
		Assert.Equal(".5.2.97.98", ops.getInstanceString(new SnmpOID(".1.3.6.1.4.1.99999.1.6.1.3.5.2.97.98")));
		java.util.Vector nodes = ops.getNodesFromString("zxPortIndex zxPortName");
		java.util.Vector values = new java.util.Vector();
		values.addElement("5");
		values.addElement("ab");
		// The same values come back through encoding: "5" stays 5, and "ab" becomes 2.97.98
		// because this string index carries its length.
		Assert.Equal("5.2.97.98", ops.encodeInstanceString(values, nodes));
		java.util.Vector vars = new java.util.Vector();
		vars.addElement(new SnmpInt(5));
		vars.addElement(new SnmpString("ab", null));
		Assert.Equal(new int[] { 5, 2, 97, 98 }, ops.getMibNode("zxPortIndex").getSyntax().encodeInstanceString(vars, nodes));
		// A string index counts its length; an instance used up too early is not one of the row's.
		Assert.True(ops.getMibNode("zxPortIndex").getSyntax().isFixedLength(new long[] { 5, 2, 97, 98 }, nodes));
		Assert.False(ops.getMibNode("zxPortIndex").getSyntax().isFixedLength(new long[] { 5 }, nodes));
		values.setElementAt("x", 0);
		// "x" is not a valid value for the integer index, so encoding fails instead of producing
		// an instance.
		Assert.ThrowsAny<Exception>(() => ops.encodeInstanceString(values, nodes));
	}

	[Fact]
	public void BuildValuesAndVarbinds()
	{
		MibOperations ops = Mibs.Loaded();
		SnmpVarBind scalar = ops.createVariableBinding("zxLevel", null, "42");
		// A scalar gets the .0 instance added to its OID.
		Assert.Equal(".1.3.6.1.4.1.99999.1.2.0", scalar.ObjectID.ToString());
		Assert.Equal(42, ((SnmpInt) scalar.Variable).IntValue());
		SnmpVarBind column = ops.createVariableBinding("zxPortAddr", new string[] { "5", "ab" }, "10.0.0.1");
		Assert.Equal(".1.3.6.1.4.1.99999.1.6.1.3.5.2.97.98", column.ObjectID.ToString());
		Assert.Equal("10.0.0.1", column.Variable.ToString());
		// One index value for a two-part index is refused with IllegalArgumentException; an empty
		// text for an integer is refused by the syntax with SnmpException.
		Assert.Throws<java.lang.IllegalArgumentException>(() => ops.createVariableBinding("zxPortAddr", new string[] { "5" }, "10.0.0.1"));
		Assert.Throws<SnmpException>(() => ops.createVariableBinding("zxLevel", null, ""));
	}

	[Fact]
	public void InspectSyntax()
	{
		MibOperations ops = Mibs.Loaded();
		LeafSyntax level = ops.getMibNode("zxLevel").getSyntax();
		Assert.Equal(0L, level.getMin());
		Assert.Equal(100L, level.getMax());
		// The range bounds are inclusive: 100 passes and 101 fails.
		Assert.True(level.checkValue(100));
		Assert.False(level.checkValue(101));
		LeafSyntax mode = ops.getMibNode("zxMode").getSyntax();
		Assert.Equal(new string[] { "off", "on" }, mode.getEnumlabels());
		// Labels and numbers map both ways: off is 1 and on is 2.
		Assert.Equal(2, mode.getInt("on"));
		Assert.Equal("off", mode.getLabel(1));
		// A nine-character name falls outside the size allowed for zxPortName.
		Assert.False(ops.getMibNode("zxPortName").getSyntax().checkValue("123456789"));
		Assert.Equal("Counter32", ops.getSyntaxByName("Counter32").getName());
	}

	[Fact]
	public void TextualConventionsAndDisplayHints()
	{
		MibOperations ops = Mibs.Loaded();
		MibTC tc = ops.getMibModule("ZX-TEST-MIB").getMibTC("ZxTenths");
		Assert.Equal("d-1", tc.getDisplayHint());
		Assert.Equal("current", tc.getStatus());
		SnmpOID temp = new SnmpOID(".1.3.6.1.4.1.99999.1.4.0");
		// Display hints are off by default, so the raw integer prints. With "d-1" enabled, one
		// implied decimal place gives 12.3.
		Assert.Equal("123", ops.toString(new SnmpInt(123), temp));
		ops.enableDisplayHint(true);
		Assert.Equal("12.3", ops.toString(new SnmpInt(123), temp));
		ops.loadMibModule(Mibs.Data("ZX-EXT-MIB.mib"));
		// Four 0xff bytes render as the unsigned value 2^32 - 1 at this node from ZX-EXT-MIB.
		Assert.Equal("4294967295", ops.toString(new SnmpString("'ff:ff:ff:ff'", null), new SnmpOID(".1.3.6.1.4.1.99999.1.10.0")));
		MibOperations strict = Mibs.Ops();
		strict.setParsingLevel(MibOperations.SERIOUS);
		// A fresh ops is used so the SERIOUS level does not affect the loaded one; the bad hint is
		// refused with ERR-50.
		MibException e = Assert.Throws<MibException>(() => strict.loadMibModule(Mibs.Data("ZX-BADHINT-MIB.mib")));
		Assert.Contains("ERR-50", e.Message);
	}

	[Fact]
	public void DateAndTimeValues()
	{
		SnmpDateAndTime date = new SnmpDateAndTime("1992-5-26,13:30:15.0,-4:0");
		// The DateAndTime layout puts the year in two bytes, 7 * 256 + 200 = 1992, with 200 stored
		// as sbyte -56. Then follow month, day, hour, minute, second, deci-seconds, the UTC
		// direction character, and the offset hours and minutes.
		Assert.Equal(new sbyte[] { 7, -56, 5, 26, 13, 30, 15, 0, (sbyte) '-', 4, 0 }, date.byteValue());
		Assert.Equal("1992-5-26,13:30:15.0,-4:0", new SnmpDateAndTime(date.byteValue()).ToString());
		// Month 13 is rejected while parsing the text.
		Assert.Throws<ArgumentException>(() => new SnmpDateAndTime("1992-13-26,13:30:15.0"));
	}

	[Fact]
	public void RenderVarbindsAndPdus()
	{
		MibOperations ops = Mibs.Loaded();
		SnmpVarBind level = ops.createVariableBinding("zxLevel", null, "42");
		// A varbind renders as short name with instance, the separator ":-->", then the value.
		Assert.Equal("zxLevel.0:-->42", ops.toString(level));
		SnmpPDU pdu = new SnmpPDU();
		pdu.Command = SnmpAPI.GET_RSP_MSG;
		// Error status 5 is genErr in SNMP, which getErrorString names.
		pdu.Errstat = 5;
		pdu.Errindex = 1;
		pdu.AddVariableBinding(level);
		Assert.Contains("zxLevel.0", ops.varBindsToString(pdu));
		Assert.Contains("genErr", ops.getErrorString(pdu));
		SnmpVarBind unknown = new SnmpVarBind(new SnmpOID(".1.3.6.1.4.1.88888.1.0"), new SnmpInt(1));
		// A varbind under no known node starts with its numeric OID.
		Assert.StartsWith(".1.3.6.1.4.1.88888.1.0", ops.toString(unknown));
	}

	[Fact]
	public void TrapsAndNotifications()
	{
		MibOperations ops = Mibs.Loaded();
		// The v1 trap is matched by enterprise, generic type 6 (enterpriseSpecific) and specific
		// code 7; specific code 8 has no definition and gives null.
		MibTrap trap = ops.getMibTrap(new SnmpOID(".1.3.6.1.4.1.99998"), 6, 7);
		Assert.Equal("zxColdTrap", trap.getName());
		Assert.Equal("ZX-TRAP-MIB", trap.getModuleName());
		NotificationType alarm = ops.getNotificationType(new SnmpOID(".1.3.6.1.4.1.99999.2.1"));
		Assert.Equal("zxAlarm", alarm.getName());
		// The notification's objects come back in declared order.
		Assert.Equal(new object[] { "zxLevel", "zxTemp" }, alarm.getObjects().ToArray());
		Assert.Null(ops.getMibTrap(new SnmpOID(".1.3.6.1.4.1.99998"), 6, 8));
	}

	[Fact]
	public void ModuleData()
	{
		MibOperations ops = Mibs.Loaded();
		MibModule module = ops.getMibModule("ZX-TEST-MIB");
		Assert.True(module.getMibVersion());
		Assert.False(ops.getMibModule("ZX-TRAP-MIB").getMibVersion());
		Assert.Contains("SNMPv2-SMI", module.getImportedModules());
		ModuleIdentity identity = module.getMibModuleIdentity();
		// Revisions are listed newest first, and each has its own description.
		Assert.Equal(new object[] { "202601010000Z", "202501010000Z" }, identity.getRevisions().ToArray());
		Assert.Equal("First revision.", identity.getRevisionDescription("202501010000Z"));
		Assert.Equal(".1.3.6.1.4.1.99999", identity.getNumberedOIDString());
		Assert.Null(ops.getMibModule("NO-SUCH-MIB"));
		// A root below another root gives way to it.
		module.rootNodes = new System.Collections.ArrayList { ops.getMibNode("zxLevel"), ops.getMibNode("zxObjects") };
		Assert.Equal("zxObjects", module.getCurrentRoot().getLabel());
		// getCurrentRoot also prunes rootNodes in place, dropping zxLevel because it sits below
		// zxObjects.
		Assert.Equal(new object[] { ops.getMibNode("zxObjects") }, module.rootNodes.ToArray());
	}

	[Fact]
	public void Conformance()
	{
		MibOperations ops = Mibs.Loaded();
		MibModule module = ops.getMibModule("ZX-TEST-MIB");
		// The compliance clause is looked up by the module it applies to.
		ModuleComplianceModule mc = module.getModuleCompliance("zxCompliance").getMCModule("ZX-TEST-MIB");
		Assert.Equal(new object[] { "zxObjectGroup" }, mc.getMandatoryGroups().ToArray());
		Assert.Equal("read-only", mc.getObjectMinAccess("zxLevel"));
		Assert.Equal("Optional notifications.", mc.getGroupDescr("zxNotifGroup"));
		Assert.Contains("zxPortMac", module.getObjectGroup("zxObjectGroup").getObjects().ToArray());
		Assert.Contains("zxAlarm", module.getNotificationGroup("zxNotifGroup").getNotifications().ToArray());
		Assert.Null(module.getModuleCompliance("nope"));
		MibModuleCompliance clause = (MibModuleCompliance) ops.getMibNode("zxCompliance").moduleCompliance.elementAt(0);
		// MemberwiseClone is a shallow copy, so the clone holds the same group object, not a copy
		// of it.
		Assert.Same(clause.getGroup(), ((MibModuleCompliance) clause.MemberwiseClone()).getGroup());
	}

	[Fact]
	public void AgentCapabilities()
	{
		MibOperations ops = Mibs.Loaded();
		AgentCapabilities agent = ops.getMibModule("ZX-TEST-MIB").getAgentCapabilities("zxAgent");
		Assert.Equal("Zx agent 1.0", agent.getProductRelease());
		// The SUPPORTS clause and its variations come back as arrays in declared order, read here
		// by position.
		AgentCapabilitiesModule supports = (AgentCapabilitiesModule) agent.getACModules()[0];
		Assert.Equal("ZX-TEST-MIB", supports.getSupports());
		ACVariation variation = (ACVariation) supports.getACVariations()[0];
		Assert.Equal("zxLevel", variation.getName());
		Assert.Equal("Not writable.", variation.getDescription());
		Assert.Null(ops.getMibModule("ZX-TEST-MIB").getAgentCapabilities("nope"));
	}

	[Fact]
	public void UnloadModules()
	{
		MibOperations ops = Mibs.Loaded();
		int size = ops.getModuleSize();
		// unloadMibModule returns the module it removed, or null for an unknown name. Its nodes
		// can no longer be found by OID afterwards.
		Assert.Equal("ZX-TEST-MIB", ops.unloadMibModule("ZX-TEST-MIB").getName());
		Assert.Equal(size - 1, ops.getModuleSize());
		Assert.Null(ops.getMibNode(new SnmpOID(".1.3.6.1.4.1.99999.1.2")));
		Assert.Null(ops.unloadMibModule("NO-SUCH-MIB"));
		ops.unloadAllMibModules();
		Assert.Equal(0, ops.getModuleSize());
	}

	[Fact]
	public void DebugOutput()
	{
		TextWriter saved = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			// debugPrint and setDebugMessageLevel are static, so this message level stays in
			// effect for the rest of the process.
			MibOperations ops = new MibOperations();
			ops.setDebug(true);
			// With the level at SERIOUS_MESSAGES, a CRITICAL message prints and one sent at
			// ALL_MESSAGES is dropped.
			MibOperations.setDebugMessageLevel(MibOperations.SERIOUS_MESSAGES);
			MibOperations.debugPrint("kept message", MibOperations.CRITICAL_MESSAGES);
			MibOperations.debugPrint("dropped message", MibOperations.ALL_MESSAGES);
			ops.setDebug(false);
		}
		finally
		{
			// Restored in finally so a failing call still gives Console.Out back to the other
			// tests.
			Console.SetOut(saved);
		}
		Assert.Contains("kept message", output.ToString());
		Assert.DoesNotContain("dropped message", output.ToString());
	}
}
