using System;
using static zenvatix.snmp.mibs.MibParserConstants;

namespace zenvatix.snmp.mibs.mibparser
{

/**
 * The checks of the MIB parser: the active check set of the parsing level, the error
 * table read by MibOperations, the checks run on each module at its END (and on its
 * tokens while they are read), the tables and the checks MibOperations runs after all
 * the modules of a load are parsed.
 */
public static partial class MIBParser
{
	/** Module name to a Vector of pairs [java.lang.Byte check code, String "#line#col#text" records]. */
	public static java.util.Hashtable errMsgTable = new java.util.Hashtable();

	/** The check codes of the active parsing level (group codes), null for none. */
	private static sbyte[] activeChecks;

	/** The check codes removed from the parsing levels; they are off whatever the level holds. */
	private static sbyte[] removedCheckCodes;

	/** The MibOperations that parses; the post checks look names up through it. */
	private static MibOperations checkOps;

	/** The codes that remove a module even at the LENIENT parsing level (printed CRT-). The code
	 * names none; these are the faults that leave the loaded module's own nodes inconsistent: a
	 * descriptor defined twice, a row that is not a child of its table, a SEQUENCE that differs
	 * from the columns of its row. */
	private static sbyte[] veryCriticalChecks = new sbyte[]{CHECK_MULTIPLE_OCCURRENCE_OF_NODE, CHECK_TABLE_OBJECT, CHECK_SEQUENCE_CONSTRUCT};

	/** The group codes (unsigned), largest first. 144..224 are groups inside OBJECT-TYPE (128). */
	private static int[] checkGroups = new int[]{224, 208, 176, 160, 144, 128, 112, 96, 80, 72, 64, 56, 48, 32, 24, 16, 8, 0};

	/** Messages of the module being parsed: pairs [Byte code, String record], moved into errMsgTable at END. */
	private static java.util.Vector pendingErrors = new java.util.Vector();

	/** The tables read by the checks of MibOperations; they hold the modules parsed since clearAll. */
	private static java.util.Hashtable entryTable = new java.util.Hashtable();
	private static java.util.Hashtable impliedIndexTable = new java.util.Hashtable();
	private static java.util.Hashtable errTrapNumber = new java.util.Hashtable();
	private static java.util.Hashtable indexTable = new java.util.Hashtable();
	private static java.util.Hashtable augmentsTable = new java.util.Hashtable();
	private static java.util.Hashtable recAugTable = new java.util.Hashtable();
	private static java.util.Hashtable tableAndSequence = new java.util.Hashtable();
	private static java.util.Hashtable entryAndSequence = new java.util.Hashtable();
	private static java.util.Hashtable dispHintTable = new java.util.Hashtable();
	private static java.util.Hashtable octetStringTable = new java.util.Hashtable();

	/** A trap to its number as written, when an int can't hold it (check 1). */
	private static java.util.Hashtable trapNumberImages = new java.util.Hashtable();

	/** Module name to the Vector of its imported names, kept for the post checks. */
	private static System.Collections.Hashtable moduleImportedNames = new System.Collections.Hashtable();

	/** The reserved words of check 113. */
	private static string[] reservedWords = new string[]{"ABSENT", "ACCESS", "AGENT-CAPABILITIES", "ANY", "APPLICATION", "AUGMENTS", "BEGIN", "BIT", "BITS", "BOOLEAN", "BY", "CHOICE", "COMPONENT", "COMPONENTS", "CONTACT-INFO", "CREATION-REQUIRES", "Counter32", "Counter64", "DEFAULT", "DEFINED", "DEFINITIONS", "DEFVAL", "DESCRIPTION", "DISPLAY-HINT", "END", "ENUMERATED", "ENTERPRISE", "EXPLICIT", "EXPORTS", "EXTERNAL", "FALSE", "FROM", "GROUP", "Gauge32", "IDENTIFIER", "IMPLICIT", "IMPLIED", "IMPORTS", "INCLUDES", "INDEX", "INTEGER", "Integer32", "IpAddress", "LAST-UPDATED", "MANDATORY-GROUPS", "MAX", "MAX-ACCESS", "MIN", "MIN-ACCESS", "MINUS-INFINITY", "MODULE", "MODULE-COMPLIANCE", "MODULE-IDENTITY", "NOTIFICATION-GROUP", "NOTIFICATION-TYPE", "NOTIFICATIONS", "NULL", "OBJECT", "OBJECT-GROUP", "OBJECT-IDENTITY", "OBJECT-TYPE", "OBJECTS", "OCTET", "OF", "OPTIONAL", "ORGANIZATION", "Opaque", "PLUS-INFINITY", "PRESENT", "PRIVATE", "PRODUCT-RELEASE", "REAL", "REFERENCE", "REVISION", "SEQUENCE", "SET", "SIZE", "STATUS", "STRING", "SUPPORTS", "SYNTAX", "TAGS", "TEXTUAL-CONVENTION", "TRAP-TYPE", "TRUE", "TimeTicks", "UNITS", "UNIVERSAL", "Unsigned32", "VARIABLES", "VARIATION", "WITH", "WRITE-SYNTAX"};

	/** The token kinds of check 19 (names that must be imported when used) and their names. */
	private static int[] importKinds = new int[]{MIBParserConstants.COUNTER32, MIBParserConstants.COUNTER64, MIBParserConstants.GAUGE32, MIBParserConstants.INTEGER32, MIBParserConstants.IPADDRESS, MIBParserConstants.MODULE_IDENTITY, MIBParserConstants.NOTIFICATION_TYPE, MIBParserConstants.OPAQUE, MIBParserConstants.OBJECT_TYPE, MIBParserConstants.OBJECT_IDENTITY, MIBParserConstants.TIMETICKS, MIBParserConstants.UNSIGNED32};
	private static string[] importKindNames = new string[]{"Counter32", "Counter64", "Gauge32", "Integer32", "IpAddress", "MODULE-IDENTITY", "NOTIFICATION-TYPE", "Opaque", "OBJECT-TYPE", "OBJECT-IDENTITY", "TimeTicks", "Unsigned32"};

	/** The macro keywords that follow a descriptor. */
	private static int[] macroKinds = new int[]{MIBParserConstants.OBJECT_TYPE, MIBParserConstants.OBJECT_IDENTIFIER, MIBParserConstants.MODULE_IDENTITY, MIBParserConstants.OBJECT_IDENTITY, MIBParserConstants.NOTIFICATION_TYPE, MIBParserConstants.OBJECT_GROUP, MIBParserConstants.NOTIFICATION_GROUP, MIBParserConstants.MODULE_COMPLIANCE, MIBParserConstants.AGENT_CAPABILITIES, MIBParserConstants.TRAP_TYPE};

	/** The state of checkToken for the module being read. */
	private static int tkPrev, tkPrev2, tkBraces, tkMacro, tkSeqDepth, tkSizeDepth, tkOidDepth, tkOidLine, tkOidCol, modLine, modCol;
	private static bool tkStart = true, tkInMacro, tkInImports, tkFromNext, tkInIndex, tkInGroup, tkSeqSubtype;
	private static string tkDescr, tkPrevImage;
	private static java.util.Vector tkOid;
	/** Findings that are errors only in an SMIv2 module: [Byte code, Integer line, Integer col, String text]. */
	private static java.util.Vector tkV2Only = new java.util.Vector();
	/** Token kind to int[]{line, col} of its first use (check 19), and the kinds the module defines. */
	private static System.Collections.Hashtable tkKeywordUses = new System.Collections.Hashtable();
	private static System.Collections.Hashtable tkDefinedKinds = new System.Collections.Hashtable();
	/** FROM-module name to int[]{line, col} (check 20). */
	private static System.Collections.Hashtable tkFromPos = new System.Collections.Hashtable();

	/** Sets the check codes of the parsing level, before the post checks of a module.
	 * @param checks the codes of the level, null for none
	 */
	public static void setChecks(sbyte[] checks)
	{
		activeChecks = checks;
	}

	/** Sets the checks of the module to be parsed and resets the per-module check state.
	 * parseMibModule calls it before it reads the first token of each module.
	 * @param checks the codes of the parsing level, null for none
	 * @param removedChecks the codes removed from the parsing levels, or null
	 * @param ops the MibOperations that parses, kept for the post checks
	 */
	internal static void setParseChecks(sbyte[] checks, sbyte[] removedChecks, MibOperations ops)
	{
		if (ParserErrorMessage.genErrMsg == null)
		{
			ParserErrorMessage.setGenErrMsg();
		}
		checkOps = ops;
		activeChecks = checks;
		removedCheckCodes = removedChecks;
		pendingErrors.removeAllElements();
		tkPrev = tkPrev2 = -1;
		tkBraces = tkMacro = tkSeqDepth = tkSizeDepth = tkOidDepth = 0;
		modLine = modCol = 1;
		tkStart = true;
		tkInMacro = tkInImports = tkFromNext = tkInIndex = tkInGroup = false;
		tkDescr = null;
		tkOid = null;
		tkV2Only.removeAllElements();
		tkKeywordUses.Clear();
		tkDefinedKinds.Clear();
		tkFromPos.Clear();
	}

