/*
 * Tests the rules behind the jobs: import resolution and node ownership, index encoding, load
 * failures, OID text, base-type value creation, rendering, PDU text, the lexer, comments and
 * merging, user labels, late resolution and single checks. Each class groups one area. Most tests
 * build their own MibOperations, so the parsing level, labels and checks set in one test do not
 * carry into another. The exception is the static parser state that LexerRuleTests resets
 * directly.
 */
using System;
using System.IO;
using Xunit;
using zenvatix.snmp.mibs;
using zenvatix.snmp.mibs.mibparser;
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
		// ZX-EXT-MIB imports zxObjects from ZX-TEST-MIB, yet lookup by OID returns the defining
		// node, not the imported copy. The description of zxLevel likewise comes from ZX-TEST-MIB.
		Assert.False(ops.getMibNode(objects).isImportedNode());
		Assert.Equal("A level.", ops.getMibNode(new SnmpOID(".1.3.6.1.4.1.99999.1.2.0")).getDescription());
		ops.unloadMibModule("ZX-EXT-MIB");
		// Unloading the importing module leaves the imported module and its nodes in place.
		Assert.Equal("zxObjects", ops.getMibNode(objects).getLabel());
	}
	[Fact]
	public void OnlyTheImpliedIndexDropsItsLength()
	{
		MibOperations ops = Mibs.Ops();
		ops.loadMibModule(Mibs.Data("ZX-IMPLIED-MIB.mib"));
		java.util.Vector nodes = ops.getNodesFromString("zxNameGroup zxNameKey");
		java.util.Vector vars = new java.util.Vector();
		vars.addElement(new SnmpString("ab", null));
		vars.addElement(new SnmpString("cd", null));
		// The first string index keeps its length prefix 2 before 97 and 98, while the IMPLIED
		// second index gives only 99 and 100 with no length.
		Assert.Equal(new int[] { 2, 97, 98, 99, 100 }, ops.getMibNode("zxNameGroup").getSyntax().encodeInstanceString(vars, nodes));
		Assert.Equal(".1.3.6.1.4.1.99991.1.1.3.2.97.98.99.100", ops.createVariableBinding("zxNameValue", new string[] { "ab", "cd" }, "1").ObjectID.ToString());
	}
}


/// <summary>
/// Tests how loading fails on unreadable input, where imports are searched, and how standard
/// modules resolve.
/// </summary>
public class LoadRuleTests
{
	[Fact]
	public void LoadRefusesWhatItCannotRead()
	{
		MibOperations ops = Mibs.Ops();
		// A blank name gives null rather than an exception.
		Assert.Null(ops.loadMibModule(" "));
		Assert.Throws<MibException>(() => ops.loadMibModule(Mibs.Data("ZX-TEST-MIB.cmi")));
		Assert.Contains("Not a valid MIB file", Assert.Throws<MibException>(() => ops.loadMibModule(Mibs.Data("ZX-EMPTY.mib"))).Message);
		string syntax = Assert.Throws<MibException>(() => ops.loadMibModule(Mibs.Data("ZX-BAD-SYNTAX-MIB.mib"))).Message;
		Assert.Contains("Could not parse the file", syntax);
		Assert.Contains("at line 11, column 13", syntax);
		string lexical = Assert.Throws<MibException>(() => ops.loadMibModule(Mibs.Data("ZX-LEX-ERROR-MIB.mib"))).Message;
		Assert.Contains("line 3", lexical);
		// After all these failures the same ops still loads a valid module.
		Assert.Equal("ZX-TEST-MIB", ops.loadMibModule(Mibs.Data("ZX-TEST-MIB.mib")).getName());
	}

	[Fact]
	public void ImportsAreFoundOnlyWhereTheyAreLooked()
	{
		MibOperations bare = new MibOperations();
		// A MibOperations built directly has no search path, so even the SMI import of a valid
		// module fails.
		Assert.Contains("IMPORTS failed", Assert.Throws<java.io.FileNotFoundException>(() => bare.loadMibModule(Mibs.Data("ZX-TEST-MIB.mib"))).getMessage());
		MibOperations ops = Mibs.Ops();
		Assert.Contains("mismatch", Assert.Throws<MibException>(() => ops.loadMibModule(Mibs.Data("ZX-USES-ALIAS-MIB.mib"))).Message);
		// Both modules of one file load, the second resolving its import from the first.
		Assert.Equal(new string[] { "ZX-TWO-A-MIB", "ZX-TWO-B-MIB" }, ops.getModuleNameDefinitions(Mibs.Data("ZX-TWO-HEADERS.mib")));
		ops.loadMibModule(Mibs.Data("ZX-TWO-HEADERS.mib"));
		Assert.Equal(".1.3.6.1.4.1.99992.1", ops.getSnmpOID("zxTwoB").ToString());
	}

