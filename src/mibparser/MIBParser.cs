using System;
using java.io;
using java.util;
using zenvatix.utils;

namespace zenvatix.snmp.mibs.mibparser
{

/**
 * The MIB parser. A recursive-descent parser over the tokens of MIBParserTokenManager,
 * that fills the tables read by MibModule and MibOperations.
 * All its state is static: MibModule parses the modules of one stream one after
 * another through the same lexer.
 */
public static partial class MIBParser
{
	/** Name to SyntaxOID of the roots iso, ccitt and joint-iso-ccitt of the current module's tree. */
	public static java.util.Hashtable oidList = new java.util.Hashtable();

	/** Roots made for parent names that are neither defined nor imported in the module. */
	public static java.util.Vector phantomOidList = new java.util.Vector();

	/** The legal access words and their codes. */
	public static java.util.Hashtable accessTable = new java.util.Hashtable();

	/** The legal status words and their codes. */
	public static java.util.Hashtable statusTable = new java.util.Hashtable();

	/** The name of the module parsed last. */
	public static string moduleName;

	/** The comments written before the first definition of the module (its MODULE-IDENTITY). */
	public static string preModuleComments;

	/** This module's definitions in source order (SyntaxOID and subclasses,
	 * SyntaxTextualConvention, SyntaxSequence, SyntaxTrapType). */
	internal static java.util.Vector definitions = new java.util.Vector();

	/** Module name to its definitions Vector, kept until clearAll. */
	internal static System.Collections.Hashtable moduleDefinitions = new System.Collections.Hashtable();

	/** True if the module is SMIv2 (imports from SNMPv2-SMI). */
	internal static bool isV2;

	/** The names imported into this module. */
	internal static java.util.Vector importedNames = new java.util.Vector();

	/** The user labels given to the last parseMibModule. */
	internal static java.util.Vector userLabel;

	/** FROM-module name to the ArrayList of SyntaxOID of the imported parents. */
	private static System.Collections.Hashtable importedOidTable = new System.Collections.Hashtable();

	/** FROM-module name to the ArrayList of SyntaxTextualConvention imported. */
	private static System.Collections.Hashtable importedTCTable = new System.Collections.Hashtable();

	/** TC name to SyntaxTextualConvention defined in this module. */
	private static System.Collections.Hashtable tcTable = new System.Collections.Hashtable();

	/** TC name to SyntaxTextualConvention of the standard TCs used but not defined nor imported. */
	private static System.Collections.Hashtable usedStdTCs = new System.Collections.Hashtable();

	/** Trap name to SyntaxTrapType. */
	private static System.Collections.Hashtable trapTable = new System.Collections.Hashtable();

	/** SEQUENCE type name to SyntaxSequence. */
	private static System.Collections.Hashtable sequenceTable = new System.Collections.Hashtable();

	/** The IMPORTS text as written. */
	private static string importAsInMIB = "";

	/** Imported name to the name of the module it is imported from. */
	private static System.Collections.Hashtable importModuleOf = new System.Collections.Hashtable();

	/** The OID definitions of this module, in source order. */
	private static java.util.Vector oidDefs = new java.util.Vector();

	/** Descriptor to its OidDef. */
	private static System.Collections.Hashtable oidDefsByName = new System.Collections.Hashtable();

	/** The SyntaxOID objects of the definitions placed in the tree. */
	private static System.Collections.Hashtable placedNodes = new System.Collections.Hashtable();

	/** Imported name to its root placeholder. */
	private static System.Collections.Hashtable importedRoots = new System.Collections.Hashtable();

	/** Undefined name to its phantom root. */
	private static System.Collections.Hashtable phantomRoots = new System.Collections.Hashtable();

	/** The TC references used in this module (SyntaxTextualConvention). */
	private static java.util.Vector tcRefs = new java.util.Vector();

	/** Comments of the definition being parsed, or of the module before its first definition. */
	private static System.Text.StringBuilder commentBuf = new System.Text.StringBuilder();

	/** True once the first definition of the module has started. */
	private static bool inDefinitions;

	/** The last token consumed; its next chain holds the tokens read ahead. */
	private static Token token;

	/** The token whose comment on the line of the previous token is already taken. */
	private static Token trailingTaken;

	/** The stream the lexer reads, and true if its next module may follow. */
	private static System.IO.Stream currentStream;
	private static bool moduleEnded;
	private static ASCII_UCodeESC_CharStream charStream;

	/** An OID definition waiting to be placed in the tree at the end of the module. */
	private class OidDef
	{
		public SyntaxOID node;
		public java.util.Vector parts;
		public bool placed;
		public bool placing;
	}

	static MIBParser()
	{
		accessTable.put("not-accessible", new java.lang.Integer(MIBConstants.ACCESS_NOT_ACCESSIBLE));
		accessTable.put("read-only", new java.lang.Integer(MIBConstants.ACCESS_READ_ONLY));
		accessTable.put("read-write", new java.lang.Integer(MIBConstants.ACCESS_READ_WRITE));
		accessTable.put("write-only", new java.lang.Integer(MIBConstants.ACCESS_WRITE_ONLY));
		accessTable.put("read-create", new java.lang.Integer(MIBConstants.ACCESS_READ_CREATE));
		accessTable.put("accessible-for-notify", new java.lang.Integer(MIBConstants.ACCESS_ACCESSIBLE_FOR_NOTIFY));
		accessTable.put("not-implemented", new java.lang.Integer(MIBConstants.ACCESS_NOT_IMPLEMENTED));
		statusTable.put("mandatory", new java.lang.Integer(MIBConstants.STATUS_MANDATORY));
		statusTable.put("current", new java.lang.Integer(MIBConstants.STATUS_CURRENT));
		statusTable.put("optional", new java.lang.Integer(MIBConstants.STATUS_OPTIONAL));
		statusTable.put("deprecated", new java.lang.Integer(MIBConstants.STATUS_DEPRECATED));
		statusTable.put("obsolete", new java.lang.Integer(MIBConstants.STATUS_OBSOLETE));
	}

	/** Parses the next module of the stream and fills the tables read by MibModule.
	 * The modules of one stream are parsed by calls on the same stream while
	 * containsMultipleModules() is true.
	 * @param istr the MIB stream
	 * @param userLabel the labels added with MibOperations.addLabel, or null
	 * @param ops the MibOperations that loads the module
	 * @param x not used
	 * @param checks the checks of the parsing level
	 * @param removedChecks the checks removed from the level
	 * @param fileName the name of the MIB file
	 * @return the name of the module
	 */
	public static string parseMibModule(System.IO.Stream istr, java.util.Vector userLabel, MibOperations ops, object x, sbyte[] checks, sbyte[] removedChecks, string fileName)
	{
		if (istr != currentStream || !moduleEnded)
		{
			// A new stream (or one left in the middle of a module) is read from its start.
			if (charStream != null)
			{
				ASCII_UCodeESC_CharStream.ReInit(istr, 1, 1);
				MIBParserTokenManager.ReInit(charStream);
			}
			else
			{
				charStream = new ASCII_UCodeESC_CharStream(istr, 1, 1);
				new MIBParserTokenManager(charStream);
			}
			token = new Token();
			currentStream = istr;
		}
		moduleEnded = false;
		resetModule();
		MIBParser.userLabel = userLabel;
		setParseChecks(checks, removedChecks, ops);
		try
		{
			parseModule();
		}
		catch (TokenMgrError e)
		{
			throw new ParseException(e.getMessage());
		}
		moduleEnded = true;
		return moduleName;
	}

	/** Parses the MIB file and returns the name of its first module.
	 * @param fileName the name of the MIB file
	 * @return the name of the module
	 */
	public static string parseMibModule(string fileName, java.util.Vector userLabel, sbyte[] checks, sbyte[] removedChecks, MibOperations ops)
	{
		java.io.InputStream istr = new java.io.FileInputStream(fileName);
		try
		{
			return parseMibModule(istr, userLabel, ops, null, checks, removedChecks, fileName);
		}
		finally
		{
			// Only the first module of the file is read.
			moduleEnded = false;
			istr.Close();
		}
	}

	/** Parses the MIB at the URL and returns the name of its first module.
	 * @param url the URL of the MIB file
	 * @return the name of the module
	 */
	public static string parseMibModule(java.net.URL url, java.util.Vector userLabel, sbyte[] checks, sbyte[] removedChecks, MibOperations ops)
	{
		java.io.InputStream istr = url.openStream();
		try
		{
			return parseMibModule(istr, userLabel, ops, null, checks, removedChecks, url.ToString());
		}
		finally
		{
			// Only the first module of the file is read.
			moduleEnded = false;
			istr.Close();
		}
	}