	/** Returns true if the check is on: the active level holds it or a group above it,
	 * and neither it nor that group was removed.
	 * @param code the check code
	 */
	public static bool containsCheck(sbyte code)
	{
		if (activeChecks == null)
		{
			return false;
		}
		int u = code & 0xff;
		while (u >= 0)
		{
			if (holds(removedCheckCodes, u))
			{
				return false;
			}
			if (holds(activeChecks, u))
			{
				return true;
			}
			u = parentGroup(u);
		}
		return false;
	}

	private static bool holds(sbyte[] codes, int u)
	{
		if (codes != null)
		{
			for (int i = 0; i < codes.Length; i++)
			{
				if ((codes[i] & 0xff) == u)
				{
					return true;
				}
			}
		}
		return false;
	}

	/** Returns the group that holds a code (unsigned), or -1. A check belongs to the
	 * largest group code below it; the groups 144..224 belong to OBJECT-TYPE (128). */
	private static int parentGroup(int u)
	{
		int i = Array.IndexOf(checkGroups, u);
		if (i >= 0)
		{
			return (u > 128) ? 128 : -1;
		}
		for (i = 0; i < checkGroups.Length; i++)
		{
			if (checkGroups[i] < u)
			{
				return checkGroups[i];
			}
		}
		return -1;
	}

	/** Returns the codes that remove a module even at the LENIENT parsing level. */
	public static sbyte[] getVeryCriticalChecks()
	{
		return veryCriticalChecks;
	}

	/** Adds records to the messages of a module: to the pair of the same code, before
	 * its earlier records, or as a new pair.
	 * @param module the module name
	 * @param check the check code
	 * @param text one or more "#line#col#text" records
	 */
	public static void addErrMsgVect(string module, sbyte check, string text)
	{
		java.util.Vector v = (java.util.Vector) errMsgTable.get(module);
		if (v == null)
		{
			v = new java.util.Vector();
			errMsgTable.put(module, v);
		}
		for (int i = 0; i + 1 < v.size(); i += 2)
		{
			if (((java.lang.Byte) v.elementAt(i)).byteValue() == check)
			{
				v.setElementAt(text + (string) v.elementAt(i + 1), i + 1);
				return;
			}
		}
		v.addElement(new java.lang.Byte(check));
		v.addElement(text);
	}

	/** Records a message of the module being parsed if the check is on. It reaches
	 * errMsgTable, under moduleName, when checkModule runs at the END of the module.
	 * @param code the check code
	 * @param line the line, 0 if unknown
	 * @param col the column, 0 if unknown
	 * @param text the message
	 */
	internal static void addError(sbyte code, int line, int col, string text)
	{
		if (containsCheck(code))
		{
			pendingErrors.addElement(new java.lang.Byte(code));
			pendingErrors.addElement(record(line, col, text));
		}
	}

	private static string record(int line, int col, string text)
	{
		return "#" + (line > 0 ? line.ToString() : " ") + "#" + (col > 0 ? col.ToString() : " ") + "#" + text.Replace('#', ' ');
	}

	/** Records a message of a post check, whose check is on. */
	private static void postError(string module, sbyte code, int line, int col, string text)
	{
		addErrMsgVect(module, code, record(line, col, text));
	}

	/** Clears what the checks keep for the modules of a load; clearAll calls it.
	 * errMsgTable is kept: it is read after the load and reset by the next one. */
	internal static void resetChecksData()
	{
		java.util.Hashtable[] tables = new java.util.Hashtable[]{entryTable, impliedIndexTable, errTrapNumber, indexTable, augmentsTable, recAugTable, tableAndSequence, entryAndSequence, dispHintTable, octetStringTable, trapNumberImages};
		for (int i = 0; i < tables.Length; i++)
		{
			tables[i].clear();
		}
		moduleImportedNames.Clear();
		pendingErrors.removeAllElements();
	}

	/** Returns "module#tableName" to [sequence name, line, col] for the tables whose SEQUENCE is defined. */
	public static java.util.Hashtable getEntryTable()
	{
		return entryTable;
	}

	/** Returns module to [line, col, IMPLIED index object]*. */
	public static java.util.Hashtable getImpliedIndexTable()
	{
		return impliedIndexTable;
	}

	/** Returns module to [trap, line, col, enterprise, trap number]* of the traps of snmp numbered outside 0..6. */
	public static java.util.Hashtable getErrTrapNumber()
	{
		return errTrapNumber;
	}

	/** Returns "module#row#line#col" to the Vector of its INDEX objects. */
	public static java.util.Hashtable getIndexTable()
	{
		return indexTable;
	}

	/** Returns module to [row, augmented row, line, col]*. */
	public static java.util.Hashtable getAugmentsTable()
	{
		return augmentsTable;
	}

	/** Returns module to [row, augmented row, line, col]*, for the recursive AUGMENTS check. */
	public static java.util.Hashtable getRecAugTable()
	{
		return recAugTable;
	}

	/** Returns "table$module" to [table, line, col]. */
	public static java.util.Hashtable getTableAndSequence()
	{
		return tableAndSequence;
	}

	/** Returns "table$module" to [row, line, col, sequence, line, col]. */
	public static java.util.Hashtable getEntryAndSequence()
	{
		return entryAndSequence;
	}

	/** Returns module to [DISPLAY-HINT, line, col, TEXTUAL-CONVENTION]*. */
	public static java.util.Hashtable getDispHintTable()
	{
		return dispHintTable;
	}

	/** Returns module to [object, line, col]* of the OCTET STRING objects with a SIZE. */
	public static java.util.Hashtable getOctetStringTable()
	{
		return octetStringTable;
	}

	/** Appends values to the Vector of a key of a table. */
	private static void addTo(java.util.Hashtable table, string key, params object[] values)
	{
		java.util.Vector v = (java.util.Vector) table.get(key);
		if (v == null)
		{
			v = new java.util.Vector();
			table.put(key, v);
		}
		v.AddRange(vectorOf(values));
	}

	// ---------------------------------------------------------------- definitions

	private static string nameOf(object d)
	{
		if (d is SyntaxOID) return ((SyntaxOID) d).getName();
		if (d is SyntaxTextualConvention) return ((SyntaxTextualConvention) d).getName();
		if (d is SyntaxSequence) return ((SyntaxSequence) d).getName();
		if (d is SyntaxTrapType) return ((SyntaxTrapType) d).getName();
		return null;
	}

	private static int[] posOf(object d)
	{
		if (d is SyntaxOID) return new int[]{((SyntaxOID) d).line, ((SyntaxOID) d).col};
		if (d is SyntaxTextualConvention) return new int[]{((SyntaxTextualConvention) d).line, ((SyntaxTextualConvention) d).col};
		if (d is SyntaxSequence) return new int[]{((SyntaxSequence) d).line, ((SyntaxSequence) d).col};
		if (d is SyntaxTrapType) return new int[]{((SyntaxTrapType) d).line, ((SyntaxTrapType) d).col};
		return new int[]{0, 0};
	}

	/** Records a message at the position of a definition, or at an int[]{line, col}. */
	private static void report(sbyte code, object d, string text)
	{
		int[] p = (d is int[]) ? (int[]) d : posOf(d);
		addError(code, p[0], p[1], text);
	}

	/** Finds a definition by name: first in the given module, then in the other modules parsed since clearAll. */
	private static object findDef(string name, string module)
	{
		if (name == null)
		{
			return null;
		}
		object d = findIn(defsOf(module), name);
		foreach (object m in moduleDefinitions.Keys)
		{
			if (d != null)
			{
				break;
			}
			d = findIn(moduleDefinitions[m] as java.util.Vector, name);
		}
		return d;
	}

	private static object findIn(java.util.Vector defs, string name)
	{
		if (defs != null)
		{
			for (int i = 0; i < defs.size(); i++)
			{
				if (name.Equals(nameOf(defs.elementAt(i))))
				{
					return defs.elementAt(i);
				}
			}
		}
		return null;
	}

	private static java.util.Vector defsOf(string module)
	{
		return moduleDefinitions[module ?? ""] as java.util.Vector;
	}

	private static bool isRow(SyntaxObjectType ot)
	{
		return ot.augments != null || (ot.getIndices() != null && ot.getIndices().size() > 0);
	}