	[Fact]
	public void StandardModulesLoadWithTheirImports()
	{
		MibOperations ops = Mibs.Ops();
		ops.loadMibModule("IF-MIB");
		// IF-MIB is found by name alone on the search path, and its imports come along.
		Assert.Equal(".1.3.6.1.2.1.2.2.1.2", ops.getSnmpOID("ifDescr").ToString());
		// ifHCInOctets takes its index, ifIndex, through the row that its own row augments.
		Assert.Equal("ifIndex", ((MibNode) ops.getMibNode("ifHCInOctets").getIndexes(ops).elementAt(0)).getLabel());
		Assert.Equal("IANAifType", ops.getMibNode("ifType").getSyntax().getName());
		Assert.Equal("linkDown", ops.getNotificationType(new SnmpOID(".1.3.6.1.6.3.1.1.5.3")).getName());
		ops.loadMibModule(Path.Combine(Mibs.Std, "RFC1213-MIB.mib"));
		// RFC1213-MIB also defines the interface nodes; loading it after IF-MIB keeps short names
		// working. A lookup by label and module picks that module's node.
		Assert.Equal("ifInOctets.3", ops.toShortString(new SnmpOID(".1.3.6.1.2.1.2.2.1.10.3")));
		Assert.Equal("sysDescr", ops.getMibNode("sysDescr", "RFC1213-MIB").getLabel());
	}
}

/// <summary>
/// Tests OID text parsing, value creation per base type, and rendering by node syntax.
/// </summary>
public class ValueRuleTests
{
	[Fact]
	public void OidTextRules()
	{
		// Text without a leading dot is placed under .1.3.6.1.2.1, unless it already starts with
		// those numbers.
		Assert.Equal(".1.3.6.1.2.1.1.1.0", new SnmpOID("1.1.0").ToString());
		Assert.Equal(".1.3.6.1.2.1.1", new SnmpOID("1.3.6.1.2.1.1").ToString());
		// A sub-identifier of 2^32 - 1 is kept whole.
		Assert.Equal(".1.4294967295", new SnmpOID(".1.4294967295").ToString());
		Assert.Null(new SnmpOID("sysDescr").ToValue());
		// A label or an empty component makes the text no OID, so ToValue gives null.
		Assert.Null(new SnmpOID(".1..3").ToValue());
		MibOperations ops = Mibs.Loaded();
		// getNumericOID gives null for a label; getSnmpOID accepts labels mixed with numbers, here
		// column 3 and instance 5 of the port table.
		Assert.Null(ops.getNumericOID("zxLevel"));
		Assert.Equal(".1.3.6.1.4.1.99999.1.6.1.3.5", ops.getSnmpOID("zxPortTable.zxPortEntry.3.5").ToString());
		Assert.Equal(".1.3.6.1.4.1.99999", ops.getSnmpOID(".iso.org.dod.internet.private.enterprises.zxTestMIB").ToString());
		Assert.Null(ops.getSnmpOID("nope"));
		// ccitt.iso.org gives null because iso is not found below ccitt.
		Assert.Null(ops.getSnmpOID("ccitt.iso.org"));
	}