	/** Returns true if another module follows the END of the module parsed last
	 * in the same stream. */
	public static bool containsMultipleModules()
	{
		if (!moduleEnded || token == null)
			return false;
		try
		{
			Token t = peek(1);
			if (t.kind == MIBParserConstants.EOF)
				return false;
			int k = peek(2).kind;
			return k == MIBParserConstants.DEFINITIONS || k == MIBParserConstants.LBRACE;
		}
		catch (TokenMgrError)
		{
			return false;
		}
	}

	/** Returns the table FROM-module name to ArrayList of the SyntaxOID imported and
	 * used as parents in this module. */
	public static System.Collections.Hashtable getImportedOidTable()
	{
		return importedOidTable;
	}

	/** Returns the table FROM-module name to ArrayList of the imported
	 * SyntaxTextualConvention. */
	public static System.Collections.Hashtable getImportedTCTable()
	{
		return importedTCTable;
	}

	/** Returns the table name to SyntaxOID of the roots iso, ccitt and joint-iso-ccitt
	 * of this module's tree, those the module uses. */
	public static System.Collections.Hashtable getOIDTable()
	{
		return oidList;
	}

	/** Returns the table name to SyntaxTextualConvention of the types defined in
	 * this module. */
	public static System.Collections.Hashtable getTCTable()
	{
		return tcTable;
	}

	/** Returns the table name to SyntaxTextualConvention of the standard TCs used
	 * in this module but neither defined nor imported. */
	public static System.Collections.Hashtable getUsedStdTCs()
	{
		return usedStdTCs;
	}

	/** Returns the table name to SyntaxTrapType of this module. */
	public static System.Collections.Hashtable getTrapTable()
	{
		return trapTable;
	}

	/** Returns the table name to SyntaxSequence of this module. */
	public static System.Collections.Hashtable getSequenceTable()
	{
		return sequenceTable;
	}

	/** Returns the IMPORTS of this module as written in the MIB. */
	public static string getImportAsInMIB()
	{
		return importAsInMIB;
	}

	/** Prints a log message.
	 * @param msg the message
	 * @param type 1 for information, 2 for an error
	 */
	public static void printLogMessage(string msg, int type)
	{
		MibOperations.printLogMessage(msg, type);
	}

	/** Frees the tables of the module parsed last, once MibModule has read them.
	 * The lexer keeps its place in the stream for the next module. */
	public static void free()
	{
		oidList = new java.util.Hashtable();
		phantomOidList = new java.util.Vector();
		importedOidTable = new System.Collections.Hashtable();
		importedTCTable = new System.Collections.Hashtable();
		tcTable = new System.Collections.Hashtable();
		usedStdTCs = new System.Collections.Hashtable();
		trapTable = new System.Collections.Hashtable();
		sequenceTable = new System.Collections.Hashtable();
		oidDefs = new java.util.Vector();
		oidDefsByName = new System.Collections.Hashtable();
		placedNodes = new System.Collections.Hashtable();
		importedRoots = new System.Collections.Hashtable();
		phantomRoots = new System.Collections.Hashtable();
		tcRefs = new java.util.Vector();
	}

	/** Clears everything the parser keeps, once all the modules of a load are checked; only
	 * errMsgTable stays, for getErrorModuleNames and getErrorMessages after the load. */
	public static void clearAll()
	{
		resetModule();
		moduleDefinitions = new System.Collections.Hashtable();
		currentStream = null;
		moduleEnded = false;
		token = null;
		resetChecksData();
	}

	/** Resets the state of one module. */
	private static void resetModule()
	{
		free();
		definitions = new java.util.Vector();
		isV2 = false;
		importedNames = new java.util.Vector();
		importModuleOf = new System.Collections.Hashtable();
		importAsInMIB = "";
		moduleName = null;
		preModuleComments = null;
		commentBuf = new System.Text.StringBuilder();
		inDefinitions = false;
	}

	/* ---------------- tokens ---------------- */

	/** Returns the i-th token after the last one consumed, reading it if needed. */
	private static Token peek(int i)
	{
		Token t = token;
		for (int j = 0; j < i; j++)
		{
			if (t.next == null)
			{
				t.next = MIBParserTokenManager.getNextToken();
			}
			t = t.next;
		}
		return t;
	}

	private static int peekKind()
	{
		return peek(1).kind;
	}

	/** Consumes the next token; its comments go to the comments of the definition. */
	private static Token next()
	{
		int prevLine = token.endLine;
		Token t = peek(1);
		appendComments(commentsOf(t, prevLine, 0));
		token = t;
		checkToken(t);
		return token;
	}

	/** Consumes the next token, whose comments on lines of their own are returned apart;
	 * a comment that ends the line of the previous token goes to the comments of the definition. */
	private static Token next(out string comments)
	{
		int prevLine = token.endLine;
		Token t = peek(1);
		appendComments(commentsOf(t, prevLine, 2));
		comments = commentsOf(t, prevLine, 1);
		token = t;
		checkToken(t);
		return token;
	}

	/** Takes the comment that ends the line of the last token consumed (the end of a definition,
	 * or of the module's header and IMPORTS), then the comments gathered since the last take. */
	private static string takeDefinitionComments()
	{
		Token t = peek(1);
		appendComments(commentsOf(t, token.endLine, 2));
		trailingTaken = t;
		return takeComments();
	}

	private static void appendComments(string c)
	{
		if (c != null)
		{
			if (commentBuf.Length > 0)
				commentBuf.Append("\n");
			commentBuf.Append(c);
		}
	}

	/** Consumes the next token, which must be of the kind given. */
	private static Token expect(int kind)
	{
		if (peekKind() != kind)
			throw error(kind);
		return next();
	}

	/** The syntax error on the next token, which is not one of the kinds given. */
	private static ParseException error(params int[] kinds)
	{
		peek(1);
		int[][] seq = new int[kinds.Length][];
		for (int i = 0; i < kinds.Length; i++)
		{
			seq[i] = new int[] { kinds[i] };
		}
		return new ParseException(token, seq, MIBParserConstants.tokenImage);
	}

	/** A syntax error at the token given, with an explanation. */
	private static ParseException error(Token t, string why)
	{
		return new ParseException("Encountered \"" + t.image + "\" at line " + t.beginLine + ", column " + t.beginColumn + "." + (why == null ? "" : "\n" + why));
	}

	/** The text of the comments written before the token, or null.
	 * @param prevLine the line where the previous token ends
	 * @param mode 0 for all the comments, 1 for those not on prevLine, 2 for those on prevLine
	 */
	private static string commentsOf(Token t, int prevLine, int mode)
	{
		Token s = t.specialToken;
		if (s == null)
			return null;
		while (s.specialToken != null)
			s = s.specialToken;
		System.Text.StringBuilder sb = new System.Text.StringBuilder();
		for (; s != null && s != t; s = s.next)
		{
			bool trailing = s.beginLine == prevLine;
			if (s.kind != MIBParserConstants.COMMENT || (mode == 1 && trailing) || (mode != 1 && trailing && t == trailingTaken) || (mode == 2 && !trailing))
				continue;
			if (sb.Length > 0)
				sb.Append("\n");
			sb.Append(s.image.TrimEnd());
		}
		return sb.Length == 0 ? null : sb.ToString();
	}

	/** Takes the comments gathered since the last call. */
	private static string takeComments()
	{
		string s = commentBuf.Length == 0 ? null : commentBuf.ToString();
		commentBuf = new System.Text.StringBuilder();
		return s;
	}

	/** True for the kinds that may stand for a name: identifiers and keywords. */
	private static bool isName(int kind)
	{
		return kind == MIBParserConstants.IDENTIFIER || (kind >= MIBParserConstants.IPADDRESS && kind <= MIBParserConstants.END) || kind == MIBParserConstants.APPLICATION || kind == MIBParserConstants.UNIVERSAL || kind == MIBParserConstants.NSAPADDRESS || kind == MIBParserConstants.UINTEGER32;
	}

	/** Consumes a name. */
	private static Token expectName()
	{
		if (!isName(peekKind()))
			throw error(MIBParserConstants.IDENTIFIER);
		return next();
	}

	/** The image of a token, with the white space of the two-word keywords made one space. */
	private static string image(Token t)
	{
		switch (t.kind)
		{
			case MIBParserConstants.OCTET_STRING:
				return "OCTET STRING";
			case MIBParserConstants.OBJECT_IDENTIFIER:
				return "OBJECT IDENTIFIER";
			case MIBParserConstants.SEQUENCE_OF:
				return "SEQUENCE OF";
			default:
				return t.image;
		}
	}

	/** A quoted string without its quotes. */
	private static string unquote(string s)
	{
		if (s != null && s.Length >= 2 && s.StartsWith("\"") && s.EndsWith("\""))
			return s.Substring(1, s.Length - 2);
		return s;
	}