	private static bool isColumn(SyntaxObjectType ot)
	{
		return ot.parentOIDSyntax is SyntaxObjectType && isRow((SyntaxObjectType) ot.parentOIDSyntax);
	}

	/** Returns the type code of a syntax, following TEXTUAL-CONVENTIONs to their SYNTAX. */
	private static int baseType(BaseSyntax s, string module)
	{
		for (int depth = 0; s != null && depth < 16; depth++)
		{
			if (!(s is SyntaxTextualConvention))
			{
				return s.getType();
			}
			SyntaxTextualConvention tc = (SyntaxTextualConvention) s;
			if (tc.syntax != null)
			{
				s = tc.syntax;
				continue;
			}
			SyntaxTextualConvention def = findDef(tc.getName(), module) as SyntaxTextualConvention;
			s = (def == null || def == tc) ? null : (BaseSyntax) def;
		}
		return 0;
	}

	/** Returns true if a syntax, or a TEXTUAL-CONVENTION it follows, has a SIZE clause. */
	private static bool hasSize(BaseSyntax s, string module)
	{
		for (int depth = 0; s != null && depth < 16; depth++)
		{
			RangeList r = s.getRange();
			if (r != null && r.isSize && r.isRanged())
			{
				return true;
			}
			SyntaxTextualConvention tc = s as SyntaxTextualConvention;
			s = (tc == null) ? null : (tc.syntax ?? (findDef(tc.getName(), module) as SyntaxTextualConvention));
			s = (s == tc) ? null : s;
		}
		return false;
	}

	/** Returns the TEXTUAL-CONVENTION name of a syntax, or null. */
	private static string tcName(BaseSyntax s)
	{
		return (s is SyntaxTextualConvention) ? ((SyntaxTextualConvention) s).getName() : null;
	}

	private static bool isCounter(int type)
	{
		return type == MIBConstants.COUNTER || type == MIBConstants.COUNTER32 || type == MIBConstants.COUNTER64;
	}

	/** The access codes an object of an OBJECT-GROUP may have (check 10): read-only,
	 * read-write, read-create, accessible-for-notify. */
	private static int[] groupAccess = new int[]{MIBConstants.ACCESS_READ_ONLY, MIBConstants.ACCESS_READ_WRITE, MIBConstants.ACCESS_READ_CREATE, MIBConstants.ACCESS_ACCESSIBLE_FOR_NOTIFY};

	/** The order of the access codes by level of access: not-accessible, not-implemented,
	 * accessible-for-notify, read-only, write-only, read-write, read-create. */
	private static int accessRank(int access)
	{
		switch (access)
		{
			case MIBConstants.ACCESS_ACCESSIBLE_FOR_NOTIFY: return 1;
			case MIBConstants.ACCESS_READ_ONLY: return 2;
			case MIBConstants.ACCESS_WRITE_ONLY: return 2;
			case MIBConstants.ACCESS_READ_WRITE: return 3;
			case MIBConstants.ACCESS_READ_CREATE: return 4;
			default: return 0;
		}
	}

	private static bool startsUpper(string s)
	{
		return s != null && s.Length > 0 && Char.IsUpper(s[0]);
	}

	// ---------------------------------------------------------------- checks at END

	/** Runs the checks of the module at its END and fills the tables of the post checks;
	 * then moves the messages of the module into errMsgTable. */
	internal static void checkModule()
	{
		string mod = moduleName;
		bool v2 = isV2;
		java.util.Vector defs = definitions;
		moduleImportedNames[mod] = importedNames;
		checkModuleTokens(v2);
		checkModuleName(mod);
		checkModuleIdentity(defs);
		System.Collections.Hashtable names = new System.Collections.Hashtable();
		for (int i = 0; i < defs.size(); i++)
		{
			object d = defs.elementAt(i);
			string name = nameOf(d);
			if (name == null)
			{
				continue;
			}
			if (names.ContainsKey(name))
			{
				report(CHECK_MULTIPLE_OCCURRENCE_OF_NODE, d, "The descriptor '" + name + "' is defined more than once");
			}
			names[name] = d;
			checkDescriptor(d, name, v2);
			if (d is SyntaxObjectType)
			{
				checkObjectType((SyntaxObjectType) d, mod, v2);
			}
			else if (d is SyntaxTextualConvention)
			{
				checkTC((SyntaxTextualConvention) d, mod, v2);
			}
			else if (d is SyntaxSequence)
			{
				java.util.Vector seq = ((SyntaxSequence) d).getSequence();
				if (seq != null && seq.size() / 2 > 20)
				{
					report(CHECK_NUMBER_OF_COLUMNAR_NODES, d, "The SEQUENCE '" + name + "' has " + (seq.size() / 2) + " objects");
				}
				if (!startsUpper(name))
				{
					report(VALIDATE_SEQUENCE_NAME, d, "The SEQUENCE '" + name + "' starts with a lower case letter");
				}
			}
			else if (d is SyntaxTrapType)
			{
				checkTrap((SyntaxTrapType) d, mod, v2);
			}
			else if (d is SyntaxObjectGroup)
			{
				java.util.Vector objs = ((SyntaxObjectGroup) d).objects;
				for (int j = 0; objs != null && j < objs.size(); j++)
				{
					string o = (string) objs.elementAt(j);
					if (startsUpper(o))
					{
						report(CHECK_INVALID_OBJECTS, d, "The object '" + o + "' of the OBJECT-GROUP '" + name + "' starts with an upper case letter");
					}
					object od = findIn(defs, o);
					if (od == null)
					{
						report(CHECK_OBJECTS_IN_THIS_MODULE, d, "The object '" + o + "' of the OBJECT-GROUP '" + name + "' is not defined in this module");
					}
					else if (od is SyntaxObjectType && Array.IndexOf(groupAccess, ((SyntaxObjectType) od).getAccess()) < 0)
					{
						report(CHECK_OBJECTS_ACCESS, d, "The object '" + o + "' of the OBJECT-GROUP '" + name + "' has an access that is not allowed");
					}
				}
			}
			else if (d is SyntaxModuleCompliance)
			{
				checkCompliance((SyntaxModuleCompliance) d, defs);
			}
		}
		for (int i = 0; i < pendingErrors.size(); i += 2)
		{
			addErrMsgVect(mod, ((java.lang.Byte) pendingErrors.elementAt(i)).byteValue(), (string) pendingErrors.elementAt(i + 1));
		}
		pendingErrors.removeAllElements();
	}

	/** The findings of checkToken that need the whole module: checks 18, 35, 173 (SMIv2 only), 19 and 20. */
	private static void checkModuleTokens(bool v2)
	{
		for (int i = 0; v2 && i < tkV2Only.size(); i += 4)
		{
			addError(((java.lang.Byte) tkV2Only.elementAt(i)).byteValue(), ((java.lang.Integer) tkV2Only.elementAt(i + 1)).intValue(), ((java.lang.Integer) tkV2Only.elementAt(i + 2)).intValue(), (string) tkV2Only.elementAt(i + 3));
		}
		tkV2Only.removeAllElements();
		for (int i = 0; i < importKinds.Length; i++)
		{
			int[] p = (int[]) tkKeywordUses[importKinds[i]];
			if (p != null && !tkDefinedKinds.ContainsKey(importKinds[i]) && !importedNames.contains(importKindNames[i]))
			{
				addError(CHECK_CONSTRUCT_IN_IMPORTS, p[0], p[1], "'" + importKindNames[i] + "' is used but not imported");
			}
		}
		int[] from = (int[]) tkFromPos["RFC1155-SMI"];
		if (v2 && from != null)
		{
			addError(INVALID_IMPORTS_IN_V2, from[0], from[1], "An SMIv2 module imports from RFC1155-SMI");
		}
	}

	/** Checks 121 and 113 on the module name. */
	private static void checkModuleName(string mod)
	{
		if (mod == null)
		{
			return;
		}
		bool ok = startsUpper(mod) && !mod.EndsWith("-") && mod.IndexOf("--") < 0;
		for (int i = 0; ok && i < mod.Length; i++)
		{
			ok = Char.IsLetterOrDigit(mod[i]) || mod[i] == '-';
		}
		if (!ok)
		{
			addError(VALIDATE_MODULE_NAME, modLine, modCol, "The module name '" + mod + "' is not valid");
		}
		if (Array.IndexOf(reservedWords, mod) >= 0)
		{
			addError(CHECK_RESERVED_WORDS, modLine, modCol, "The module name '" + mod + "' is a reserved word");
		}
	}