	[Fact]
	public void EveryBaseTypeMakesItsValueAndRefusesBadText()
	{
		MibOperations ops = Mibs.Ops();
		Assert.IsType<SnmpInt>(ops.getSyntaxByName("INTEGER").createVariable("-5"));
		Assert.Equal(167772161, ((SnmpInt) ops.getSyntaxByName("Integer32").createVariable("'0A000001'H")).IntValue());
		Assert.Equal(4294967295L, ((SnmpUnsignedInt) ops.getSyntaxByName("Unsigned32").createVariable("4294967295")).LongValue());
		Assert.IsType<SnmpGauge>(ops.getSyntaxByName("Gauge32").createVariable("7"));
		Assert.IsType<SnmpCounter>(ops.getSyntaxByName("Counter32").createVariable("7"));
		Assert.IsType<SnmpTimeticks>(ops.getSyntaxByName("TimeTicks").createVariable("7"));
		Assert.Equal("4294967296", ops.getSyntaxByName("Counter64").createVariable("4294967296").ToString());
		Assert.Equal("abc", ops.getSyntaxByName("OCTET STRING").createVariable("abc").ToString());
		Assert.Equal("10.0.0.1", ops.getSyntaxByName("IpAddress").createVariable("'0A000001'H").ToString());
		Assert.IsType<SnmpNetworkAddress>(ops.getSyntaxByName("NetworkAddress").createVariable("10.0.0.1"));
		Assert.IsType<SnmpOpaque>(ops.getSyntaxByName("Opaque").createVariable("abc"));
		// NULL ignores the text it is given.
		Assert.IsType<SnmpNull>(ops.getSyntaxByName("NULL").createVariable("x"));
		Assert.Equal(".1.3.6", ops.getSyntaxByName("OBJECT IDENTIFIER").createVariable(".1.3.6").ToString());
		// 4294967295 exceeds the signed 32-bit range of Integer32, and -1 is below Unsigned32, so
		// both are refused.
		Assert.Throws<SnmpException>(() => ops.getSyntaxByName("Integer32").createVariable("4294967295"));
		Assert.Throws<SnmpException>(() => ops.getSyntaxByName("Unsigned32").createVariable("-1"));
		Assert.Throws<SnmpException>(() => ops.getSyntaxByName("Counter64").createVariable("x"));
		// An address with three parts and an OID written as letters are refused.
		Assert.Throws<SnmpException>(() => ops.getSyntaxByName("IpAddress").createVariable("10.0.0"));
		Assert.Throws<SnmpException>(() => ops.getSyntaxByName("OBJECT IDENTIFIER").createVariable("abc"));
	}

	[Fact]
	public void NodeSyntaxHoldsItsRangesLabelsAndSizes()
	{
		MibOperations ops = Mibs.Loaded();
		// An enumerated node takes its label: "on" becomes 2, and an unknown label fails like an
		// out-of-range number.
		Assert.Equal(2, ((SnmpInt) ops.createVariableBinding("zxMode", null, "on").Variable).IntValue());
		Assert.Throws<SnmpException>(() => ops.createVariableBinding("zxMode", null, "maybe"));
		Assert.Throws<SnmpException>(() => ops.createVariableBinding("zxLevel", null, "101"));
		Assert.Equal("00:1b:ff:0a:0b:0c", ((SnmpString) ops.createVariableBinding("zxPortMac", new string[] { "5", "ab" }, "00:1b:ff:0a:0b:0c").Variable).ToByteString().Trim('\''));
		// A DateAndTime with a UTC offset makes 11 bytes.
		Assert.Equal(11, ops.createVariableBinding("zxBoot", null, "1992-5-26,13:30:15.0,-4:0").Variable.ToBytes().Length);
		// A table node is refused as not a leaf, and an unknown name is refused too.
		Assert.Contains("Not a leaf", Assert.Throws<java.lang.IllegalArgumentException>(() => ops.createVariableBinding("zxPortTable", null, "1")).getMessage());
		Assert.Throws<java.lang.IllegalArgumentException>(() => ops.createVariableBinding("nope", null, "1"));
	}

	[Fact]
	public void ValuesRenderByTheirNodeSyntax()
	{
		MibOperations ops = Mibs.Loaded();
		SnmpOID mac = new SnmpOID(".1.3.6.1.4.1.99999.1.6.1.5.5.2.97.98");
		SnmpString macValue = new SnmpString("'00:1b:ff:0a:0b:0c'", null);
		Assert.Equal("on(2)", ops.toString(new SnmpInt(2), new SnmpOID(".1.3.6.1.4.1.99999.1.3.0")));
		Assert.Equal("'00:1b:ff:0a:0b:0c'", ops.toString(macValue, mac));
		// Without hints a string containing the control byte 0x01 renders as hex: a is 0x61 and b
		// is 0x62. toByteString renders hex even for printable text like "box".
		Assert.Equal("'61:01:62'", ops.toString(new SnmpString("a\u0001b", null), new SnmpOID(".1.3.6.1.4.1.99999.1.1.0")));
		Assert.Equal("'62:6f:78'", ops.toByteString(new SnmpString("box", null), new SnmpOID(".1.3.6.1.4.1.99999.1.1.0")));
		ops.enableDisplayHint(true);
		// With hints enabled the MAC drops its quotes, the DateAndTime bytes turn back into text,
		// and "d-1" turns -5 into -0.5.
		Assert.Equal("00:1b:ff:0a:0b:0c", ops.toString(macValue, mac));
		Assert.Equal("1992-5-26,13:30:15.0,-4:0", ops.toString(new SnmpString("'07:c8:05:1a:0d:1e:0f:00:2d:04:00'", null), new SnmpOID(".1.3.6.1.4.1.99999.1.5.0")));
		Assert.Equal("-0.5", ops.toString(new SnmpInt(-5), new SnmpOID(".1.3.6.1.4.1.99999.1.4.0")));
	}