	/** Consumes a quoted string and returns it without its quotes; a doubled quote
	 * inside it ("" read as two strings side by side) stands for one quote. */
	private static string expectString()
	{
		string s = unquote(expect(MIBParserConstants.QUOTED_STRING).image);
		while (peekKind() == MIBParserConstants.QUOTED_STRING && peek(1).beginLine == token.endLine && peek(1).beginColumn == token.endColumn + 1)
		{
			s = s + "\"" + unquote(next().image);
		}
		return s;
	}

	/** Skips a label added with MibOperations.addLabel and its value: a quoted string,
	 * a {..} block or one token.
	 * @param t the next token
	 * @return false, skipping nothing, when the token is not a user label */
	private static bool skipUserLabel(Token t)
	{
		if (userLabel == null || t.kind == MIBParserConstants.EOF || !userLabel.contains(t.image))
			return false;
		next();
		int k = peekKind();
		if (k == MIBParserConstants.LBRACE)
			skipBraces();
		else if (k != MIBParserConstants.EOF)
			next();
		return true;
	}

	/** Skips a {..} block, with the blocks it holds. */
	private static void skipBraces()
	{
		skipBlock(MIBParserConstants.LBRACE, MIBParserConstants.RBRACE);
	}

	/** Skips a block opened by the kind open and closed by the kind close, with the blocks it holds. */
	private static void skipBlock(int open, int close)
	{
		expect(open);
		int depth = 1;
		while (depth > 0)
		{
			int k = peekKind();
			if (k == MIBParserConstants.EOF)
				throw error(close);
			next();
			if (k == open)
				depth++;
			else if (k == close)
				depth--;
		}
	}

	/** Consumes the comma after an item of a {..} list, unless the list ends there. */
	private static void listComma()
	{
		if (peekKind() == MIBParserConstants.COMMA)
			next();
		else if (peekKind() != MIBParserConstants.RBRACE)
			throw error(MIBParserConstants.COMMA, MIBParserConstants.RBRACE);
	}

	/** Reads a STATUS, DESCRIPTION or REFERENCE clause, the comments before its keyword
	 * going to cc, or skips a user label.
	 * @param t the next token
	 * @return false, reading nothing, when the token starts none of them */
	private static bool parseCommonClause(Token t, CommentClass cc, ref int status, ref string description, ref string reference)
	{
		string c;
		switch (t.kind)
		{
			case MIBParserConstants.STATUS:
				next(out c);
				cc.status = c;
				status = parseStatus();
				return true;
			case MIBParserConstants.DESCRIPTION:
				next(out c);
				cc.description = c;
				description = expectString();
				return true;
			case MIBParserConstants.REFERENCE:
				next(out c);
				cc.reference = c;
				reference = expectString();
				return true;
			default:
				return skipUserLabel(t);
		}
	}

	/* ---------------- module ---------------- */

	/** module: Name [ {oid} ] DEFINITIONS ::= BEGIN [EXPORTS ..;] [IMPORTS ..;] definition* END */
	private static void parseModule()
	{
		if (peekKind() == MIBParserConstants.EOF)
			throw error(MIBParserConstants.IDENTIFIER);
		Token nameTok = expectName();
		moduleName = nameTok.image;
		if (peekKind() == MIBParserConstants.LBRACE)
		{
			skipBraces();
		}
		expect(MIBParserConstants.DEFINITIONS);
		// DEFINITIONS IMPLICIT TAGS ::= and the like.
		while (peekKind() == MIBParserConstants.IDENTIFIER || peekKind() == MIBParserConstants.IMPLICIT)
			next();
		expect(MIBParserConstants.ASSIGN);
		expect(MIBParserConstants.BEGIN);
		if (peekKind() == MIBParserConstants.IDENTIFIER && peek(1).image.Equals("EXPORTS"))
		{
			next();
			while (peekKind() != MIBParserConstants.SEMICOLON)
			{
				if (peekKind() == MIBParserConstants.EOF || peekKind() == MIBParserConstants.END)
					throw error(MIBParserConstants.SEMICOLON);
				next();
			}
			next();
		}
		if (peekKind() == MIBParserConstants.IMPORTS)
			parseImports();
		while (peekKind() != MIBParserConstants.END)
		{
			if (peekKind() == MIBParserConstants.EOF)
				throw error(MIBParserConstants.END);
			parseDefinition();
		}
		next();
		if (!inDefinitions)
			preModuleComments = takeComments();
		finishModule();
	}

	/** IMPORTS (item (, item)* FROM Module)* ; */
	private static void parseImports()
	{
		next();
		System.Text.StringBuilder text = new System.Text.StringBuilder();
		java.util.Vector itemToks = new java.util.Vector();
		while (peekKind() != MIBParserConstants.SEMICOLON)
		{
			int k = peekKind();
			if (k == MIBParserConstants.FROM)
			{
				next();
				Token m = expectName();
				string from = m.image;
				if (from.Equals("SNMPv2-SMI"))
					isV2 = true;
				for (int i = 0; i < itemToks.size(); i++)
				{
					Token it = (Token)itemToks.elementAt(i);
					string name = image(it);
					importedNames.addElement(name);
					if (importModuleOf[name] == null)
						importModuleOf[name] = from;
					// The types imported (names of upper case, other than the SMI keywords)
					// are the imported textual conventions.
					if (it.kind == MIBParserConstants.IDENTIFIER && System.Char.IsUpper(name[0]))
					{
						System.Collections.ArrayList tcs = (System.Collections.ArrayList)importedTCTable[from];
						if (tcs == null)
						{
							tcs = new System.Collections.ArrayList();
							importedTCTable[from] = tcs;
						}
						tcs.Add(tcAt(it));
					}
				}
				text.Append(" FROM " + from + "\n\t");
				itemToks = new java.util.Vector();
				// FROM Module { oid }
				if (peekKind() == MIBParserConstants.LBRACE)
					skipBraces();
			}
			else if (k == MIBParserConstants.COMMA)
			{
				next();
				text.Append(",");
			}
			else if (isName(k))
			{
				Token it = next();
				itemToks.addElement(it);
				text.Append(itemToks.size() == 1 ? "" : " ");
				text.Append(image(it));
			}
			else
			{
				throw error(MIBParserConstants.IDENTIFIER, MIBParserConstants.COMMA, MIBParserConstants.FROM, MIBParserConstants.SEMICOLON);
			}
		}
		if (itemToks.size() > 0)
			throw error(MIBParserConstants.FROM);
		next();
		importAsInMIB = text.ToString().Trim();
	}

	/** One assignment of the module body. */
	private static void parseDefinition()
	{
		Token t1 = peek(1);
		int k2 = peek(2).kind;
		if (!inDefinitions)
		{
			inDefinitions = true;
			preModuleComments = takeDefinitionComments();
		}
		else
		{
			takeComments();
		}
		if (k2 == MIBParserConstants.MACRO)
		{
			// MACRO definitions are skipped to their END.
			next();
			next();
			while (peekKind() != MIBParserConstants.END)
			{
				if (peekKind() == MIBParserConstants.EOF)
					throw error(MIBParserConstants.END);
				next();
			}
			next();
			takeComments();
			return;
		}
		if (!isName(t1.kind))
			throw error(MIBParserConstants.IDENTIFIER, MIBParserConstants.END);
		switch (k2)
		{
			case MIBParserConstants.OBJECT_IDENTIFIER:
				parseOidAssignment();
				break;
			case MIBParserConstants.ASSIGN:
				parseTypeAssignment();
				break;
			case MIBParserConstants.OBJECT_TYPE:
				parseObjectType();
				break;
			case MIBParserConstants.MODULE_IDENTITY:
				parseModuleIdentity();
				break;
			case MIBParserConstants.OBJECT_IDENTITY:
			case MIBParserConstants.NOTIFICATION_TYPE:
			case MIBParserConstants.OBJECT_GROUP:
			case MIBParserConstants.NOTIFICATION_GROUP:
				parseStatusMacro(k2);
				break;
			case MIBParserConstants.TRAP_TYPE:
				parseTrapType();
				break;
			case MIBParserConstants.MODULE_COMPLIANCE:
				parseModuleCompliance();
				break;
			case MIBParserConstants.AGENT_CAPABILITIES:
				parseAgentCapabilities();
				break;
			default:
				next();
				throw error(MIBParserConstants.OBJECT_IDENTIFIER, MIBParserConstants.ASSIGN, MIBParserConstants.OBJECT_TYPE, MIBParserConstants.MODULE_IDENTITY, MIBParserConstants.OBJECT_IDENTITY, MIBParserConstants.NOTIFICATION_TYPE, MIBParserConstants.TRAP_TYPE, MIBParserConstants.OBJECT_GROUP, MIBParserConstants.NOTIFICATION_GROUP, MIBParserConstants.MODULE_COMPLIANCE, MIBParserConstants.AGENT_CAPABILITIES, MIBParserConstants.MACRO);
		}
	}