	/** Checks 25 to 29 on the MODULE-IDENTITY of the module. */
	private static void checkModuleIdentity(java.util.Vector defs)
	{
		SyntaxModuleIdentity mi = null;
		for (int i = 0; i < defs.size(); i++)
		{
			if (defs.elementAt(i) is SyntaxModuleIdentity)
			{
				if (mi != null)
				{
					report(CHECK_MODULE_IDENTITY_INVOCATION, defs.elementAt(i), "The MODULE-IDENTITY macro is invoked more than once");
					continue;
				}
				mi = (SyntaxModuleIdentity) defs.elementAt(i);
				if (i > 0)
				{
					report(CHECK_MODULE_IDENTITY_OCCURRENCE, mi, "The MODULE-IDENTITY '" + mi.getName() + "' is not the first definition after the IMPORTS");
				}
			}
		}
		if (mi == null)
		{
			return;
		}
		string last = utcTime(mi.getLastUpdated());
		if (last == null)
		{
			report(CHECK_UTC_TIME, mi, "The LAST-UPDATED value " + mi.getLastUpdated() + " is not a valid UTC time");
		}
		string prev = null;
		for (int i = 0; i < mi.getRevisionCount(); i++)
		{
			string date = mi.getRevision(i)[0];
			string rev = utcTime(date);
			if (rev == null)
			{
				report(CHECK_UTC_TIME, mi, "The REVISION value " + date + " is not a valid UTC time");
				continue;
			}
			if (i == 0 && last != null && !rev.Equals(last))
			{
				report(CHECK_LUPDATED_REVISION_UTC_TIME, mi, "The LAST-UPDATED value " + mi.getLastUpdated() + " differs from the first REVISION " + date);
			}
			if (prev != null && String.CompareOrdinal(rev, prev) > 0)
			{
				report(REVERSE_CHRONOLOGICAL_ORDER, mi, "The REVISION " + date + " is more recent than the REVISION before it");
			}
			prev = rev;
		}
	}

	/** Returns a UTC time as YYYYMMDDHHMMZ, or null if it is not valid (check 28). */
	private static string utcTime(string s)
	{
		if (s == null)
		{
			return null;
		}
		s = s.Trim().Trim('"').Trim();
		if ((s.Length != 11 && s.Length != 13) || s[s.Length - 1] != 'Z')
		{
			return null;
		}
		for (int i = 0; i < s.Length - 1; i++)
		{
			if (s[i] < '0' || s[i] > '9')
			{
				return null;
			}
		}
		if (s.Length == 11)
		{
			s = "19" + s;
		}
		int month = Int32.Parse(s.Substring(4, 2)), day = Int32.Parse(s.Substring(6, 2));
		int hour = Int32.Parse(s.Substring(8, 2)), min = Int32.Parse(s.Substring(10, 2));
		return (month < 1 || month > 12 || day < 1 || day > 31 || hour > 23 || min > 59) ? null : s;
	}

	/** Checks 97, 98, 99, 101, 113 on the descriptor of a definition. 113 is on descriptors
	 * (names of values) only: the names of types, such as SNMPv2-SMI's Counter32, are not. */
	private static void checkDescriptor(object d, string name, bool v2)
	{
		if (v2 && name.IndexOf('-') >= 0)
		{
			report(CHECK_HYPHEN_IN_IDENTIFIERS, d, "The descriptor '" + name + "' contains a hyphen");
		}
		checkLength(d, name);
		if (((d is SyntaxOID && ((SyntaxOID) d).getType() != MIBConstants.OBJECT_IDENTIFIER) || d is SyntaxTrapType) && startsUpper(name))
		{
			report(CHECK_LC_NAME, d, "The descriptor '" + name + "' starts with an upper case letter");
		}
		if ((d is SyntaxOID || d is SyntaxTrapType) && Array.IndexOf(reservedWords, name) >= 0)
		{
			report(CHECK_RESERVED_WORDS, d, "The descriptor '" + name + "' is a reserved word");
		}
	}

	/** Checks 98 and 99 on a descriptor or a label. */
	private static void checkLength(object d, string name)
	{
		if (name.Length > 64)
		{
			report(CHECK_NO_OF_CHARACTERS_EXCEEDS_64, d, "'" + name + "' is longer than 64 characters");
		}
		else if (name.Length > 32)
		{
			report(CHECK_NO_OF_CHARACTERS_EXCEEDS_32, d, "'" + name + "' is longer than 32 characters");
		}
	}

	/** The checks of an OBJECT-TYPE, and its entries in the tables of the post checks. */
	private static void checkObjectType(SyntaxObjectType ot, string mod, bool v2)
	{
		string name = ot.getName();
		int access = ot.getAccess();
		BaseSyntax syn = ot.getSyntax();
		int type = baseType(syn, mod);
		if (v2 && ot.getStatus() != MIBConstants.STATUS_CURRENT && ot.getStatus() != MIBConstants.STATUS_DEPRECATED && ot.getStatus() != MIBConstants.STATUS_OBSOLETE)
		{
			report(CHECK_STATUS, ot, "The STATUS of '" + name + "' is not valid in an SMIv2 module");
		}
		if (v2 && (access == MIBConstants.ACCESS_WRITE_ONLY || access == MIBConstants.ACCESS_NOT_IMPLEMENTED))
		{
			report(CHECK_ACCESS_VALUE, ot, "The access of '" + name + "' is not valid in an SMIv2 module");
		}
		if (ot.getSequence() != null)
		{
			checkTable(ot, mod);
			return;
		}
		if (isRow(ot))
		{
			checkRow(ot, mod, v2);
			return;
		}
		checkSyntax(syn, ot, mod, v2, true);
		if (ot.getDefVal() != null && isCounter(type))
		{
			report(CHECK_DEFVAL_FOR_COUNTER_SYNTAX, ot, "The object '" + name + "' of a Counter syntax has a DEFVAL");
		}
		if (isCounter(type) && access != MIBConstants.ACCESS_READ_ONLY && access != MIBConstants.ACCESS_ACCESSIBLE_FOR_NOTIFY)
		{
			report(CHECK_ACCESS_FOR_COUNTER_SYNTAX, ot, "The object '" + name + "' of a Counter syntax is not read-only");
		}
		if ("RowStatus".Equals(tcName(syn)) && access != MIBConstants.ACCESS_READ_CREATE)
		{
			report(CHECK_ROWSTATUS_ACCESS, ot, "The RowStatus object '" + name + "' is not read-create");
		}
		if (type == MIBConstants.OCTETSTRING && hasSize(syn, mod) && containsCheck(CHECK_SIZE_FOR_OCTET_STRING))
		{
			addTo(octetStringTable, mod, name, ot.line, ot.col);
		}
	}

	/** Checks a table (SYNTAX SEQUENCE OF): 213, 119, 120 and the tables of checks -95 and 100. */
	private static void checkTable(SyntaxObjectType table, string mod)
	{
		string name = table.getName();
		string seqName = table.getSequence();
		if (table.getAccess() != MIBConstants.ACCESS_NOT_ACCESSIBLE)
		{
			report(CHECK_ACCESS_IN_TABLE_AND_ENTRY_NODE, table, "The table '" + name + "' is not not-accessible");
		}
		SyntaxSequence seq = findIn(definitions, seqName) as SyntaxSequence;
		SyntaxObjectType row = null;
		for (int i = 0; i < definitions.size() && row == null; i++)
		{
			SyntaxObjectType o = definitions.elementAt(i) as SyntaxObjectType;
			if (o != null && o.getSequence() == null && isRow(o) && seqName.Equals(tcName(o.getSyntax())))
			{
				row = o;
			}
		}
		if (row == null && table.childOIDList != null && table.childOIDList.size() > 0)
		{
			row = table.childOIDList.elementAt(0) as SyntaxObjectType;
		}
		if (row != null && row.parentOIDSyntax != table)
		{
			report(CHECK_TABLE_OBJECT, row, "The row '" + row.getName() + "' is not a child of the table '" + name + "'");
		}
		else if (row != null && row.getValue() != 1)
		{
			report(CHECK_ROW_OBJID, row, "The row '" + row.getName() + "' is not { " + name + " 1 }");
		}
		if (seq != null && containsCheck(CHECK_SEQUENCE_CONSTRUCT))
		{
			entryTable.put(mod + "#" + name, vectorOf(seqName, table.line, table.col));
		}
		if (containsCheck(CHECK_TABLE_NAMING_CONVENTION))
		{
			string key = name + "$" + mod;
			tableAndSequence.put(key, vectorOf(name, table.line, table.col));
			if (row != null && seq != null)
			{
				entryAndSequence.put(key, vectorOf(row.getName(), row.line, row.col, seqName, seq.line, seq.col));
			}
		}
	}

	private static java.util.Vector vectorOf(params object[] values)
	{
		java.util.Vector v = new java.util.Vector();
		for (int i = 0; i < values.Length; i++)
		{
			v.addElement(values[i] is int ? new java.lang.Integer((int) values[i]) : values[i]);
		}
		return v;
	}