	[Fact]
	public void PduTextAndV2Exceptions()
	{
		MibOperations ops = Mibs.Loaded();
		SnmpPDU pdu = new SnmpPDU();
		pdu.Version = 1;
		pdu.Command = SnmpAPI.GET_RSP_MSG;
		SnmpVarBind missing = new SnmpVarBind(new SnmpOID(".1.3.6.1.4.1.99999.1.2.0"), new SnmpNull());
		// Errindex 0x80 on a varbind marks the SNMPv2 noSuchObject exception, which getErrorString
		// names.
		missing.Errindex = 0x80;
		pdu.AddVariableBinding(missing);
		Assert.Contains("noSuchObject", ops.getErrorString(pdu));
		string text = ops.toString(pdu);
		// Version 1 is SNMPv2c, which the PDU text shows as "Version 2C".
		Assert.Contains("Version 2C", text);
		Assert.Contains(".iso.org.dod.internet.private.enterprises.zxTestMIB.zxObjects.zxLevel.0", text);
		// A null PDU gives null text rather than an exception.
		Assert.Null(ops.varBindsToString(null));
	}
}

/// <summary>
/// Tests the token kinds that the lexer gives for a short MIB text.
/// </summary>
public class LexerRuleTests
{
	[Fact]
	public void TokensOfASmallMibText()
	{
		Mibs.Loaded();
		string text = "zx-a OBJECT IDENTIFIER ::= { iso 3 } -- note\nT ::= OCTET  STRING (SIZE (0..8)) SEQUENCE OF INTEGERx -5 'ff'H '01'b \"two\nlines\" Gauge Gauge32";
		// The character stream and token manager are static, so they are reset onto this text
		// before reading tokens.
		ASCII_UCodeESC_CharStream.ReInit(new MemoryStream(System.Text.Encoding.ASCII.GetBytes(text)), 1, 1);
		MIBParserTokenManager.ReInit(null);
		java.util.Vector kinds = new java.util.Vector();
		Token t, comment = null;
		while ((t = MIBParserTokenManager.getNextToken()).kind != MIBParserConstants.EOF)
		{
			kinds.addElement(t.kind);
			// The comment is not in the kind list; it rides on the next token as specialToken, and
			// the last one seen is kept.
			if (t.specialToken != null)
				comment = t.specialToken;
		}
		Assert.Equal(new object[] { 101, 58, 81, 96, 101, 75, 97, 101, 81, 13, 93, 65, 93, 75, 99, 75, 95, 95, 56, 101, 76, 78, 79, 77, 18, 17 }, kinds.ToArray());
		Assert.Equal("-- note", comment.image);
		Assert.Equal(MIBParserConstants.COMMENT, comment.kind);
	}
}

/// <summary>
/// Tests comment retention, subtree merging, user labels, late resolution and the SMI modules.
/// </summary>
public class ModuleRuleTests
{
	[Fact]
	public void CommentsStayWithTheModuleAndTheNode()
	{
		MibOperations ops = Mibs.Loaded();
		Assert.Equal("-- A made-up module for the tests: every construct a caller looks up.", ops.getMibModule("ZX-TEST-MIB").getPreModuleComments());
		// The comment after a node's definition stays with that node.
		Assert.Equal("-- a trailing comment", ops.getMibNode("zxName").commentObj.commentStr);
	}