	/** Starts a definition: sets its name, position and descriptor comments.
	 * @param macro true to consume the macro keyword after the name too, with its comments */
	private static void startDefinition(SyntaxOID node, bool macro)
	{
		string c;
		Token nameTok = next(out c);
		node.setName(nameTok.image);
		node.line = nameTok.beginLine;
		node.col = nameTok.beginColumn;
		node.commentObj.node = c;
		if (macro)
		{
			next(out c);
			node.commentObj.objType = c;
		}
	}

	/** Ends a tree definition at its ::= { oid }: records its OID value to place it at the END. */
	private static void endOidDefinition(SyntaxOID node)
	{
		expect(MIBParserConstants.ASSIGN);
		java.util.Vector parts = parseOidValue();
		node.commentObj.commentStr = takeDefinitionComments();
		OidDef d = new OidDef();
		d.node = node;
		d.parts = parts;
		oidDefs.addElement(d);
		if (oidDefsByName[node.getName()] == null)
			oidDefsByName[node.getName()] = d;
		definitions.addElement(node);
	}

	/** Adds a definition of the module; the table keeps the first of its name. */
	private static void addDefinition(System.Collections.Hashtable table, string name, object def)
	{
		if (table[name] == null)
			table[name] = def;
		definitions.addElement(def);
	}

	/** A textual convention of the name the token gives, at the token's place. */
	private static SyntaxTextualConvention tcAt(Token t)
	{
		SyntaxTextualConvention stc = new SyntaxTextualConvention();
		stc.setName(t.image);
		stc.line = t.beginLine;
		stc.col = t.beginColumn;
		return stc;
	}

	/** name OBJECT IDENTIFIER ::= { oid } */
	private static void parseOidAssignment()
	{
		SyntaxOID node = new SyntaxOID();
		startDefinition(node, false);
		next();
		endOidDefinition(node);
	}

	/** { component* }: each component is a NameNumber (number -1 when only a name is given). */
	private static java.util.Vector parseOidValue()
	{
		expect(MIBParserConstants.LBRACE);
		java.util.Vector parts = new java.util.Vector();
		while (peekKind() != MIBParserConstants.RBRACE)
		{
			int k = peekKind();
			NameNumber nn;
			if (k == MIBParserConstants.NUMBER)
			{
				Token t = next();
				nn = new NameNumber(null, parseNumber(t));
				nn.setToken(t);
			}
			else if (isName(k))
			{
				Token t = next();
				nn = new NameNumber(t.image, -1);
				nn.setToken(t);
				if (peekKind() == MIBParserConstants.LPAREN)
				{
					next();
					nn.number = parseNumber(expect(MIBParserConstants.NUMBER));
					expect(MIBParserConstants.RPAREN);
				}
			}
			else
			{
				throw error(MIBParserConstants.IDENTIFIER, MIBParserConstants.NUMBER, MIBParserConstants.RBRACE);
			}
			parts.addElement(nn);
		}
		next();
		return parts;
	}

	/** Name ::= type | TEXTUAL-CONVENTION .. | SEQUENCE { .. } | CHOICE { .. } */
	private static void parseTypeAssignment()
	{
		string nodeComments;
		Token nameTok = next(out nodeComments);
		SyntaxTextualConvention stc = tcAt(nameTok);
		stc.commentObj = new CommentClass();
		stc.commentObj.node = nodeComments;
		next();
		int k = peekKind();
		if (k == MIBParserConstants.TEXTUAL_CONVENTION)
		{
			parseTextualConvention(stc);
			return;
		}
		if (k == MIBParserConstants.SEQUENCE)
		{
			parseSequence(nameTok, nodeComments);
			return;
		}
		if (k == MIBParserConstants.CHOICE)
		{
			// A CHOICE gives no syntax of its own.
			next();
			skipBraces();
			takeComments();
			return;
		}
		BaseSyntax syn = parseSyntax();
		stc.commentObj.commentStr = takeDefinitionComments();
		if (syn == null)
			return;
		stc.setSyntax(syn);
		addDefinition(tcTable, stc.getName(), stc);
	}

	/** Name ::= TEXTUAL-CONVENTION [DISPLAY-HINT ".."] STATUS s DESCRIPTION ".." [REFERENCE ".."] SYNTAX type */
	private static void parseTextualConvention(SyntaxTextualConvention stc)
	{
		string c;
		next(out c);
		stc.commentObj.objType = c;
		while (true)
		{
			Token t = peek(1);
			int k = t.kind;
			if (k == MIBParserConstants.DISPLAY_HINT)
			{
				next();
				stc.setDisplayHint(expectString());
			}
			else if (k == MIBParserConstants.SYNTAX)
			{
				next();
				stc.setSyntax(parseSyntax());
				break;
			}
			else if (!parseCommonClause(t, stc.commentObj, ref stc.status, ref stc.description, ref stc.reference))
			{
				throw error(MIBParserConstants.DISPLAY_HINT, MIBParserConstants.STATUS, MIBParserConstants.DESCRIPTION, MIBParserConstants.REFERENCE, MIBParserConstants.SYNTAX);
			}
		}
		stc.commentObj.commentStr = takeDefinitionComments();
		addDefinition(tcTable, stc.getName(), stc);
	}

	/** Name ::= SEQUENCE { column Type, .. } */
	private static void parseSequence(Token nameTok, string nodeComments)
	{
		SyntaxSequence seq = new SyntaxSequence();
		seq.setName(nameTok.image);
		seq.line = nameTok.beginLine;
		seq.col = nameTok.beginColumn;
		seq.commentObj = new CommentClass();
		seq.commentObj.node = nodeComments;
		next();
		expect(MIBParserConstants.LBRACE);
		java.util.Vector items = new java.util.Vector();
		while (peekKind() != MIBParserConstants.RBRACE)
		{
			Token col = expectName();
			int k = peekKind();
			if (!isName(k))
				throw error(MIBParserConstants.IDENTIFIER);
			Token type = next();
			string typeName = image(type);
			if (type.kind == MIBParserConstants.IDENTIFIER && typeName.Equals("BIT") && peekKind() == MIBParserConstants.IDENTIFIER && peek(1).image.Equals("STRING"))
			{
				next();
				typeName = "BIT STRING";
			}
			if (peekKind() == MIBParserConstants.LPAREN)
			{
				skipBlock(MIBParserConstants.LPAREN, MIBParserConstants.RPAREN);
			}
			else if (peekKind() == MIBParserConstants.LBRACE)
			{
				skipBraces();
			}
			items.addElement(col.image);
			items.addElement(typeName);
			listComma();
		}
		next();
		seq.setSequence(items);
		seq.commentObj.commentStr = takeDefinitionComments();
		addDefinition(sequenceTable, seq.getName(), seq);
	}

	/* ---------------- syntax ---------------- */

	/** Makes the syntax of a primitive type. */
	private static SyntaxString primitive(int type, string name)
	{
		SyntaxString s = new SyntaxString();
		s.setType(type);
		s.setName(name);
		return s;
	}