	/** Checks a row: 213, 162, 164, 165, 166, 211, 214 and the tables of checks -84, -87, -86 and -93. */
	private static void checkRow(SyntaxObjectType row, string mod, bool v2)
	{
		string name = row.getName();
		java.util.Vector indices = row.getIndices();
		if (row.getAccess() != MIBConstants.ACCESS_NOT_ACCESSIBLE)
		{
			report(CHECK_ACCESS_IN_TABLE_AND_ENTRY_NODE, row, "The row '" + name + "' is not not-accessible");
		}
		if (row.augments != null)
		{
			if (containsCheck(CHECK_ENTRY_IN_AUGMENTS_CONSTRUCT))
			{
				addTo(augmentsTable, mod, name, row.augments.getName(), row.line, row.col);
			}
			if (containsCheck(CHECK_RECURSIVE_AUGMENTS_CONSTRUCT))
			{
				addTo(recAugTable, mod, name, row.augments.getName(), row.line, row.col);
			}
		}
		else
		{
			if (containsCheck(CHECK_FOR_SCALAR_INDEX))
			{
				indexTable.put(mod + "#" + name + "#" + row.line + "#" + row.col, new java.util.Vector(indices));
			}
			for (int i = 0; i < indices.size(); i++)
			{
				string index = (string) indices.elementAt(i);
				if (indices.indexOf(index) < i)
				{
					report(CHECK_OCCURRENCE_OF_INDEX_NODE, row, "The object '" + index + "' occurs more than once in the INDEX of '" + name + "'");
				}
				SyntaxObjectType io = findDef(index, mod) as SyntaxObjectType;
				if (io != null && isCounter(baseType(io.getSyntax(), mod)))
				{
					report(CHECK_INDEX_NODE_SYNTAX, row, "The INDEX object '" + index + "' of '" + name + "' has a Counter syntax");
				}
			}
			string implied = row.getImpliedNode();
			if (implied != null && containsCheck(CHECK_IMPLIED_NODE_TYPE))
			{
				addTo(impliedIndexTable, mod, row.line, row.col, implied);
			}
		}
		bool nonAux = false, rowStatus = false, readCreate = false, readWrite = false;
		java.util.Vector cols = row.childOIDList;
		for (int i = 0; cols != null && i < cols.size(); i++)
		{
			SyntaxObjectType c = cols.elementAt(i) as SyntaxObjectType;
			if (c == null)
			{
				continue;
			}
			bool aux = row.augments == null && indices.contains(c.getName());
			nonAux |= !aux;
			rowStatus |= "RowStatus".Equals(tcName(c.getSyntax()));
			readCreate |= c.getAccess() == MIBConstants.ACCESS_READ_CREATE;
			readWrite |= c.getAccess() == MIBConstants.ACCESS_READ_WRITE;
			if (aux && v2 && c.getAccess() != MIBConstants.ACCESS_NOT_ACCESSIBLE && c.getAccess() != MIBConstants.ACCESS_ACCESSIBLE_FOR_NOTIFY)
			{
				report(CHECK_INDEX_NODE_ACCESS, c, "The auxiliary object '" + c.getName() + "' is not not-accessible");
			}
		}
		if (cols != null && cols.size() > 0 && !nonAux)
		{
			report(CHECK_COLUMNAR_NODES, row, "All the columns of the row '" + name + "' are auxiliary objects");
		}
		if (readCreate && !rowStatus)
		{
			report(CHECK_OCCURRENCE_OF_ROWSTATUS_NODE, row, "The row '" + name + "' has read-create columns and no RowStatus column");
		}
		if (readCreate && readWrite)
		{
			report(CHECK_ACCESS_FOR_COLUMNAR_NODES, row, "The row '" + name + "' has both read-create and read-write columns");
		}
	}

	/** The checks of a TEXTUAL-CONVENTION or a type assignment: 116, 103, 51, 49 and the table of check 50. */
	private static void checkTC(SyntaxTextualConvention tc, string mod, bool v2)
	{
		string name = tc.getName();
		if (!startsUpper(name))
		{
			report(VALIDATE_TC_NAME, tc, "The TEXTUAL-CONVENTION '" + name + "' starts with a lower case letter");
		}
		if (name.ToUpperInvariant().Equals(name) && name.ToLowerInvariant() != name)
		{
			report(CHECK_TC_CASE, tc, "The TEXTUAL-CONVENTION '" + name + "' is all upper case");
		}
		// Only a TEXTUAL-CONVENTION macro has a DESCRIPTION; a plain type assignment has none.
		if (tc.getDescription() == null || tc.getDescription().Length == 0)
		{
			return;
		}
		if (tc.syntax is SyntaxTextualConvention)
		{
			report(CHECK_TC_AS_SYNTAX, tc, "The SYNTAX of the TEXTUAL-CONVENTION '" + name + "' is the TEXTUAL-CONVENTION '" + tcName(tc.syntax) + "'");
		}
		checkSyntax(tc.syntax, tc, mod, v2, false);
		string hint = tc.getDisplayHint();
		if (hint != null && hint.Length > 0)
		{
			int type = baseType(tc.syntax, mod);
			RangeList r = tc.syntax == null ? null : tc.syntax.getRange();
			if (type == MIBConstants.OBJECT_IDENTIFIER || type == MIBConstants.IPADDRESS || isCounter(type) || type == MIBConstants.BITSTRING || (r != null && r.isEnumerated()))
			{
				report(CHECK_OCCURRENCE_OF_DISPLAY_HINT, tc, "The TEXTUAL-CONVENTION '" + name + "' has a DISPLAY-HINT");
			}
			if (containsCheck(CHECK_DISPLAY_HINT_FORMAT))
			{
				addTo(dispHintTable, mod, hint, tc.line, tc.col, name);
			}
		}
	}

	/** The checks of a SYNTAX clause: 102, 117, 98, 99, 177, 178, 179, 180, 181, 182, 184, 185, 186, 190. */
	private static void checkSyntax(BaseSyntax syn, object owner, string mod, bool v2, bool objectType)
	{
		if (syn == null)
		{
			return;
		}
		string name = nameOf(owner);
		int declared = (syn is SyntaxTextualConvention) ? 0 : syn.getType();
		int type = baseType(syn, mod);
		RangeList r = syn.getRange();
		bool enumerated = r != null && r.isEnumerated();
		bool ranged = r != null && r.isRanged();
		if (enumerated)
		{
			long[] bits = new long[r.labelcount];
			for (int i = 0; i < r.labelcount; i++)
			{
				string label = r.labels[i];
				if (label.Length == 0 || Char.IsUpper(label[0]) || Char.IsDigit(label[0]) || label.IndexOf('-') >= 0)
				{
					report(CHECK_ENUM_LABEL, owner, "The label '" + label + "' of '" + name + "' is not valid");
				}
				if (Array.IndexOf(r.labels, label, 0, i) >= 0)
				{
					report(CHECK_MULTIPLE_OCCURRENCE_OF_ENUM_LABEL, owner, "The label '" + label + "' of '" + name + "' occurs more than once");
				}
				checkLength(owner, label);
				if (r.values[i] == 0 && type != MIBConstants.BITSTRING)
				{
					report(CHECK_ZERO_IN_ENUM, owner, "The enumeration of '" + name + "' has the value 0");
				}
				bits[i] = r.values[i];
			}
			if (type == MIBConstants.BITSTRING)
			{
				Array.Sort(bits);
				long next = 0;
				for (int i = 0; i < bits.Length; i++)
				{
					if (bits[i] != next && (bits[i] < next || bits[i] % 8 != 0))
					{
						report(CHECK_BITS_VALUE, owner, "The BITS of '" + name + "' are not numbered contiguously");
						break;
					}
					next = bits[i] + 1;
				}
			}
		}
		if (declared == MIBConstants.INTEGER32 && enumerated)
		{
			report(CHECK_ENUM_IN_INTEGER32, owner, "The Integer32 syntax of '" + name + "' has an enumeration");
		}
		if (v2 && ((declared == MIBConstants.INTEGER && !enumerated && !ranged) || declared == MIBConstants.COUNTER || declared == MIBConstants.GAUGE))
		{
			report(CHECK_INVALID_V2_SYNTAX, owner, "The syntax of '" + name + "' is not valid in an SMIv2 module");
		}
		if (v2 && declared == MIBConstants.NETWORKADDRESS)
		{
			report(CHECK_NETWORK_ADDRESS, owner, "The syntax of '" + name + "' is NetworkAddress");
		}
		if (declared == MIBConstants.OCTETSTRING && !(ranged && r.isSize))
		{
			report(CHECK_FOR_SIZE_CLAUSE_IN_OCTET_STRING, owner, "The OCTET STRING syntax of '" + name + "' has no SIZE");
		}
		if ((declared == MIBConstants.OBJECT_IDENTIFIER || declared == MIBConstants.IPADDRESS || declared == MIBConstants.COUNTER32 || declared == MIBConstants.COUNTER64 || declared == MIBConstants.TIMETICKS) && (ranged || enumerated))
		{
			report(CHECK_SUBTYPING_FOR_SYNTAX, owner, "The syntax of '" + name + "' has sub-typing");
		}
		if (objectType && v2 && declared == MIBConstants.OPAQUE)
		{
			report(CHECK_OPAQUE_SYNTAX, owner, "The syntax of '" + name + "' is Opaque");
		}
		for (int i = 0; ranged && i < r.rangecount; i++)
		{
			if (r.min[i] > r.max[i])
			{
				report(CHECK_RANGE_INTERSECTION, owner, "The range " + r.min[i] + ".." + r.max[i] + " of '" + name + "' is not in order");
			}
			for (int j = 0; j < i; j++)
			{
				if (r.min[i] == r.min[j] && r.max[i] == r.max[j])
				{
					report(CHECK_RANGE_DUPLICATION, owner, "The range " + r.min[i] + ".." + r.max[i] + " of '" + name + "' occurs more than once");
				}
				else if (Math.Max(r.min[i], r.min[j]) <= Math.Min(r.max[i], r.max[j]))
				{
					report(CHECK_RANGE_INTERSECTION, owner, "The ranges of '" + name + "' overlap");
				}
			}
		}
	}