	[Fact]
	public void AMergedSubtreeTakesItsNewPathAllTheWayDown()
	{
		SyntaxOID target = SyntaxOID.getInstance(null, "target", 1);
		SyntaxOID moved = SyntaxOID.getInstance(null, "moved", 2);
		SyntaxOID grandchild = moved.addChild(3).addChild(4);
		// Before the merge the grandchild sits at .2.3.4. After it, the children of moved hang
		// under target, so the whole path is rewritten to .1.3.4.
		target.merge(moved);
		Assert.Equal(".1.3.4", grandchild.ToString());
	}

	[Fact]
	public void UserLabelsAreSkippedOnlyWhenAdded()
	{
		MibOperations ops = Mibs.Ops();
		// The unknown label breaks parsing until addLabel tells the parser to skip it.
		Assert.Contains("Could not parse the file", Assert.Throws<MibException>(() => ops.loadMibModule(Mibs.Data("ZX-LABEL-MIB.mib"))).Message);
		ops.addLabel("ZX-NOTE");
		Assert.Equal(".1.3.6.1.4.1.99990", ops.loadMibModule(Mibs.Data("ZX-LABEL-MIB.mib")).getMibNode("zxLabelled").getNumberedOIDString());
	}

	[Fact]
	public void WhatResolvesAfterReadingResolves()
	{
		MibOperations ops = Mibs.Ops();
		MibModule module = ops.loadMibModule(Mibs.Data("ZX-RESOLVE-MIB.mib"));
		LeafSyntax later = ops.getMibNode("zxLaterValue").getSyntax();
		// The range of zxLaterValue is resolved after reading, so the bound 9 holds and 10 is
		// refused.
		Assert.Equal(9L, later.getMax());
		Assert.Throws<SnmpException>(() => later.createVariable("10"));
		MibNode count = ops.getMibNode("zxIfExtCount");
		// The row of zxIfExtCount augments ifEntry, so its index is ifIndex and instance 7 is
		// added to the column OID.
		Assert.Equal("ifEntry", count.getParent().getAugments().getLabel());
		Assert.Equal("ifIndex", ((MibNode) count.getIndexes(ops).elementAt(0)).getLabel());
		Assert.Equal(".1.3.6.1.4.1.99989.2.1.1.7", ops.createVariableBinding("zxIfExtCount", new string[] { "7" }, "3").ObjectID.ToString());
		Assert.Equal("zxIsoNode", module.getMibNode(new SnmpOID(".1.3.6.1.4.1.99988")).getLabel());
		ops.enableDisplayHint(true);
		// With hints enabled this node still renders 1234 unchanged.
		Assert.Equal("1234", ops.toString(new SnmpInt(1234), new SnmpOID(".1.3.6.1.4.1.99989.2.1.1.7")));
	}

	[Fact]
	public void TheSmiModulesPassEveryCheck()
	{
		MibOperations ops = Mibs.Ops();
		ops.setParsingLevel(MibOperations.CRITICAL);
		// Both SMI modules load even at CRITICAL.
		Assert.Equal("SNMPv2-SMI", ops.loadMibModule("SNMPv2-SMI").getName());
		Assert.Equal("RFC1155-SMI", ops.loadMibModule("RFC1155-SMI").getName());
	}
}

/// <summary>
/// Tests turning single check codes on and off at a level.
/// </summary>
public class CheckRuleTests
{
	[Fact]
	public void ASingleCheckAddedToALevelTurnsOnlyItOn()
	{
		MibOperations ops = Mibs.Ops();
		Assert.Empty(ops.getChecks(MibOperations.LENIENT));
		// LENIENT starts with no checks; 9 is not a level, so it has no list and gives null.
		Assert.Null(ops.getChecks((sbyte) 9));
		ops.addChecks(new sbyte[] { 100 }, MibOperations.LENIENT);
		// Adding code 100 at LENIENT alone is enough to refuse the module with ERR-100.
		Assert.Contains("ERR-100", Assert.Throws<MibException>(() => ops.loadMibModule(Mibs.Data("ZX-BADNAMES-MIB.mib"))).Message);
		ops.removeChecks(new sbyte[] { 100 }, MibOperations.LENIENT);
		ops.addChecks(new sbyte[] { 99 }, MibOperations.LENIENT);
		// With 100 removed and only 99 added, the same module loads, so 99 alone does not refuse
		// it.
		Assert.Equal("ZX-BADNAMES-MIB", ops.loadMibModule(Mibs.Data("ZX-BADNAMES-MIB.mib")).getName());
	}
}