	/** A syntax: [tag] [IMPLICIT] type [subtyping]. Returns null for the types that
	 * give no syntax (CHOICE, SEQUENCE). */
	private static BaseSyntax parseSyntax()
	{
		if (peekKind() == MIBParserConstants.LBRACKET)
		{
			// [APPLICATION n] or [UNIVERSAL n]
			next();
			if (peekKind() == MIBParserConstants.APPLICATION || peekKind() == MIBParserConstants.UNIVERSAL)
				next();
			expect(MIBParserConstants.NUMBER);
			expect(MIBParserConstants.RBRACKET);
		}
		if (peekKind() == MIBParserConstants.IMPLICIT)
			next();
		Token t = peek(1);
		SyntaxString s = null;
		switch (t.kind)
		{
			case MIBParserConstants.INTEGER: s = primitive(MIBConstants.INTEGER, "INTEGER"); break;
			case MIBParserConstants.INTEGER32: s = primitive(MIBConstants.INTEGER32, "Integer32"); break;
			case MIBParserConstants.UNSIGNED32: s = primitive(MIBConstants.UNSIGNED32, "Unsigned32"); break;
			case MIBParserConstants.GAUGE: s = primitive(MIBConstants.GAUGE, "Gauge"); break;
			case MIBParserConstants.GAUGE32: s = primitive(MIBConstants.GAUGE32, "Gauge32"); break;
			case MIBParserConstants.COUNTER: s = primitive(MIBConstants.COUNTER, "Counter"); break;
			case MIBParserConstants.COUNTER32: s = primitive(MIBConstants.COUNTER32, "Counter32"); break;
			case MIBParserConstants.TIMETICKS: s = primitive(MIBConstants.TIMETICKS, "TimeTicks"); break;
			case MIBParserConstants.COUNTER64: s = primitive(MIBConstants.COUNTER64, "Counter64"); break;
			case MIBParserConstants.OCTET_STRING: s = primitive(MIBConstants.OCTETSTRING, "OCTET STRING"); break;
			case MIBParserConstants.IPADDRESS: s = primitive(MIBConstants.IPADDRESS, "IpAddress"); break;
			case MIBParserConstants.OPAQUE: s = primitive(MIBConstants.OPAQUE, "Opaque"); break;
			case MIBParserConstants.NETWORKADDRESS: s = primitive(MIBConstants.NETWORKADDRESS, "NetworkAddress"); break;
			case MIBParserConstants.BITS: s = primitive(MIBConstants.BITSTRING, "BITS"); break;
			case MIBParserConstants.OBJECT_IDENTIFIER: s = primitive(MIBConstants.OBJECT_IDENTIFIER, "OBJECT IDENTIFIER"); break;
			case MIBParserConstants.SEQUENCE:
			case MIBParserConstants.CHOICE:
				next();
				skipBraces();
				return null;
			case MIBParserConstants.SEQUENCE_OF:
				next();
				expectName();
				return null;
			case MIBParserConstants.IDENTIFIER:
				if (t.image.Equals("NULL"))
					s = primitive(MIBConstants.NULL, "NULL");
				else if (t.image.Equals("BIT") && peek(2).kind == MIBParserConstants.IDENTIFIER && peek(2).image.Equals("STRING"))
				{
					next();
					s = primitive(MIBConstants.BITSTRING, "BITS");
				}
				break;
		}
		if (s == null)
		{
			// A textual convention (or another defined type); it is resolved by name.
			if (!isName(t.kind))
				throw error(MIBParserConstants.INTEGER, MIBParserConstants.OCTET_STRING, MIBParserConstants.OBJECT_IDENTIFIER, MIBParserConstants.BITS, MIBParserConstants.IDENTIFIER);
			next();
			SyntaxTextualConvention tc = tcAt(t);
			if (peekKind() == MIBParserConstants.LBRACE)
				tc.setRange(parseEnumeration());
			else if (peekKind() == MIBParserConstants.LPAREN)
				tc.setRange(parseSubtype(MIBConstants.INTEGER32));
			tcRefs.addElement(tc);
			return tc;
		}
		next();
		if (peekKind() == MIBParserConstants.LBRACE)
			s.setRange(parseEnumeration());
		else if (peekKind() == MIBParserConstants.LPAREN)
			s.setRange(parseSubtype(s.getType()));
		return s;
	}

	/** { label(n), .. } of an enumeration or of BITS. */
	private static RangeList parseEnumeration()
	{
		expect(MIBParserConstants.LBRACE);
		RangeList rl = new RangeList();
		while (peekKind() != MIBParserConstants.RBRACE)
		{
			Token label = expectName();
			expect(MIBParserConstants.LPAREN);
			long v = parseValue(MIBConstants.INTEGER);
			expect(MIBParserConstants.RPAREN);
			rl.addEnum(label.image, v);
			listComma();
		}
		next();
		return rl;
	}

	/** ( ranges ) or ( SIZE ( ranges ) ) */
	private static RangeList parseSubtype(int type)
	{
		expect(MIBParserConstants.LPAREN);
		RangeList rl;
		if (peekKind() == MIBParserConstants.SIZE)
		{
			next();
			expect(MIBParserConstants.LPAREN);
			rl = parseRanges(MIBConstants.OCTETSTRING);
			rl.isSize = true;
			expect(MIBParserConstants.RPAREN);
		}
		else
		{
			rl = parseRanges(type);
		}
		expect(MIBParserConstants.RPAREN);
		return rl;
	}

	/** value [.. value] ( | value [.. value] )* */
	private static RangeList parseRanges(int type)
	{
		RangeList rl = new RangeList();
		while (true)
		{
			long lo = parseValue(type);
			if (peekKind() == MIBParserConstants.DOTDOT)
			{
				next();
				long hi = parseValue(type);
				rl.addRange(hi, lo);
			}
			else
			{
				rl.addRange(lo);
			}
			if (peekKind() != MIBParserConstants.BAR)
				break;
			next();
		}
		return rl;
	}

	/** A number of a range or enumeration: decimal, negative, hex, binary, MIN or MAX. */
	private static long parseValue(int type)
	{
		Token t = peek(1);
		switch (t.kind)
		{
			case MIBParserConstants.NUMBER:
			case MIBParserConstants.NEGATIVE_NUMBER:
				next();
				return parseNumber(t);
			case MIBParserConstants.MINUS:
				next();
				return -parseNumber(expect(MIBParserConstants.NUMBER));
			case MIBParserConstants.HEX_STRING:
			case MIBParserConstants.BIN_STRING:
				next();
				return parseQuotedNumber(t);
			case MIBParserConstants.MIN:
				next();
				return bound(type, false);
			case MIBParserConstants.MAX:
				next();
				return bound(type, true);
			default:
				throw error(MIBParserConstants.NUMBER, MIBParserConstants.NEGATIVE_NUMBER, MIBParserConstants.HEX_STRING, MIBParserConstants.MIN, MIBParserConstants.MAX);
		}
	}

	/** The smallest or largest value of a type, for MIN and MAX. */
	private static long bound(int type, bool max)
	{
		switch (type)
		{
			case MIBConstants.OCTETSTRING:
				return max ? 65535L : 0L;
			case MIBConstants.UNSIGNED32: case MIBConstants.GAUGE: case MIBConstants.GAUGE32: case MIBConstants.COUNTER: case MIBConstants.COUNTER32: case MIBConstants.TIMETICKS:
				return max ? 4294967295L : 0L;
			case MIBConstants.COUNTER64:
				return max ? long.MaxValue : 0L;
			default:
				return max ? 2147483647L : -2147483648L;
		}
	}

	/** The value of a decimal number token, kept within the range of a long. */
	private static long parseNumber(Token t)
	{
		decimal d;
		if (!decimal.TryParse(t.image, System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out d))
			d = t.image.StartsWith("-") ? decimal.MinValue : decimal.MaxValue;
		if (d > long.MaxValue)
			return long.MaxValue;
		if (d < long.MinValue)
			return long.MinValue;
		return (long)d;
	}

	/** The value of a '..'H or '..'B string, kept within the range of a long; a character that
	 * is not a digit of its base counts as 0 (checks 145 and 146 report it). */
	private static long parseQuotedNumber(Token t)
	{
		string s = t.image;
		int q = s.LastIndexOf('\'');
		string digits = s.Substring(1, q - 1);
		bool hex = t.kind == MIBParserConstants.HEX_STRING;
		decimal d = 0;
		foreach (char ch in digits)
		{
			int v = hex ? (System.Uri.IsHexDigit(ch) ? System.Uri.FromHex(ch) : 0) : (ch == '1' ? 1 : 0);
			d = d * (hex ? 16 : 2) + v;
			if (d > long.MaxValue)
				return long.MaxValue;
		}
		return (long)d;
	}

	/** STATUS value. */
	private static int parseStatus()
	{
		Token t = peek(1);
		object o = statusTable.get(t.image);
		if (o == null || t.kind != MIBParserConstants.IDENTIFIER)
			throw error(t, ParserErrorMessage.getMessage("STATUS"));
		next();
		return ((java.lang.Integer)o).intValue();
	}

	/** ACCESS, MAX-ACCESS or MIN-ACCESS value. */
	private static int parseAccess()
	{
		Token t = peek(1);
		object o = accessTable.get(t.image);
		if (o == null || t.kind != MIBParserConstants.IDENTIFIER)
			throw error(t, ParserErrorMessage.getMessage(token.image));
		next();
		return ((java.lang.Integer)o).intValue();
	}

	/** { name, .. } : the names in a Vector. */
	private static java.util.Vector parseNameList()
	{
		expect(MIBParserConstants.LBRACE);
		java.util.Vector v = new java.util.Vector();
		while (peekKind() != MIBParserConstants.RBRACE)
		{
			Token t = expectName();
			v.addElement(t.image);
			listComma();
		}
		next();
		return v;
	}

	/** DEFVAL { value } or DEFVAL value: a quoted string without its quotes, a single value as written,
	 * or the text of a {..} value with its braces. */
	private static string parseDefVal()
	{
		Token v = peek(1);
		if (v.kind == MIBParserConstants.NUMBER || v.kind == MIBParserConstants.NEGATIVE_NUMBER || v.kind == MIBParserConstants.IDENTIFIER || v.kind == MIBParserConstants.QUOTED_STRING || v.kind == MIBParserConstants.HEX_STRING || v.kind == MIBParserConstants.BIN_STRING)
		{
			// A single value without braces (check 37).
			next();
			return v.kind == MIBParserConstants.QUOTED_STRING ? unquote(v.image) : v.image;
		}
		expect(MIBParserConstants.LBRACE);
		java.util.Vector toks = new java.util.Vector();
		int depth = 1;
		while (true)
		{
			int k = peekKind();
			if (k == MIBParserConstants.EOF)
				throw error(MIBParserConstants.RBRACE);
			if (k == MIBParserConstants.LBRACE)
				depth++;
			else if (k == MIBParserConstants.RBRACE && --depth == 0)
				break;
			toks.addElement(next());
		}
		next();
		if (toks.size() == 0)
			return "";

		if (toks.size() == 1)
		{
			Token t = (Token)toks.elementAt(0);
			if (t.kind == MIBParserConstants.QUOTED_STRING)
				return unquote(t.image);
			return image(t);
		}
		System.Text.StringBuilder sb = new System.Text.StringBuilder();
		for (int i = 0; i < toks.size(); i++)
		{
			Token t = (Token)toks.elementAt(i);
			if (sb.Length > 0 && t.kind != MIBParserConstants.COMMA)
				sb.Append(' ');
			sb.Append(image(t));
		}
		return sb.ToString();
	}

