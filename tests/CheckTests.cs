/*
 * Tests the error checks that refuse MIB modules at each parsing level, and the error report a
 * refused module leaves behind. Each case loads a module from tests/data/checks that breaks
 * exactly one rule. It passes at every level below the one whose check group holds that rule and
 * is refused at that level. Removing the group from that level lets the module load again. The
 * report tests read the same failure twice: once through the per-module message list and once as
 * the formatted exception text.
 */
using System;
using Xunit;
using zenvatix.snmp.mibs;
using zenvatix.snmp.mibs.mibparser;

/// <summary>The checks of the parsing levels and the error report: one module in
/// tests/data/checks per check group, each breaking one rule of its group.</summary>
public class CheckTests
{
	/// <summary>
	/// Builds the path of one check module from its name; every case here loads from the checks
	/// subfolder with the .mib extension added.
	/// </summary>
	static string Check(string file)
	{
		return Mibs.Data("checks/" + file + ".mib");
	}

	/// <summary>
	/// Each row names a module, the lowest parsing level that refuses it, the check group to remove
	/// at that level, and the report code that must appear. Rows at NORMAL, SERIOUS or CRITICAL
	/// also prove that every lower level accepts the module.
	/// </summary>
	[Theory]
	[InlineData("ZX-CHK-TRAPNUM-MIB", MibOperations.SERIOUS, 0, "ERR-1")]
	[InlineData("ZX-CHK-TRAP-MIB", MibOperations.SERIOUS, 0, "ERR-2")]
	[InlineData("ZX-CHK-GROUP-MIB", MibOperations.CRITICAL, 8, "ERR-10")]
	[InlineData("ZX-CHK-IMPORTS-MIB", MibOperations.SERIOUS, 16, "ERR-19")]
	[InlineData("ZX-CHK-IDENTITY-MIB", MibOperations.SERIOUS, 24, "ERR-27")]
	[InlineData("ZX-CHK-MISC-MIB", MibOperations.CRITICAL, 32, "ERR-34")]
	[InlineData("ZX-CHK-BRACES-MIB", MibOperations.CRITICAL, 32, "ERR-37")]
	[InlineData("ZX-CHK-TC-MIB", MibOperations.SERIOUS, 48, "ERR-51")]
	[InlineData("ZX-CHK-NOTIF-MIB", MibOperations.SERIOUS, 56, "ERR-57")]
	[InlineData("ZX-CHK-COMPLIANCE-MIB", MibOperations.CRITICAL, 64, "ERR-66")]
	[InlineData("ZX-CHK-CAPS-MIB", MibOperations.CRITICAL, 72, "ERR-73")]
	[InlineData("ZX-CHK-SUBOID-MIB", MibOperations.NORMAL, 80, "ERR-81")]
	[InlineData("ZX-CHK-OID-MIB", MibOperations.NORMAL, 80, "ERR-82")]
	[InlineData("ZX-CHK-NAMES-MIB", MibOperations.CRITICAL, 96, "ERR-99")]
	[InlineData("ZX-CHK-DEFAULT-MIB", MibOperations.NORMAL, 112, "ERR-117")]
	[InlineData("ZX-CHK-OBJECT-MIB", MibOperations.SERIOUS, -128, "ERR-181")]
	[InlineData("ZX-CHK-DEFVAL-MIB", MibOperations.SERIOUS, -112, "ERR-147")]
	[InlineData("ZX-CHK-TABLE-MIB", MibOperations.SERIOUS, -96, "CRT-161")]
	[InlineData("ZX-CHK-SYNTAX-MIB", MibOperations.SERIOUS, -80, "ERR-179")]
	[InlineData("ZX-CHK-ACCESS-MIB", MibOperations.SERIOUS, -48, "ERR-209")]
	[InlineData("ZX-CHK-STATUS-MIB", MibOperations.SERIOUS, -32, "ERR-224")]
	public void EachGroupIsRefusedAtItsLevel(string module, sbyte level, sbyte group, string type)
	{
		MibOperations ops = Mibs.Ops();
		// The levels below the lowest that holds the group load the module.
		for (sbyte below = MibOperations.LENIENT; below < level; below++)
		{
			// After each successful load the modules are unloaded again, so every level parses the
			// file from scratch rather than finding it already registered.
			ops.setParsingLevel(below);
			Assert.Equal(module, ops.loadMibModule(Check(module)).getName());
			ops.unloadAllMibModules();
		}
		ops.setParsingLevel(level);
		MibException e = Assert.Throws<MibException>(() => ops.loadMibModule(Check(module)));
		// The number after the "ERR-" or "CRT-" prefix is parsed as an int and cast to sbyte
		// without a check, so codes above 127 wrap: 179 becomes 179 - 256 = -77. This is the same
		// key that getMessage is given elsewhere for those codes.
		string text = ParserErrorMessage.getMessage((sbyte) int.Parse(type.Substring(4)));
		Assert.NotEqual("", text);
		// The report text begins with the code, then the message text with no space between them,
		// then the column header line.
		Assert.Contains("\n" + type + text + "\nlineNo\tcolNo\tError\n", e.Message);
		// A refused module is not registered, so a later load does not find a half-loaded copy.
		Assert.Null(ops.getMibModule(module));
		// Removing only this group at only this level is enough for the same ops to accept the
		// module, which shows the group holds the rule that fired.
		ops.removeChecks(new sbyte[] { group }, level);
		Assert.Equal(module, ops.loadMibModule(Check(module)).getName());
	}

