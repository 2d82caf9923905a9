namespace zenvatix.snmp.mibs.mibparser
{
	/// <summary>
	/// Token kinds of the MIB lexer, shared by MIBParser and MIBParserTokenManager. Kinds 3, 5, 83,
	/// 84, 89 and 90 are not used.
	/// </summary>
	public interface MIBParserConstants
	{
		/// <summary> End of input. </summary>
		const int EOF = 0;
		/// <summary> The only lexical state. </summary>
		const int DEFAULT = 0;
		/// <summary> Spaces, tabs, form feeds and line ends; skipped. </summary>
		const int WHITE_SPACE = 1;
		/// <summary> A '--' comment, to the end of the line or to the next '--'; a special token. </summary>
		const int COMMENT = 2;
		/// <summary> A lone ':'. </summary>
		const int COLON = 4;
		/// <summary> The literal 'IpAddress'. </summary>
		const int IPADDRESS = 6;
		/// <summary> The literal 'NetworkAddress'. </summary>
		const int NETWORKADDRESS = 7;
		/// <summary> The literal 'TimeTicks'. </summary>
		const int TIMETICKS = 8;
		/// <summary> The literal 'Unsigned32'. </summary>
		const int UNSIGNED32 = 9;
		/// <summary> The literal 'Counter32'. </summary>
		const int COUNTER32 = 10;
		/// <summary> The literal 'Counter64'. </summary>
		const int COUNTER64 = 11;
		/// <summary> The literal 'BITS'. </summary>
		const int BITS = 12;
		/// <summary> OCTET and STRING separated by white space. </summary>
		const int OCTET_STRING = 13;
		/// <summary> The literal 'Opaque'. </summary>
		const int OPAQUE = 14;
		/// <summary> The literal 'Integer32'. </summary>
		const int INTEGER32 = 15;
		/// <summary> The literal 'INTEGER'. </summary>
		const int INTEGER = 16;
		/// <summary> The literal 'Gauge32'. </summary>
		const int GAUGE32 = 17;
		/// <summary> The literal 'Gauge'. </summary>
		const int GAUGE = 18;
		/// <summary> The literal 'Counter'. </summary>
		const int COUNTER = 19;
		/// <summary> The literal 'STATUS'. </summary>
		const int STATUS = 20;
		/// <summary> The literal 'MAX-ACCESS'. </summary>
		const int MAX_ACCESS = 21;
		/// <summary> The literal 'ACCESS'. </summary>
		const int ACCESS = 22;
		/// <summary> The literal 'MIN-ACCESS'. </summary>
		const int MIN_ACCESS = 23;
		/// <summary> The literal 'MAX'. </summary>
		const int MAX = 24;
		/// <summary> The literal 'MIN'. </summary>
		const int MIN = 25;
		/// <summary> The literal 'AGENT-CAPABILITIES'. </summary>
		const int AGENT_CAPABILITIES = 26;
		/// <summary> The literal 'PRODUCT-RELEASE'. </summary>
		const int PRODUCT_RELEASE = 27;
		/// <summary> The literal 'SUPPORTS'. </summary>
		const int SUPPORTS = 28;
		/// <summary> The literal 'INCLUDES'. </summary>
		const int INCLUDES = 29;
		/// <summary> The literal 'CREATION-REQUIRES'. </summary>
		const int CREATION_REQUIRES = 30;
		/// <summary> The literal 'GROUP'. </summary>
		const int GROUP = 31;
		/// <summary> The literal 'TRAP-TYPE'. </summary>
		const int TRAP_TYPE = 32;
		/// <summary> The literal 'ENTERPRISE'. </summary>
		const int ENTERPRISE = 33;
		/// <summary> The literal 'VARIABLES'. </summary>
		const int VARIABLES = 34;
		/// <summary> The literal 'DEFINITIONS'. </summary>
		const int DEFINITIONS = 35;
		/// <summary> The literal 'NOTIFICATION-TYPE'. </summary>
		const int NOTIFICATION_TYPE = 36;
		/// <summary> The literal 'NOTIFICATION-GROUP'. </summary>
		const int NOTIFICATION_GROUP = 37;
		/// <summary> The literal 'NOTIFICATIONS'. </summary>
		const int NOTIFICATIONS = 38;
		/// <summary> The literal 'MANDATORY-GROUPS'. </summary>
		const int MANDATORY_GROUPS = 39;
		/// <summary> The literal 'WRITE-SYNTAX'. </summary>
		const int WRITE_SYNTAX = 40;
		/// <summary> The literal 'VARIATION'. </summary>
		const int VARIATION = 41;
		/// <summary> The literal 'DEFVAL'. </summary>
		const int DEFVAL = 42;
		/// <summary> The literal 'IMPLIED'. </summary>
		const int IMPLIED = 43;
		/// <summary> The literal 'REFERENCE'. </summary>
		const int REFERENCE = 44;
		/// <summary> The literal 'TEXTUAL-CONVENTION'. </summary>
		const int TEXTUAL_CONVENTION = 45;
		/// <summary> The literal 'OBJECT-IDENTITY'. </summary>
		const int OBJECT_IDENTITY = 46;
		/// <summary> The literal 'MODULE-IDENTITY'. </summary>
		const int MODULE_IDENTITY = 47;
		/// <summary> The literal 'LAST-UPDATED'. </summary>
		const int LAST_UPDATED = 48;
		/// <summary> The literal 'ORGANIZATION'. </summary>
		const int ORGANIZATION = 49;
		/// <summary> The literal 'CONTACT-INFO'. </summary>
		const int CONTACT_INFO = 50;
		/// <summary> The literal 'REVISION'. </summary>
		const int REVISION = 51;
		/// <summary> The literal 'OBJECT-TYPE'. </summary>
		const int OBJECT_TYPE = 52;
		/// <summary> The literal 'IMPLICIT'. </summary>
		const int IMPLICIT = 53;
		/// <summary> The literal 'IMPORTS'. </summary>
		const int IMPORTS = 54;
		/// <summary> The literal 'SEQUENCE'. </summary>
		const int SEQUENCE = 55;
		/// <summary> SEQUENCE and OF separated by white space. </summary>
		const int SEQUENCE_OF = 56;
		/// <summary> The literal 'CHOICE'. </summary>
		const int CHOICE = 57;
		/// <summary> OBJECT and IDENTIFIER separated by white space. </summary>
		const int OBJECT_IDENTIFIER = 58;
		/// <summary> The literal 'OBJECT-GROUP'. </summary>
		const int OBJECT_GROUP = 59;
		/// <summary> The literal 'OBJECTS'. </summary>
		const int OBJECTS = 60;
		/// <summary> The literal 'OBJECT'. </summary>
		const int OBJECT = 61;
		/// <summary> The literal 'DISPLAY-HINT'. </summary>
		const int DISPLAY_HINT = 62;
		/// <summary> The literal 'UNITS'. </summary>
		const int UNITS = 63;
		/// <summary> The literal 'INDEX'. </summary>
		const int INDEX = 64;
		/// <summary> The literal 'SIZE'. </summary>
		const int SIZE = 65;
		/// <summary> The literal 'AUGMENTS'. </summary>
		const int AUGMENTS = 66;
		/// <summary> The literal 'DESCRIPTION'. </summary>
		const int DESCRIPTION = 67;
		/// <summary> The literal 'FROM'. </summary>
		const int FROM = 68;
		/// <summary> The literal 'MACRO'. </summary>
		const int MACRO = 69;
		/// <summary> The literal 'MODULE-COMPLIANCE'. </summary>
		const int MODULE_COMPLIANCE = 70;
		/// <summary> The literal 'MODULE'. </summary>
		const int MODULE = 71;
		/// <summary> The literal 'SYNTAX'. </summary>
		const int SYNTAX = 72;
		/// <summary> The literal 'BEGIN'. </summary>
		const int BEGIN = 73;
		/// <summary> The literal 'END'. </summary>
		const int END = 74;
		/// <summary> Decimal digits. </summary>
		const int NUMBER = 75;
		/// <summary> '-' followed by decimal digits. </summary>
		const int NEGATIVE_NUMBER = 76;
		/// <summary> Text in double quotes; it may span lines and the image keeps the quotes. </summary>
		const int QUOTED_STRING = 77;
		/// <summary> Text in single quotes followed by H or h. </summary>
		const int HEX_STRING = 78;
		/// <summary> Text in single quotes followed by B or b. </summary>
		const int BIN_STRING = 79;
		/// <summary> '['. </summary>
		const int LBRACKET = 80;
		/// <summary> The literal '::='. </summary>
		const int ASSIGN = 81;
		/// <summary> ']'. </summary>
		const int RBRACKET = 82;
		/// <summary> The literal 'APPLICATION'. </summary>
		const int APPLICATION = 85;
		/// <summary> The literal 'UNIVERSAL'. </summary>
		const int UNIVERSAL = 86;
		/// <summary> The literal 'NsapAddres'; NsapAddress itself is read as an IDENTIFIER. </summary>
		const int NSAPADDRESS = 87;
		/// <summary> The literal 'UInteger32'. </summary>
		const int UINTEGER32 = 88;
		/// <summary> The literal ';'. </summary>
		const int SEMICOLON = 91;
		/// <summary> The literal ','. </summary>
		const int COMMA = 92;
		/// <summary> The literal '('. </summary>
		const int LPAREN = 93;
		/// <summary> The literal '|'. </summary>
		const int BAR = 94;
		/// <summary> The literal ')'. </summary>
		const int RPAREN = 95;
		/// <summary> The literal '{'. </summary>
		const int LBRACE = 96;
		/// <summary> The literal '}'. </summary>
		const int RBRACE = 97;
		/// <summary> The literal '-'. </summary>
		const int MINUS = 98;
		/// <summary> The literal '..'. </summary>
		const int DOTDOT = 99;
		/// <summary> The literal '.'. </summary>
		const int DOT = 100;
		/// <summary> A letter followed by letters, digits and single hyphens; also every word that is not exactly a keyword. </summary>
		const int IDENTIFIER = 101;

		/// <summary>
		/// Printable form of each kind, indexed by kind, for the messages of ParseException.
		/// </summary>
		static readonly string[] tokenImage = new string[] {
			"<EOF>", "<WHITE_SPACE>", "<COMMENT>", "<token of kind 3>", "\":\"", "<token of kind 5>",
			"\"IpAddress\"", "\"NetworkAddress\"", "\"TimeTicks\"", "\"Unsigned32\"", "\"Counter32\"", "\"Counter64\"",
			"\"BITS\"", "<OCTET_STRING>", "\"Opaque\"", "\"Integer32\"", "\"INTEGER\"", "\"Gauge32\"",
			"\"Gauge\"", "\"Counter\"", "\"STATUS\"", "\"MAX-ACCESS\"", "\"ACCESS\"", "\"MIN-ACCESS\"",
			"\"MAX\"", "\"MIN\"", "\"AGENT-CAPABILITIES\"", "\"PRODUCT-RELEASE\"", "\"SUPPORTS\"", "\"INCLUDES\"",
			"\"CREATION-REQUIRES\"", "\"GROUP\"", "\"TRAP-TYPE\"", "\"ENTERPRISE\"", "\"VARIABLES\"", "\"DEFINITIONS\"",
			"\"NOTIFICATION-TYPE\"", "\"NOTIFICATION-GROUP\"", "\"NOTIFICATIONS\"", "\"MANDATORY-GROUPS\"", "\"WRITE-SYNTAX\"", "\"VARIATION\"",
			"\"DEFVAL\"", "\"IMPLIED\"", "\"REFERENCE\"", "\"TEXTUAL-CONVENTION\"", "\"OBJECT-IDENTITY\"", "\"MODULE-IDENTITY\"",
			"\"LAST-UPDATED\"", "\"ORGANIZATION\"", "\"CONTACT-INFO\"", "\"REVISION\"", "\"OBJECT-TYPE\"", "\"IMPLICIT\"",
			"\"IMPORTS\"", "\"SEQUENCE\"", "<SEQUENCE_OF>", "\"CHOICE\"", "<OBJECT_IDENTIFIER>", "\"OBJECT-GROUP\"",
			"\"OBJECTS\"", "\"OBJECT\"", "\"DISPLAY-HINT\"", "\"UNITS\"", "\"INDEX\"", "\"SIZE\"",
			"\"AUGMENTS\"", "\"DESCRIPTION\"", "\"FROM\"", "\"MACRO\"", "\"MODULE-COMPLIANCE\"", "\"MODULE\"",
			"\"SYNTAX\"", "\"BEGIN\"", "\"END\"", "<NUMBER>", "<NEGATIVE_NUMBER>", "<QUOTED_STRING>",
			"<HEX_STRING>", "<BIN_STRING>", "<LBRACKET>", "\"::=\"", "<RBRACKET>", "<token of kind 83>",
			"<token of kind 84>", "\"APPLICATION\"", "\"UNIVERSAL\"", "\"NsapAddres\"", "\"UInteger32\"", "<token of kind 89>",
			"<token of kind 90>", "\";\"", "\",\"", "\"(\"", "\"|\"", "\")\"",
			"\"{\"", "\"}\"", "\"-\"", "\"..\"", "\".\"", "<IDENTIFIER>"
		};
	}
}