	/* ---------------- macros ---------------- */

	/** name OBJECT-TYPE SYNTAX .. [UNITS ..] ACCESS .. STATUS .. [DESCRIPTION ..] [REFERENCE ..]
	 * [INDEX {..} | AUGMENTS {..}] [DEFVAL {..}] ::= { oid } */
	private static void parseObjectType()
	{
		SyntaxObjectType o = new SyntaxObjectType();
		startDefinition(o, true);
		while (peekKind() != MIBParserConstants.ASSIGN)
		{
			Token t = peek(1);
			switch (t.kind)
			{
				case MIBParserConstants.SYNTAX:
					next();
					if (peekKind() == MIBParserConstants.SEQUENCE_OF)
					{
						next();
						o.sequence = expectName().image;
					}
					else
					{
						o.setSyntax(parseSyntax());
					}
					break;
				case MIBParserConstants.UNITS:
					next();
					o.units = expectString();
					break;
				case MIBParserConstants.ACCESS:
				case MIBParserConstants.MAX_ACCESS:
					next();
					o.access = parseAccess();
					break;
				case MIBParserConstants.INDEX:
					next();
					expect(MIBParserConstants.LBRACE);
					while (peekKind() != MIBParserConstants.RBRACE)
					{
						bool implied = false;
						if (peekKind() == MIBParserConstants.IMPLIED)
						{
							next();
							implied = true;
						}
						Token it = expectName();
						string item = image(it);
						if (peekKind() == MIBParserConstants.LPAREN)
							skipBlock(MIBParserConstants.LPAREN, MIBParserConstants.RPAREN);
						o.indices.addElement(item);
						if (implied)
						{
							o.implied = true;
							o.impliedNode = item;
						}
						listComma();
					}
					next();
					break;
				case MIBParserConstants.AUGMENTS:
					next();
					expect(MIBParserConstants.LBRACE);
					Token aug = expectName();
					expect(MIBParserConstants.RBRACE);
					o.augments = new SyntaxOID();
					o.augments.setName(aug.image);
					// MibMacro reads a row as a leaf when its INDEX is empty: the row it augments
					// stands in it, until the row takes the INDEX of that row.
					o.indices.addElement(aug.image);
					break;
				case MIBParserConstants.DEFVAL:
					next();
					o.defVal = parseDefVal();
					break;
				default:
					if (!parseCommonClause(t, o.commentObj, ref o.status, ref o.description, ref o.reference))
						throw error(MIBParserConstants.SYNTAX, MIBParserConstants.UNITS, MIBParserConstants.MAX_ACCESS, MIBParserConstants.ACCESS, MIBParserConstants.STATUS, MIBParserConstants.DESCRIPTION, MIBParserConstants.REFERENCE, MIBParserConstants.INDEX, MIBParserConstants.AUGMENTS, MIBParserConstants.DEFVAL, MIBParserConstants.ASSIGN);
					break;
			}
		}
		endOidDefinition(o);
	}

	/** name MODULE-IDENTITY LAST-UPDATED ".." ORGANIZATION ".." CONTACT-INFO ".."
	 * DESCRIPTION ".." (REVISION ".." DESCRIPTION "..")* ::= { oid } */
	private static void parseModuleIdentity()
	{
		SyntaxModuleIdentity m = new SyntaxModuleIdentity();
		string c;
		startDefinition(m, true);
		while (peekKind() != MIBParserConstants.ASSIGN)
		{
			Token t = peek(1);
			switch (t.kind)
			{
				case MIBParserConstants.LAST_UPDATED:
					next();
					m.lastUpdated = expectString();
					break;
				case MIBParserConstants.ORGANIZATION:
					next();
					m.organization = expectString();
					break;
				case MIBParserConstants.CONTACT_INFO:
					next();
					m.contactInfo = expectString();
					break;
				case MIBParserConstants.DESCRIPTION:
					next(out c);
					m.commentObj.description = c;
					m.description = expectString();
					break;
				case MIBParserConstants.REVISION:
					next();
					string date = expectString();
					expect(MIBParserConstants.DESCRIPTION);
					string desc = expectString();
					m.revisions.addElement(new string[] { date, desc });
					break;
				default:
					if (!skipUserLabel(t))
						throw error(MIBParserConstants.LAST_UPDATED, MIBParserConstants.ORGANIZATION, MIBParserConstants.CONTACT_INFO, MIBParserConstants.DESCRIPTION, MIBParserConstants.REVISION, MIBParserConstants.ASSIGN);
					break;
			}
		}
		endOidDefinition(m);
	}

	/** OBJECT-IDENTITY, NOTIFICATION-TYPE, OBJECT-GROUP and NOTIFICATION-GROUP:
	 * [OBJECTS {..} | NOTIFICATIONS {..}] STATUS .. DESCRIPTION .. [REFERENCE ..] ::= { oid } */
	private static void parseStatusMacro(int kind)
	{
		SyntaxDefinition node;
		switch (kind)
		{
			case MIBParserConstants.OBJECT_IDENTITY: node = new SyntaxObjectIdentity(); break;
			case MIBParserConstants.NOTIFICATION_TYPE: node = new SyntaxNotification(); break;
			case MIBParserConstants.OBJECT_GROUP: node = new SyntaxObjectGroup(); break;
			default: node = new SyntaxNotificationGroup(); break;
		}
		startDefinition(node, true);
		java.util.Vector list = new java.util.Vector();
		while (peekKind() != MIBParserConstants.ASSIGN)
		{
			Token t = peek(1);
			int k = t.kind;
			if ((k == MIBParserConstants.OBJECTS && kind != MIBParserConstants.NOTIFICATION_GROUP && kind != MIBParserConstants.OBJECT_IDENTITY)
				|| (k == MIBParserConstants.NOTIFICATIONS && kind == MIBParserConstants.NOTIFICATION_GROUP))
			{
				next();
				list = parseNameList();
			}
			else if (!parseCommonClause(t, node.commentObj, ref node.status, ref node.description, ref node.reference))
			{
				throw error(kind == MIBParserConstants.NOTIFICATION_GROUP ? MIBParserConstants.NOTIFICATIONS : MIBParserConstants.OBJECTS, MIBParserConstants.STATUS, MIBParserConstants.DESCRIPTION, MIBParserConstants.REFERENCE, MIBParserConstants.ASSIGN);
			}
		}
		switch (kind)
		{
			case MIBParserConstants.NOTIFICATION_TYPE: ((SyntaxNotification)node).objects = list; break;
			case MIBParserConstants.OBJECT_GROUP: ((SyntaxObjectGroup)node).objects = list; break;
			case MIBParserConstants.NOTIFICATION_GROUP: ((SyntaxNotificationGroup)node).notifications = list; break;
		}
		endOidDefinition(node);
	}

	/** name TRAP-TYPE ENTERPRISE e [VARIABLES {..}] [DESCRIPTION ..] [REFERENCE ..] ::= n */
	private static void parseTrapType()
	{
		SyntaxTrapType trap = new SyntaxTrapType();
		trap.commentObj = new CommentClass();
		trap.setVariables(new java.util.Vector());
		string c;
		Token nameTok = next(out c);
		trap.setName(nameTok.image);
		trap.line = nameTok.beginLine;
		trap.col = nameTok.beginColumn;
		trap.commentObj.node = c;
		next(out c);
		trap.commentObj.objType = c;
		while (peekKind() != MIBParserConstants.ASSIGN)
		{
			Token t = peek(1);
			switch (t.kind)
			{
				case MIBParserConstants.ENTERPRISE:
					next();
					Token e = expectName();
					SyntaxOID ent = new SyntaxOID();
					ent.setName(e.image);
					trap.setEnterprise(ent);
					break;
				case MIBParserConstants.VARIABLES:
					next();
					trap.setVariables(parseNameList());
					break;
				case MIBParserConstants.DESCRIPTION:
					next(out c);
					trap.commentObj.description = c;
					trap.setDescription(expectString());
					break;
				case MIBParserConstants.REFERENCE:
					next(out c);
					trap.commentObj.reference = c;
					trap.setReference(expectString());
					break;
				default:
					if (!skipUserLabel(t))
						throw error(MIBParserConstants.ENTERPRISE, MIBParserConstants.VARIABLES, MIBParserConstants.DESCRIPTION, MIBParserConstants.REFERENCE, MIBParserConstants.ASSIGN);
					break;
			}
		}
		if (trap.getEnterprise() == null)
			throw error(MIBParserConstants.ENTERPRISE);
		next();
		Token n = peekKind() == MIBParserConstants.NEGATIVE_NUMBER ? next() : expect(MIBParserConstants.NUMBER);
		long number = parseNumber(n);
		// A number an int can't hold is kept as -1, and as written for check 1.
		trap.setNumber(number < int.MinValue || number > int.MaxValue ? -1 : (int)number);
		if (number != trap.getNumber())
			trapNumberImages.put(trap, n.image);
		trap.commentObj.commentStr = takeDefinitionComments();
		addDefinition(trapTable, trap.getName(), trap);
	}