	/** The checks of a TRAP-TYPE: 1, 39 and the table of check 2. */
	private static void checkTrap(SyntaxTrapType trap, string mod, bool v2)
	{
		string name = trap.getName();
		if (trap.getNumber() < 0)
		{
			report(CHECK_TRAP_NUMBER, trap, "The trap '" + name + "' has the number " + (trapNumberImages.containsKey(trap) ? trapNumberImages.get(trap) : trap.getNumber()));
		}
		if (v2)
		{
			report(CHECK_FOR_SMIV1_CONSTRUCT, trap, "The SMIv1 macro TRAP-TYPE is used for '" + name + "'");
		}
		SyntaxOID ent = trap.getEnterprise();
		if (ent != null && "snmp".Equals(ent.getName()) && (trap.getNumber() < 0 || trap.getNumber() > 6) && containsCheck(CHECK_GENERIC_TRAP_NUMBER))
		{
			// The OID of snmp (mib-2 11) is given as numbers: the module defining the name may not be loaded.
			addTo(errTrapNumber, mod, name, trap.line, trap.col, ".1.3.6.1.2.1.11", trap.getNumber());
		}
	}

	/** The checks of a MODULE-COMPLIANCE: 66 and 68. */
	private static void checkCompliance(SyntaxModuleCompliance mc, java.util.Vector defs)
	{
		java.util.Vector list = mc.getModuleList();
		for (int i = 0; list != null && i < list.size(); i++)
		{
			MCModule m = (MCModule) list.elementAt(i);
			bool thisModule = m.getName() == null || m.getName().Length == 0 || m.getName().Equals(moduleName);
			java.util.Vector mandatory = m.getGroups();
			for (int j = 0; thisModule && mandatory != null && j < mandatory.size(); j++)
			{
				if (findIn(defs, (string) mandatory.elementAt(j)) == null)
				{
					report(CHECK_OBJECTS_IN_MC, mc, "The group '" + mandatory.elementAt(j) + "' is not defined in this module");
				}
			}
			java.util.Vector groups = m.getGroupList();
			for (int j = 0; groups != null && j < groups.size(); j++)
			{
				ModuleGroup g = (ModuleGroup) groups.elementAt(j);
				object at = g.line > 0 ? (object) new int[]{g.line, g.col} : mc;
				if (!g.isException && mandatory != null && mandatory.contains(g.getName()))
				{
					report(CHECK_MANDATORY_GROUPS, at, "The group '" + g.getName() + "' is also in the MANDATORY-GROUPS");
				}
				if (thisModule && findIn(defs, g.getName()) == null)
				{
					report(CHECK_OBJECTS_IN_MC, at, "'" + g.getName() + "' is not defined in this module");
				}
			}
		}
	}

	// ---------------------------------------------------------------- checks on tokens

	/** Runs the checks that need the tokens as written: 17, 18, 19, 20, 33, 34, 35, 37, 38, 81 to 85,
	 * 114, 145, 146, 168, 171, 173, 183, 188 and 189. parseMibModule calls it once for every token it
	 * takes from the token manager, in order (comments excluded).
	 * @param t the token
	 */
	internal static void checkToken(Token t)
	{
		int k = t.kind;
		int line = t.beginLine, col = t.beginColumn;
		string image = t.image;
		if (tkStart)
		{
			modLine = line;
			modCol = col;
			tkStart = false;
		}
		if (tkInMacro)
		{
			tkInMacro = k != MIBParserConstants.END;
			shiftToken(k);
			return;
		}
		if (k == MIBParserConstants.MACRO || (k == MIBParserConstants.ASSIGN && tkBraces == 0 && Array.IndexOf(importKinds, tkPrev) >= 0))
		{
			tkDefinedKinds[tkPrev] = true;
			tkInMacro = k == MIBParserConstants.MACRO;
		}
		if (tkInImports)
		{
			if (k == MIBParserConstants.SEMICOLON)
			{
				tkInImports = false;
			}
			else if (tkFromNext)
			{
				tkFromPos[image] = new int[]{line, col};
				tkFromNext = false;
			}
			else if (k == MIBParserConstants.FROM)
			{
				tkFromNext = true;
			}
			else if (k == MIBParserConstants.INTEGER || k == MIBParserConstants.OCTET_STRING || k == MIBParserConstants.OBJECT_IDENTIFIER || k == MIBParserConstants.SEQUENCE || k == MIBParserConstants.SEQUENCE_OF || k == MIBParserConstants.BITS)
			{
				addError(CHECK_INVALID_IMPORTS_VALUES, line, col, "'" + image + "' is imported");
			}
			shiftToken(k);
			return;
		}
		if (k == MIBParserConstants.IMPORTS)
		{
			tkInImports = true;
		}
		else if (Array.IndexOf(importKinds, k) >= 0 && !tkKeywordUses.ContainsKey(k))
		{
			tkKeywordUses[k] = new int[]{line, col};
		}
		if (tkOid != null)
		{
			if (k == MIBParserConstants.RBRACE && --tkOidDepth == 0)
			{
				checkOidValue();
				tkOid = null;
			}
			else
			{
				tkOidDepth += (k == MIBParserConstants.LBRACE) ? 1 : 0;
				tkOid.addElement(t);
				ulong n;
				if (k == MIBParserConstants.NUMBER && !(UInt64.TryParse(image, out n) && n <= 4294967295UL))
				{
					addError(CHECK_LONG_SUBOID, line, col, "The sub-identifier " + image + " exceeds 4294967295");
				}
			}
		}
		else if (k == MIBParserConstants.LBRACE && tkPrev == MIBParserConstants.ASSIGN)
		{
			tkOid = new java.util.Vector();
			tkOidDepth = 1;
			tkOidLine = line;
			tkOidCol = col;
		}
		if (tkBraces == 0 && tkPrev == MIBParserConstants.IDENTIFIER && Array.IndexOf(macroKinds, k) >= 0)
		{
			tkDescr = tkPrevImage;
			tkMacro = k;
		}
		else if (tkBraces == 0 && (k == MIBParserConstants.TEXTUAL_CONVENTION || k == MIBParserConstants.SEQUENCE))
		{
			tkMacro = k;
		}
		switch (k)
		{
			case MIBParserConstants.IDENTIFIER:
				if (image.Equals("EXPORTS") && tkBraces == 0)
				{
					addV2Only(CHECK_EXPORT_CONSTRUCT, line, col, "The EXPORTS statement is used");
				}
				break;
			case MIBParserConstants.DEFINITIONS:
				if (tkPrev == MIBParserConstants.RBRACE)
				{
					addError(CHECK_OID_BETN_MODNAME_DEFINITIONS, line, col, "An OBJECT IDENTIFIER value is written before DEFINITIONS");
				}
				break;
			case MIBParserConstants.QUOTED_STRING:
				if (image.IndexOf("--") >= 0)
				{
					addError(CHECK_COMMENTS_IN_TEXT, line, col, "The quoted string contains '--'");
				}
				break;
			case MIBParserConstants.ACCESS:
				if (tkMacro == MIBParserConstants.OBJECT_TYPE)
				{
					addV2Only(CHECK_ACCESS_KEYWORD, line, col, "The keyword ACCESS is used for '" + tkDescr + "'");
				}
				break;
			case MIBParserConstants.MIN:
			case MIBParserConstants.MAX:
				addError(CHECK_MAX_MIN_RANGE, line, col, "The keyword " + image + " is used in a range");
				break;
			case MIBParserConstants.BIN_STRING:
			case MIBParserConstants.HEX_STRING:
				checkBinHex(k == MIBParserConstants.BIN_STRING, image, line, col);
				break;
			case MIBParserConstants.SIZE:
				tkSizeDepth = 0;
				if (tkPrev == MIBParserConstants.LPAREN && (tkPrev2 == MIBParserConstants.INTEGER || tkPrev2 == MIBParserConstants.INTEGER32))
				{
					addError(CHECK_FOR_SIZE_CLAUSE_IN_INTEGER, line, col, "An INTEGER syntax has a SIZE clause");
				}
				break;
			case MIBParserConstants.NEGATIVE_NUMBER:
				if (tkSizeDepth > 0)
				{
					addError(CHECK_NEGATIVE_VALUE_IN_SIZE, line, col, "The SIZE value " + image + " is negative");
				}
				break;
			case MIBParserConstants.GROUP:
				tkInGroup = tkMacro == MIBParserConstants.MODULE_COMPLIANCE;
				break;
			case MIBParserConstants.OBJECT:
			case MIBParserConstants.DESCRIPTION:
				tkInGroup = false;
				break;
			case MIBParserConstants.SYNTAX:
			case MIBParserConstants.WRITE_SYNTAX:
			case MIBParserConstants.MIN_ACCESS:
				if (tkInGroup)
				{
					addError(CHECK_PROPER_FIELDS, line, col, "The GROUP clause has a " + image + " clause");
				}
				break;
			case MIBParserConstants.COMMA:
				if (tkInIndex && tkPrev2 == MIBParserConstants.IMPLIED)
				{
					addError(CHECK_OCCURENCE_OF_IMPLIED_NODE, line, col, "IMPLIED is not on the last INDEX object");
				}
				break;
			case MIBParserConstants.INTEGER:
			case MIBParserConstants.OCTET_STRING:
			case MIBParserConstants.OBJECT_IDENTIFIER:
			case MIBParserConstants.NETWORKADDRESS:
			case MIBParserConstants.IPADDRESS:
				if (tkInIndex)
				{
					addV2Only(CHECK_INDEX_VALUE, line, col, "The type " + image + " is used in an INDEX clause");
				}
				break;
		}
		if (tkPrev == MIBParserConstants.DEFVAL && k != MIBParserConstants.LBRACE)
		{
			addError(CHECK_BRACES_IN_DEFVAL, line, col, "The DEFVAL value is not within braces");
		}
		if (tkPrev2 == MIBParserConstants.DEFVAL && tkPrev == MIBParserConstants.LBRACE && k == MIBParserConstants.RBRACE)
		{
			addError(CHECK_EMPTY_DEFVAL, line, col, "The DEFVAL value is empty");
		}
		if (k == MIBParserConstants.LPAREN || k == MIBParserConstants.RPAREN)
		{
			tkSizeDepth += (tkSizeDepth > 0 || tkPrev == MIBParserConstants.SIZE) ? (k == MIBParserConstants.LPAREN ? 1 : -1) : 0;
		}
		if (tkSeqDepth > 0)
		{
			if ((k == MIBParserConstants.LPAREN || k == MIBParserConstants.LBRACE) && !tkSeqSubtype)
			{
				tkSeqSubtype = true;
				addError(CHECK_SEQUENCE_WITH_SUBTYPE, line, col, "The SEQUENCE has sub-typing");
			}
			if (k == MIBParserConstants.RBRACE && tkPrev == MIBParserConstants.COMMA)
			{
				addError(CHECK_PROPER_FIELDS, line, col, "The SEQUENCE ends with a comma");
			}
			tkSeqDepth += (k == MIBParserConstants.LBRACE) ? 1 : (k == MIBParserConstants.RBRACE) ? -1 : 0;
		}
		else if (k == MIBParserConstants.LBRACE && tkPrev == MIBParserConstants.SEQUENCE)
		{
			tkSeqDepth = 1;
			tkSeqSubtype = false;
		}
		if (k == MIBParserConstants.LBRACE)
		{
			tkInIndex = tkPrev == MIBParserConstants.INDEX;
			tkBraces++;
		}
		else if (k == MIBParserConstants.RBRACE)
		{
			tkInIndex = false;
			tkBraces = Math.Max(0, tkBraces - 1);
		}
		shiftToken(k);
		tkPrevImage = image;
	}