	[Fact]
	public void ErrorReportOfARefusedModule()
	{
		MibOperations ops = Mibs.Ops();
		ops.setParsingLevel(MibOperations.CRITICAL);
		MibException e = Assert.Throws<MibException>(() => ops.loadMibModule(Check("ZX-CHK-REPORT-MIB")));
		// The refused module is the only name in the error list; its messages stay readable
		// through ops after the exception.
		Assert.Equal(new object[] { "ZX-CHK-REPORT-MIB" }, ops.getErrorModuleNames().ToArray());
		java.util.Vector messages = ops.getErrorMessages("ZX-CHK-REPORT-MIB");
		Assert.Equal(2, messages.size());
		// One message a check code, in the order the checks first fired; its records newest first.
		MibErrorMessages syntax = (MibErrorMessages) messages.elementAt(0), access = (MibErrorMessages) messages.elementAt(1);
		Assert.Equal(179, syntax.getErrorNo());
		Assert.Equal("ERR-179", syntax.getType());
		Assert.Equal(ParserErrorMessage.getMessage(unchecked((sbyte) 179)), syntax.getErrorMessage());
		AssertRecord(syntax.getErrorObjects()[0], 28, 1, "The syntax of 'zxChkReportSecond' is not valid in an SMIv2 module");
		AssertRecord(syntax.getErrorObjects()[1], 14, 1, "The syntax of 'zxChkReportFirst' is not valid in an SMIv2 module");
		Assert.Equal(209, access.getErrorNo());
		Assert.Equal("ERR-209", access.getType());
		Assert.Single(access.getErrorObjects());
		AssertRecord(access.getErrorObjects()[0], 21, 1, "The object 'zxChkReportCount' of a Counter syntax is not read-only");
		// The exception text lays the same report out under the module name.
		Assert.Equal("\n\n\n==================\nZX-CHK-REPORT-MIB\n==================\n"
			+ "ERR-179" + syntax.getErrorMessage() + "\nlineNo\tcolNo\tError\n"
			+ "28\t1\tThe syntax of 'zxChkReportSecond' is not valid in an SMIv2 module\n"
			+ "14\t1\tThe syntax of 'zxChkReportFirst' is not valid in an SMIv2 module\n"
			+ "-----------------------------------------------------------\n"
			+ "ERR-209" + access.getErrorMessage() + "\nlineNo\tcolNo\tError\n"
			+ "21\t1\tThe object 'zxChkReportCount' of a Counter syntax is not read-only\n"
			+ "-----------------------------------------------------------", e.Message);
	}

	/// <summary>
	/// Compares line, column and text in one assertion, so a failure shows all three values
	/// together.
	/// </summary>
	static void AssertRecord(object record, int line, int col, string error)
	{
		ErrorObject o = (ErrorObject) record;
		Assert.Equal(new object[] { line, col, error }, new object[] { o.getLineNo(), o.getColumnNo(), o.getError() });
	}

	[Fact]
	public void CleanModuleLoadsAtCritical()
	{
		MibOperations ops = Mibs.Ops();
		ops.setParsingLevel(MibOperations.CRITICAL);
		Assert.Equal("ZX-TEST-MIB", ops.loadMibModule(Mibs.Data("ZX-TEST-MIB.mib")).getName());
		// A module that passes at CRITICAL leaves no entry in the error list at all.
		Assert.Equal(0, ops.getErrorModuleNames().size());
	}
}