	/** name MODULE-COMPLIANCE STATUS .. DESCRIPTION .. [REFERENCE ..]
	 * (MODULE [M [oid]] [MANDATORY-GROUPS {..}] (GROUP g DESCRIPTION .. |
	 * OBJECT o [SYNTAX t] [WRITE-SYNTAX t] [MIN-ACCESS a] DESCRIPTION ..)*)+ ::= { oid } */
	private static void parseModuleCompliance()
	{
		SyntaxModuleCompliance mc = new SyntaxModuleCompliance();
		startDefinition(mc, true);
		MCModule module = null;
		while (peekKind() != MIBParserConstants.ASSIGN)
		{
			Token t = peek(1);
			switch (t.kind)
			{
				case MIBParserConstants.MODULE:
					next();
					module = new MCModule();
					module.setGroupList(new java.util.Vector());
					if (peekKind() == MIBParserConstants.IDENTIFIER)
					{
						module.setName(next().image);
						if (peekKind() == MIBParserConstants.LBRACE)
							skipBraces();
					}
					mc.moduleList.addElement(module);
					break;
				case MIBParserConstants.MANDATORY_GROUPS:
					if (module == null)
						throw error(MIBParserConstants.MODULE);
					next();
					module.setGroups(parseNameList());
					break;
				case MIBParserConstants.GROUP:
				case MIBParserConstants.OBJECT:
					if (module == null)
						throw error(MIBParserConstants.MODULE);
					next();
					module.getGroupList().addElement(parseComplianceGroup(t.kind == MIBParserConstants.OBJECT));
					break;
				default:
					if (!parseCommonClause(t, mc.commentObj, ref mc.status, ref mc.description, ref mc.reference))
						throw error(MIBParserConstants.STATUS, MIBParserConstants.DESCRIPTION, MIBParserConstants.REFERENCE, MIBParserConstants.MODULE, MIBParserConstants.MANDATORY_GROUPS, MIBParserConstants.GROUP, MIBParserConstants.OBJECT, MIBParserConstants.ASSIGN);
					break;
			}
		}
		endOidDefinition(mc);
	}

	/** The GROUP or OBJECT clause of a MODULE-COMPLIANCE, after its keyword. */
	private static ModuleGroup parseComplianceGroup(bool isObject)
	{
		ModuleGroup g = new ModuleGroup();
		Token n = expectName();
		g.setName(n.image);
		g.line = n.beginLine;
		g.col = n.beginColumn;
		g.isException = isObject;
		g.setMinAccess(-1);
		while (true)
		{
			Token t = peek(1);
			int k = t.kind;
			if (k == MIBParserConstants.DESCRIPTION)
			{
				next();
				g.setDescription(expectString());
				break;
			}
			if (isObject && k == MIBParserConstants.SYNTAX)
			{
				next();
				g.setSyntax(parseSyntax());
			}
			else if (isObject && k == MIBParserConstants.WRITE_SYNTAX)
			{
				next();
				g.setWriteSyntax(parseSyntax());
			}
			else if (isObject && k == MIBParserConstants.MIN_ACCESS)
			{
				next();
				g.setMinAccess(parseAccess());
			}
			else if (skipUserLabel(t))
			{
				continue;
			}
			else if (k == MIBParserConstants.GROUP || k == MIBParserConstants.OBJECT || k == MIBParserConstants.MODULE || k == MIBParserConstants.ASSIGN)
			{
				// DESCRIPTION is missing: the clause ends here.
				break;
			}
			else
			{
				throw error(isObject ? new int[] { MIBParserConstants.SYNTAX, MIBParserConstants.WRITE_SYNTAX, MIBParserConstants.MIN_ACCESS, MIBParserConstants.DESCRIPTION } : new int[] { MIBParserConstants.DESCRIPTION });
			}
		}
		return g;
	}

	/** name AGENT-CAPABILITIES PRODUCT-RELEASE .. STATUS .. DESCRIPTION .. [REFERENCE ..]
	 * (SUPPORTS M INCLUDES {..} (VARIATION v [SYNTAX t] [WRITE-SYNTAX t] [ACCESS a]
	 * [CREATION-REQUIRES {..}] [DEFVAL {..}] DESCRIPTION ..)*)* ::= { oid } */
	private static void parseAgentCapabilities()
	{
		SyntaxAgentCapabilities ac = new SyntaxAgentCapabilities();
		startDefinition(ac, true);
		ACModule module = null;
		while (peekKind() != MIBParserConstants.ASSIGN)
		{
			Token t = peek(1);
			switch (t.kind)
			{
				case MIBParserConstants.PRODUCT_RELEASE:
					next();
					ac.productRelease = expectString();
					break;
				case MIBParserConstants.SUPPORTS:
					next();
					module = new ACModule();
					module.supports = expectName().image;
					if (peekKind() == MIBParserConstants.LBRACE)
						skipBraces();
					expect(MIBParserConstants.INCLUDES);
					module.groups.AddRange(parseNameList());
					ac.supportModule.addElement(module);
					break;
				case MIBParserConstants.VARIATION:
					if (module == null)
						throw error(MIBParserConstants.SUPPORTS);
					next();
					if (module.variation == null)
						module.variation = new System.Collections.ArrayList();
					module.variation.Add(parseVariation());
					break;
				default:
					if (!parseCommonClause(t, ac.commentObj, ref ac.status, ref ac.description, ref ac.reference))
						throw error(MIBParserConstants.PRODUCT_RELEASE, MIBParserConstants.STATUS, MIBParserConstants.DESCRIPTION, MIBParserConstants.REFERENCE, MIBParserConstants.SUPPORTS, MIBParserConstants.VARIATION, MIBParserConstants.ASSIGN);
					break;
			}
		}
		endOidDefinition(ac);
	}

	/** The VARIATION clause of an AGENT-CAPABILITIES, after its keyword. */
	private static ACVariation parseVariation()
	{
		ACVariation v = new ACVariation();
		Token n = expectName();
		v.name = n.image;
		v.line = n.beginLine;
		v.col = n.beginColumn;
		while (true)
		{
			Token t = peek(1);
			int k = t.kind;
			if (k == MIBParserConstants.DESCRIPTION)
			{
				next();
				v.description = expectString();
				break;
			}
			if (k == MIBParserConstants.SYNTAX)
			{
				next();
				v.syntax = parseSyntax();
			}
			else if (k == MIBParserConstants.WRITE_SYNTAX)
			{
				next();
				v.writeSyntax = parseSyntax();
			}
			else if (k == MIBParserConstants.ACCESS)
			{
				next();
				v.access = parseAccess();
			}
			else if (k == MIBParserConstants.CREATION_REQUIRES)
			{
				next();
				v.creationObjects = parseNameList();
			}
			else if (k == MIBParserConstants.DEFVAL)
			{
				next();
				v.defVal = parseDefVal();
			}
			else if (!skipUserLabel(t))
			{
				throw error(MIBParserConstants.SYNTAX, MIBParserConstants.WRITE_SYNTAX, MIBParserConstants.ACCESS, MIBParserConstants.CREATION_REQUIRES, MIBParserConstants.DEFVAL, MIBParserConstants.DESCRIPTION);
			}
		}
		return v;
	}

	/* ---------------- end of module ---------------- */