	private static void shiftToken(int k)
	{
		tkPrev2 = tkPrev;
		tkPrev = k;
	}

	private static void addV2Only(sbyte code, int line, int col, string text)
	{
		tkV2Only.addElement(new java.lang.Byte(code));
		tkV2Only.addElement(new java.lang.Integer(line));
		tkV2Only.addElement(new java.lang.Integer(col));
		tkV2Only.addElement(text);
	}

	/** Checks 145 and 146 on a '..'B or '..'H string. */
	private static void checkBinHex(bool bin, string image, int line, int col)
	{
		int end = image.LastIndexOf('\'');
		string digits = end > 0 ? image.Substring(1, end - 1) : "";
		bool ok = digits.Length % (bin ? 8 : 2) == 0;
		for (int i = 0; ok && i < digits.Length; i++)
		{
			ok = bin ? (digits[i] == '0' || digits[i] == '1') : Uri.IsHexDigit(digits[i]);
		}
		if (!ok)
		{
			addError(bin ? CHECK_BINARY_DEFVAL : CHECK_HEX_DEFVAL, line, col, "The string " + image + " is not valid");
		}
	}

	/** Checks 81 to 84 on the tokens of an OBJECT IDENTIFIER value (after '::= {'). */
	private static void checkOidValue()
	{
		java.util.Vector names = new java.util.Vector();
		java.util.Vector numbers = new java.util.Vector();
		for (int i = 0; i < tkOid.size(); i++)
		{
			Token c = (Token) tkOid.elementAt(i);
			if (c.kind == MIBParserConstants.NUMBER)
			{
				names.addElement(null);
				numbers.addElement(c.image);
			}
			else if (c.kind == MIBParserConstants.IDENTIFIER)
			{
				bool named = i + 3 < tkOid.size() && ((Token) tkOid.elementAt(i + 1)).kind == MIBParserConstants.LPAREN;
				names.addElement(c.image);
				numbers.addElement(named ? ((Token) tkOid.elementAt(i + 2)).image : null);
				i += named ? 3 : 0;
			}
			else
			{
				return;
			}
		}
		if (names.size() < 2)
		{
			addError(CHECK_ATLEAST_TWO_SUBOID, tkOidLine, tkOidCol, "The OBJECT IDENTIFIER value of '" + tkDescr + "' has less than two sub-identifiers");
		}
		if (names.size() == 0)
		{
			return;
		}
		string first = (string) names.elementAt(0), firstNum = (string) numbers.elementAt(0);
		int fi = Array.IndexOf(new string[]{"0", "1", "2"}, firstNum);
		if (firstNum != null && (fi < 0 || (first != null && !first.Equals(new string[]{"ccitt", "iso", "joint-iso-ccitt"}[fi]))))
		{
			addError(CHECK_FIRST_SUBOID, tkOidLine, tkOidCol, "The first sub-identifier of '" + tkDescr + "' is not valid");
		}
		for (int i = 1; i < names.size(); i++)
		{
			if (numbers.elementAt(i) == null)
			{
				addError(CHECK_SECOND_SUBOID, tkOidLine, tkOidCol, "The sub-identifier '" + names.elementAt(i) + "' of '" + tkDescr + "' has no number");
			}
		}
		string last = (string) names.lastElement();
		if (names.size() > 1 && last != null && numbers.lastElement() != null && tkDescr != null && !last.Equals(tkDescr))
		{
			addError(CHECK_LAST_SUBOID, tkOidLine, tkOidCol, "The label of the last sub-identifier '" + last + "' is not the descriptor '" + tkDescr + "'");
		}
	}

	// ---------------------------------------------------------------- post checks

	/** Check 73: a VARIATION has CREATION-REQUIRES only if its object is a conceptual row.
	 * @param module the module name
	 */
	public static void checkVariation(string module)
	{
		forEachVariation(module, delegate(ACModule m, ACVariation v)
		{
			SyntaxObjectType o = findDef(v.getName(), m.getSupports()) as SyntaxObjectType;
			if (v.getCreationObjects() != null && v.getCreationObjects().size() > 0 && o != null && !isRow(o))
			{
				postError(module, CHECK_CREATION_REQUIRES, v.line, v.col, "The VARIATION '" + v.getName() + "' has CREATION-REQUIRES and is not a conceptual row");
			}
		});
	}