	/** Builds the OID tree of the module and completes its tables. */
	private static void finishModule()
	{
		for (int i = 0; i < oidDefs.size(); i++)
		{
			place((OidDef)oidDefs.elementAt(i));
		}
		// The other imported identifiers (INDEX, AUGMENTS, OBJECTS ...) are listed too, so
		// that the modules defining them are loaded.
		for (int i = 0; i < importedNames.size(); i++)
		{
			string name = (string)importedNames.elementAt(i);
			if (System.Char.IsLower(name[0]) && oidDefsByName[name] == null && !name.Equals("iso") && !name.Equals("ccitt") && !name.Equals("joint-iso-ccitt"))
				importedRoot(name);
		}
		for (int i = 0; i < definitions.size(); i++)
		{
			object o = definitions.elementAt(i);
			if (o is SyntaxTrapType)
			{
				// The enterprise is the node of this module when it is defined here.
				SyntaxTrapType trap = (SyntaxTrapType)o;
				OidDef d = (OidDef)oidDefsByName[trap.getEnterprise().getName()];
				if (d != null && d.placed)
				{
					trap.setEnterprise(d.node);
				}
			}
		}
		// The standard TCs used without a definition or an import.
		for (int i = 0; i < tcRefs.size(); i++)
		{
			string name = ((SyntaxTextualConvention)tcRefs.elementAt(i)).getName();
			if (tcTable[name] == null && importModuleOf[name] == null && usedStdTCs[name] == null)
			{
				SyntaxTextualConvention std = standardTC(name);
				if (std != null)
					usedStdTCs[name] = std;
			}
		}
		moduleDefinitions[moduleName] = definitions;
		checkModule();
	}

	/** The standard TCs of SNMPv2-TC, for a module that uses one without defining or
	 * importing it; null for another name. */
	private static SyntaxTextualConvention standardTC(string name)
	{
		SyntaxString s;
		RangeList rl = new RangeList();
		string hint = null;
		switch (name)
		{
			case "DisplayString": s = primitive(MIBConstants.OCTETSTRING, "OCTET STRING"); rl.addRange(255, 0); rl.isSize = true; hint = "255a"; break;
			case "PhysAddress": s = primitive(MIBConstants.OCTETSTRING, "OCTET STRING"); hint = "1x:"; break;
			case "MacAddress": s = primitive(MIBConstants.OCTETSTRING, "OCTET STRING"); rl.addRange(6); rl.isSize = true; hint = "1x:"; break;
			case "DateAndTime": s = primitive(MIBConstants.OCTETSTRING, "OCTET STRING"); rl.addRange(8); rl.addRange(11); rl.isSize = true; hint = "2d-1d-1d,1d:1d:1d.1d,1a1d:1d"; break;
			case "TAddress": s = primitive(MIBConstants.OCTETSTRING, "OCTET STRING"); rl.addRange(255, 1); rl.isSize = true; break;
			case "TruthValue": s = primitive(MIBConstants.INTEGER, "INTEGER"); rl.addEnum("true", 1); rl.addEnum("false", 2); break;
			case "RowStatus":
				s = primitive(MIBConstants.INTEGER, "INTEGER");
				string[] rs = { "active", "notInService", "notReady", "createAndGo", "createAndWait", "destroy" };
				for (int i = 0; i < rs.Length; i++)
					rl.addEnum(rs[i], i + 1);
				break;
			case "StorageType":
				s = primitive(MIBConstants.INTEGER, "INTEGER");
				string[] st = { "other", "volatile", "nonVolatile", "permanent", "readOnly" };
				for (int i = 0; i < st.Length; i++)
					rl.addEnum(st[i], i + 1);
				break;
			case "TestAndIncr":
			case "TimeInterval": s = primitive(MIBConstants.INTEGER, "INTEGER"); rl.addRange(2147483647, 0); break;
			case "TimeStamp": s = primitive(MIBConstants.TIMETICKS, "TimeTicks"); break;
			case "AutonomousType":
			case "InstancePointer":
			case "VariablePointer":
			case "RowPointer":
			case "TDomain": s = primitive(MIBConstants.OBJECT_IDENTIFIER, "OBJECT IDENTIFIER"); break;
			default: return null;
		}
		if (rl.isEnumerated() || rl.isRanged())
			s.setRange(rl);
		SyntaxTextualConvention tc = new SyntaxTextualConvention();
		tc.setName(name);
		tc.setSyntax(s);
		tc.setDisplayHint(hint);
		return tc;
	}

	/** Places a definition in the tree, after its parent. */
	private static void place(OidDef d)
	{
		if (d.placed || d.placing)
			return;
		d.placing = true;
		java.util.Vector parts = d.parts;
		int n = parts.size();
		if (n < 2)
		{
			// { parent } alone, or an empty value: there is no place in the tree.
			d.placing = false;
			return;
		}
		SyntaxOID parent = resolveFirst((NameNumber)parts.elementAt(0), d);
		for (int i = 1; i < n - 1; i++)
		{
			NameNumber nn = (NameNumber)parts.elementAt(i);
			if (nn.number < 0 && i == 1)
			{
				// A second sub-identifier of a name alone (check 81) stands for the node of that name.
				parent = resolveFirst(nn, d);
				continue;
			}
			if (nn.number < 0)
				throw error(nn.tok, "A number is expected in the OBJECT IDENTIFIER value of " + d.node.getName() + ".");
			SyntaxOID child = parent.addChild((int)nn.number);
			if (child.getName() == null)
				child.setName(nn.name != null ? nn.name : System.Convert.ToString(nn.number));
			parent = child;
		}
		NameNumber last = (NameNumber)parts.elementAt(n - 1);
		if (last.number < 0)
			throw error(last.tok, "A number is expected at the end of the OBJECT IDENTIFIER value of " + d.node.getName() + ".");
		attach(parent, (int)last.number, d.node);
		d.placed = true;
		d.placing = false;
	}

	/** The node the first component of an OID value stands for. */
	private static SyntaxOID resolveFirst(NameNumber nn, OidDef user)
	{
		string name = nn.name;
		if (name == null)
		{
			switch ((int)nn.number)
			{
				case 0: return root("ccitt", 0);
				case 1: return root("iso", 1);
				case 2: return root("joint-iso-ccitt", 2);
				default: return phantom(System.Convert.ToString(nn.number));
			}
		}
		if (name.Equals("iso"))
			return root(name, 1);
		if (name.Equals("ccitt"))
			return root(name, 0);
		if (name.Equals("joint-iso-ccitt"))
			return root(name, 2);
		OidDef d = (OidDef)oidDefsByName[name];
		if (d != null && d != user)
		{
			place(d);
			if (d.placed)
				return d.node;
			return phantom(name);
		}
		if (importModuleOf[name] != null)
			return importedRoot(name);
		return phantom(name);
	}

	/** The placeholder of an imported identifier, listed under its FROM-module in the
	 * imported OID table; the children it gets in this module hang under it. */
	private static SyntaxOID importedRoot(string name)
	{
		SyntaxOID r = (SyntaxOID)importedRoots[name];
		if (r == null)
		{
			string from = (string)importModuleOf[name];
			r = SyntaxOID.getInstance(null, name, -1);
			importedRoots[name] = r;
			System.Collections.ArrayList list = (System.Collections.ArrayList)importedOidTable[from];
			if (list == null)
			{
				list = new System.Collections.ArrayList();
				importedOidTable[from] = list;
			}
			list.Add(r);
		}
		return r;
	}

	/** The root of this module's tree for iso, ccitt or joint-iso-ccitt. */
	private static SyntaxOID root(string name, int value)
	{
		SyntaxOID r = (SyntaxOID)oidList.get(name);
		if (r == null)
		{
			r = SyntaxOID.getInstance(null, name, value);
			oidList.put(name, r);
		}
		return r;
	}

	/** The root made for a parent that is neither defined nor imported. */
	private static SyntaxOID phantom(string name)
	{
		SyntaxOID r = (SyntaxOID)phantomRoots[name];
		if (r == null)
		{
			r = SyntaxOID.getInstance(null, name, -1);
			phantomRoots[name] = r;
			phantomOidList.addElement(r);
		}
		return r;
	}

	/** Puts a defined node under its parent. A node made earlier for the same place
	 * by an OID value (e.g. org(3)) is replaced and its children taken over. */
	private static void attach(SyntaxOID parent, int value, SyntaxOID node)
	{
		int idx = parent.childoids.indexOf(new java.lang.Integer(value));
		SyntaxOID existing = idx < 0 ? null : (SyntaxOID)parent.childOIDList.elementAt(idx);
		node.parentOIDSyntax = parent;
		node.value = value;
		node.oid_tree = new int[parent.oid_tree.Length + 1];
		System.Array.Copy(parent.oid_tree, 0, node.oid_tree, 0, parent.oid_tree.Length);
		node.oid_tree[parent.oid_tree.Length] = value;
		if (existing != null && !placedNodes.ContainsKey(existing))
		{
			node.childOIDList = existing.childOIDList;
			node.childoids = existing.childoids;
			for (int i = 0; i < node.childOIDList.size(); i++)
				((SyntaxOID)node.childOIDList.elementAt(i)).parentOIDSyntax = node;
			parent.childOIDList.setElementAt(node, idx);
		}
		else
		{
			parent.childOIDList.addElement(node);
			parent.childoids.addElement(new java.lang.Integer(value));
		}
		placedNodes[node] = node;
	}
}
}