	/** Check 74: the objects of CREATION-REQUIRES are read-create.
	 * @param module the module name
	 */
	public static void checkCreationRequires(string module)
	{
		forEachVariation(module, delegate(ACModule m, ACVariation v)
		{
			java.util.Vector objs = v.getCreationObjects();
			for (int i = 0; objs != null && i < objs.size(); i++)
			{
				string name = (string) objs.elementAt(i);
				SyntaxObjectType o = findDef(name, m.getSupports()) as SyntaxObjectType;
				int access = (o == null) ? MIBConstants.ACCESS_READ_CREATE : o.getAccess();
				for (int j = 0; m.getVariation() != null && j < m.getVariation().Count; j++)
				{
					ACVariation w = (ACVariation) m.getVariation()[j];
					access = (name.Equals(w.getName()) && w.access != -1) ? w.access : access;
				}
				if (access != MIBConstants.ACCESS_READ_CREATE)
				{
					postError(module, CHECK_ACCESS_FOR_CREATION_REQUIRES, v.line, v.col, "The CREATION-REQUIRES object '" + name + "' is not read-create");
				}
			}
		});
	}

	private delegate void VariationCheck(ACModule m, ACVariation v);

	private static void forEachVariation(string module, VariationCheck check)
	{
		java.util.Vector defs = defsOf(module);
		for (int i = 0; defs != null && i < defs.size(); i++)
		{
			SyntaxAgentCapabilities ac = defs.elementAt(i) as SyntaxAgentCapabilities;
			for (int j = 0; ac != null && j < ac.getSupportModule().size(); j++)
			{
				ACModule m = (ACModule) ac.getSupportModule().elementAt(j);
				for (int k = 0; m.getVariation() != null && k < m.getVariation().Count; k++)
				{
					check(m, (ACVariation) m.getVariation()[k]);
				}
			}
		}
	}

	/** Check 65: no MIN-ACCESS for columnar objects or objects of a Counter syntax.
	 * @param module the module name
	 */
	public static void checkMinAccess(string module)
	{
		forEachMinAccess(module, delegate(ModuleGroup g, SyntaxObjectType o, string m)
		{
			if (isColumn(o) || isCounter(baseType(o.getSyntax(), m)))
			{
				postError(module, CHECK_MIN_ACCESS_CONSTRUCT, g.line, g.col, "The object '" + g.getName() + "' has a MIN-ACCESS clause");
			}
		});
	}

	/** Check 67: MIN-ACCESS is not greater than MAX-ACCESS.
	 * @param module the module name
	 */
	public static void checkMaxAndMinAccess(string module)
	{
		forEachMinAccess(module, delegate(ModuleGroup g, SyntaxObjectType o, string m)
		{
			if (accessRank(g.getMinAccess()) > accessRank(o.getAccess()))
			{
				postError(module, CHECK_MIN_MAX_ACCESS, g.line, g.col, "The MIN-ACCESS of '" + g.getName() + "' is greater than its MAX-ACCESS");
			}
		});
	}

	private delegate void MinAccessCheck(ModuleGroup g, SyntaxObjectType o, string m);

	private static void forEachMinAccess(string module, MinAccessCheck check)
	{
		java.util.Vector defs = defsOf(module);
		for (int i = 0; defs != null && i < defs.size(); i++)
		{
			SyntaxModuleCompliance mc = defs.elementAt(i) as SyntaxModuleCompliance;
			for (int j = 0; mc != null && j < mc.getModuleList().size(); j++)
			{
				MCModule m = (MCModule) mc.getModuleList().elementAt(j);
				string mName = (m.getName() == null || m.getName().Length == 0) ? module : m.getName();
				for (int k = 0; m.getGroupList() != null && k < m.getGroupList().size(); k++)
				{
					ModuleGroup g = (ModuleGroup) m.getGroupList().elementAt(k);
					SyntaxObjectType o = findDef(g.getName(), mName) as SyntaxObjectType;
					if (g.isException && g.getMinAccess() != -1 && o != null)
					{
						check(g, o, mName);
					}
				}
			}
		}
	}

	/** Check 57: the OBJECTS of a NOTIFICATION-TYPE are not not-accessible.
	 * @param module the module name
	 */
	public static void checkAccessForNtObjects(string module)
	{
		java.util.Vector defs = defsOf(module);
		for (int i = 0; defs != null && i < defs.size(); i++)
		{
			SyntaxNotification nt = defs.elementAt(i) as SyntaxNotification;
			for (int j = 0; nt != null && nt.objects != null && j < nt.objects.size(); j++)
			{
				SyntaxObjectType o = findDef((string) nt.objects.elementAt(j), module) as SyntaxObjectType;
				if (o != null && o.getAccess() == MIBConstants.ACCESS_NOT_ACCESSIBLE)
				{
					postError(module, CHECK_NT_OBJECTS_ACCESS, nt.line, nt.col, "The object '" + o.getName() + "' of the NOTIFICATION-TYPE '" + nt.getName() + "' is not-accessible");
				}
			}
		}
	}

	/** Check -107: the DEFVAL of an OBJECT IDENTIFIER object is one identifier, defined or imported.
	 * @param module the module name
	 */
	public static void checkInvalidOIDDefVal(string module)
	{
		forEachOidDefVal(module, delegate(SyntaxObjectType o, string dv)
		{
			java.util.Vector imports = moduleImportedNames[module] as java.util.Vector;
			if (!isIdentifier(dv))
			{
				postError(module, CHECK_INVALID_OID_DEFVAL, o.line, o.col, "The DEFVAL of '" + o.getName() + "' is not a single identifier");
			}
			else if (findIn(defsOf(module), dv) == null && (imports == null || !imports.contains(dv)))
			{
				postError(module, CHECK_INVALID_OID_DEFVAL, o.line, o.col, "The DEFVAL '" + dv + "' of '" + o.getName() + "' is neither defined nor imported");
			}
		});
	}

	/** Check -108: the DEFVAL of an OBJECT IDENTIFIER object is defined by an OBJECT-IDENTITY.
	 * @param module the module name
	 */
	public static void checkObjIdfyDefVal(string module)
	{
		forEachOidDefVal(module, delegate(SyntaxObjectType o, string dv)
		{
			object d = isIdentifier(dv) ? findDef(dv, module) : null;
			if (d != null && !(d is SyntaxObjectIdentity))
			{
				postError(module, CHECK_OID_OIDY_DEFVAL, o.line, o.col, "The DEFVAL '" + dv + "' of '" + o.getName() + "' is not defined by an OBJECT-IDENTITY");
			}
		});
	}

	private delegate void DefValCheck(SyntaxObjectType o, string defVal);

	private static void forEachOidDefVal(string module, DefValCheck check)
	{
		java.util.Vector defs = defsOf(module);
		for (int i = 0; defs != null && i < defs.size(); i++)
		{
			SyntaxObjectType o = defs.elementAt(i) as SyntaxObjectType;
			if (o != null && o.getDefVal() != null && baseType(o.getSyntax(), module) == MIBConstants.OBJECT_IDENTIFIER)
			{
				check(o, o.getDefVal().Trim());
			}
		}
	}

	private static bool isIdentifier(string s)
	{
		bool ok = s.Length > 0 && Char.IsLetter(s[0]);
		for (int i = 0; ok && i < s.Length; i++)
		{
			ok = Char.IsLetterOrDigit(s[i]) || s[i] == '-';
		}
		return ok;
	}

	/** Check 3: a generic trap has the ENTERPRISE snmp, a specific trap an enterprise under enterprises.
	 * @param module the module name
	 */
	public static void checkEnterpriseValue(string module)
	{
		java.util.Vector defs = defsOf(module);
		for (int i = 0; defs != null && i < defs.size(); i++)
		{
			SyntaxTrapType trap = defs.elementAt(i) as SyntaxTrapType;
			SyntaxOID ent = (trap == null) ? null : trap.getEnterprise();
			if (ent == null || "snmp".Equals(ent.getName()))
			{
				continue;
			}
			bool under = false, known = false;
			for (SyntaxOID p = ent; p != null && !under; p = p.parentOIDSyntax)
			{
				under = "enterprises".Equals(p.getName());
			}
			if (!under)
			{
				try
				{
					zenvatix.snmp.snmp2.SnmpOID oid = checkOps.getSnmpOID(ent.getName());
					known = oid != null;
					under = known && (oid.ToString().StartsWith(".1.3.6.1.4.1.") || oid.ToString().Equals(".1.3.6.1.2.1.11"));
				}
				catch (System.Exception)
				{
				}
			}
			if (!under && known)
			{
				postError(module, CHECK_ENTERPRISE_VALUE, trap.line, trap.col, "The ENTERPRISE '" + ent.getName() + "' of the trap '" + trap.getName() + "' is not under enterprises");
			}
		}
	}
}
}
