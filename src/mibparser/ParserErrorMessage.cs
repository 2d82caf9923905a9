/*
 * Holds the MIB parser's diagnostic texts and turns check codes, keywords and token chains into
 * readable messages. setGenErrMsg must run before getMessage(sbyte), because it builds the shared
 * genErrMsg table that is keyed by each check code's unsigned byte value. getMessage(Token) walks
 * a token chain to find the last recognised construct keyword, then either returns a hint about
 * what may follow it or hands a keyword to getMessage(String). getMessage(String) builds a
 * missing-keyword or allowed-values text, looks the key up in the paired errorMessage array, or
 * falls back to the key itself. getType labels a code from MIBParser's very-critical list and
 * infoType, and all state is static and shared by every caller.
 */
using System;
using com.ms.vjsharp.lang;
using zenvatix.snmp.mibs.mibparser;
using zenvatix.utils;
namespace zenvatix.snmp.mibs.mibparser
{
public class ParserErrorMessage{ 
   /// <summary>
   /// Check codes that getType reports with the INFO- prefix, unless
   /// MIBParser.getVeryCriticalChecks also lists the code, in which case CRT- wins.
   /// </summary>
   public static sbyte[] infoType = new sbyte[]{MibParserConstants.CHECK_RANGE_DUPLICATION, MibParserConstants.CHECK_SUBTYPING_FOR_SYNTAX, MibParserConstants.CHECK_SIZE_FOR_OCTET_STRING, MibParserConstants.CHECK_NEGATIVE_VALUE_IN_SIZE, MibParserConstants.CHECK_MAX_MIN_RANGE, MibParserConstants.CHECK_OPAQUE_SYNTAX};
   public static sbyte[] checkConstants;
   /// <summary>
   /// Message table indexed by (code &amp; 0xFF); it stays null until initGenErrMsg or setGenErrMsg
   /// runs, so getMessage(sbyte) depends on one of them having been called.
   /// </summary>
   public static String[] genErrMsg;
   /// <summary>
   /// Read by getMessage(String) as key, message, key, message...; the entry after a matching key
   /// is returned, so it must be set before that method runs.
   /// </summary>
   public static String[] errorMessage;
   /// <summary>
   /// Construct keywords compared against token images in getMessage(Token); the matching index
   /// becomes errNum, and index 0 is the fallback, so the array must be non-null and non-empty.
   /// </summary>
   public static String[] objectTypeConstruct;
  /**
   * Helper Method to generate an array with certain size and
   * initialize every entry to an empty string
   */   
   public static void  initGenErrMsg()
  { 
      int i;
      int size=255;
      if (size<0)
      {
         throw  new java.lang.NegativeArraySizeException();
      }
      else
      {
         // 255 slots give indices 0 through 254, so a check code whose unsigned value is 255 has
         // no slot, and indexing it throws IndexOutOfRangeException.
         genErrMsg=new String[size];
      }
      // Every slot starts as "" so getMessage(sbyte) returns an empty string, not null, for a code
      // that setGenErrMsg gives no text.
      for (i=0; i<genErrMsg.Length; i++)
      {
          genErrMsg[i]="";
      }
  }
  public static void  setGenErrMsg()
  {
      // Allocates a fresh array first, so each call discards earlier contents; any code not
      // assigned below keeps the "" set there.
      initGenErrMsg();
       // Each message is stored at the unsigned value (code & 0xFF) of its check code.
       genErrMsg[MibParserConstants.VALIDATE_MODULE_NAME & 0xFF]=
		       "\t\tAn ASN.1 module name should begin with an upper-case letter\n"+
               "\t\tand continues with zero or more letters, digits, or hyphens, except\n"+
               "\t\tthat a hyphen can not be the last character, nor can there be two\n"+
               "\t\tconsecutive hyphens.";
       // Each assignment writes one slot. If two constants share a numeric value, the later
       // assignment in this method replaces the earlier text.
       genErrMsg[MibParserConstants.CHECK_TC_CASE & 0xFF]="\t\tThe descriptor for the TEXTUAL-CONVENTION should not consist"+
       " of all upper case letters.";
       genErrMsg[MibParserConstants.CHECK_ZERO_IN_ENUM & 0xFF]= "\t\tIt is recommended that enumerated values start at 1 and be"+
       " numbered contiguously.\n"+
		"\t\tIn case of index objects having enumerated integer as syntax, the use of zero as \n"+
		"\t\tenumerated value should be avoided, except in special cases.";
      genErrMsg[MibParserConstants.CHECK_NO_OF_CHARACTERS_EXCEEDS_64 & 0xFF]="\t\tThe descriptor and the label for a named-number enumeration"+
           " must not exceed 64\n" +
           "\t\tcharacters in length.";
      genErrMsg[MibParserConstants.CHECK_NO_OF_CHARACTERS_EXCEEDS_32 & 0xFF]= "\t\tThe descriptors and the label for a named-number enumeration" +
           " longer than 32 \n"+
           "\t\tcharacters are not recommended.";
      genErrMsg[ MibParserConstants.CHECK_HYPHEN_IN_IDENTIFIERS & 0xFF]="\t\tThe hyphen are not allowed for an ASN.1 identifier (except for"+
       " use by information\n"+
		"\t\tmodules converted from SMIv1 which did allow hyphens).";
      genErrMsg[MibParserConstants.CHECK_OCCURRENCE_OF_ROWSTATUS_NODE & 0xFF]= "\t\tFor newly-defined conceptual rows which allow the creation of new\n"+
		"\t\tobject instances and/or the deletion of existing object instances,\n"+
		"\t\tthere should be one columnar object with a SYNTAX clause value of\n"+
		"\t\tRowStatus. ";
      genErrMsg[MibParserConstants.CHECK_SECOND_SUBOID & 0xFF]= "\t\tIn a OBJECT IDENTIFIER definition, the second suboid should be a\n"+
 		"\t\tnumber or nameNumber. for e.g. \n\n"+
		"\t\tmib-2       OBJECT IDENTIFIER ::= { mgmt 1 }\n"+
 		"\t\tfredRouter  OBJECT IDENTIFIER ::= { flintStones 1 1 }\n"+
		"\t\tbarneySwitch OBJECT IDENTIFIER ::= { flintStones bedrock(2) 1 }\n\n"+
		"\t\tNote while the above examples are legal, the following is not:\n\n"+
 		"\t\tdinoHost OBJECT IDENTIFIER ::= { flintStones bedrock 2 }";
      genErrMsg[MibParserConstants.CHECK_ATLEAST_TWO_SUBOID & 0xFF]="\t\tAll OBJECT IDENTIFIER values should have at least two "+
           "sub-identifiers.";
      genErrMsg[MibParserConstants.CHECK_FIRST_SUBOID & 0xFF]= "\t\tIn the OBJECT IDENTIFIER construct, if the first sub-identifier is "+
   		"a number,\n" +
  		"\t\tthen it should be either 0, 1 or 2.\n\n"+
		"\t\tOtherwise, if it is a nameNumber, then it should be one of the following\n" +
		"\t\t\tccitt(0)\n" +
		"\t\t\tiso(1)\n" +
		"\t\t\tjoint-iso-ccitt(2)";

      genErrMsg[MibParserConstants.CHECK_OID_BETN_MODNAME_DEFINITIONS & 0xFF]="\t\tThe object identifier value should not be placed between the"+
       " module\n"+
      	"\t\tname and the \"DEFINITIONS\" keyword.";

      genErrMsg[MibParserConstants.CHECK_BINARY_DEFVAL & 0xFF]= "\t\tA binary string should consists of a number (possibly zero) of"+
       " zeros and\n"+
    		"\t\tones preceded by a single (') and followed by either the pair ('B)"+
       " or\n"+
   		"\t\t('b), where the number is a multiple of eight.";
      genErrMsg[MibParserConstants.CHECK_HEX_DEFVAL & 0xFF]= "\t\tA hexadecimal string consists of an even number (possibly zero) of"+
       "\n\t\thexadecimal digits, preceded by a single (') and followed by either\n"+
		"\t\tthe pair ('H) or ('h).  Digits specified via letters can be in upper"+
       "\n"+
		"\t\tor lower case.";
      genErrMsg[MibParserConstants.CHECK_DEFVAL_FOR_COUNTER_SYNTAX & 0xFF]= "\t\tObject types with SYNTAX of Counter/Counter32 and Counter64 may not have"+
       "\n"+
  		"\t\tDEFVAL clauses, since they do not have defined initial values.";
      genErrMsg[MibParserConstants.CHECK_OID_OIDY_DEFVAL & 0xFF]= "\t\tFor the node objects with syntax as OBJECT-IDENTIFIER, the oid value of the"+
       " syntax\n"+
      	"\t\tshould be defined via OBJECT-IDENTITY macro.";
      genErrMsg[MibParserConstants.CHECK_INVALID_OID_DEFVAL & 0xFF]= "\t\tFor the nodes with syntax as OBJECT IDENTIFIER, the DEFVAL clause value should be" +
       " \n"+
  		"\t\t\t1. defined in this module or imported from any other MIB module\n"+
  		"\t\t\t2. expressed as a single ASN.1 identifier, and not as a collection of sub-identifiers";
      genErrMsg[MibParserConstants.CHECK_INVALID_IMPORTS_VALUES & 0xFF]= "\t\tThe following must not be included in an IMPORTS statement:\n\n"+
		"\t\t1. named types defined by ASN.1 itself, specifically: \n"+
		"\t\t   INTEGER, OCTET STRING, OBJECT IDENTIFIER, SEQUENCE,"+
       " SEQUENCE OF type\n"+
		"\t\t2. The BITS construct.\n";
      genErrMsg[MibParserConstants.CHECK_EXPORT_CONSTRUCT & 0xFF]= "\t\tThe ASN.1 EXPORTS statement is not allowed in SMIv2 information"+
       "\tmodules.\n"+
		"\t\tAll items defined in an SMIv2 information module are automatically"+
       " exported.";
      genErrMsg[MibParserConstants.CHECK_CONSTRUCT_IN_IMPORTS & 0xFF]= "\t\tIf any of the ASN.1 named types and macros are defined in this document,"+
       " specifically:\n\n" +
		"\t\tCounter32, Counter64, Gauge32, Integer32, IpAddress, \n" +
		"\t\tMODULE-IDENTITY, NOTIFICATION-TYPE, Opaque, OBJECT-TYPE," +
       "\n" +
		"\t\tOBJECT-IDENTITY, TimeTicks, Unsigned32\n\n" +
		"\t\tthen they must be imported using the IMPORTS statement.\n";
      genErrMsg[MibParserConstants.INVALID_IMPORTS_IN_V2 & 0xFF]= "\t\tFor an SMIv2 MIB, in the IMPORTS section, RFC1155-SMI should be "+
       "replaced by SNMPv2-SMI";
      genErrMsg[MibParserConstants.CHECK_MODULE_IDENTITY_INVOCATION & 0xFF]= "\t\tAll information modules should contain only one invocation of the\n"+
		"\t\tMODULE-IDENTITY macro.";
      genErrMsg[MibParserConstants.CHECK_MODULE_IDENTITY_OCCURRENCE & 0xFF]= "\t\tThe invocation of the MODULE-IDENTITY macro must appear immediately"+
       " after\n"+
		"\t\tthe IMPORTS construct.";
      genErrMsg[MibParserConstants.REVERSE_CHRONOLOGICAL_ORDER & 0xFF]= "\t\tThe REVISION clause, should be in reverse chronological order\n"+
		"\t\t(i.e., most recent first).";
      // The text is plain data shown to the user; no date parsing or validation happens here, as
      // the check itself is done by whichever caller reports CHECK_UTC_TIME.
      genErrMsg[MibParserConstants.CHECK_UTC_TIME & 0xFF]= "\t\tThe UTCTime format is YYMMDDHHMMZ or YYYYMMDDHHMMZ\n"+
		"\t\tIt should contain 11 or 13 characters.\n\n"+
		"\t\t where YY   - last two digits of year (only years between 1900-1999)\n"+
       "\t           YYYY - last four digits of the year (any year)\n"+
		"\t\t\t   MM   - month (01 through 12)\n"+
		"\t\t\t   DD   - day of month (01 through 31)\n"+
		"\t\t\t   HH   - hours (00 through 23)\n"+
		"\t\t\t   MM   - minutes (00 through 59)\n"+
		"\t\t\t   Z    - denotes GMT (the ASCII character Z)\n"+
		"\t\t\t\t\t\t\t\t\t\t\t\t\t\t \n"+
		"\t\t\t For example, \"9502192015Z\" and \"199502192015Z\" represent\n"+
		"\t\t\t 8:15pm GMT on 19 February 1995. Years after 1999 must use\n"+
		"\t\t\t the four digit year format. Years 1900-1999 may use the\n"+
		"\t\t\t two or four digit format.";
      genErrMsg[MibParserConstants.CHECK_LUPDATED_REVISION_UTC_TIME & 0xFF]= "\t\tThe UTC Time value in the LAST-UPDATED field and the UTC Time value"+
       " in the\n"+
   		"\t\tfirst of the REVISION field should be the same";
      genErrMsg[MibParserConstants.CHECK_ACCESS_FOR_COUNTER_SYNTAX & 0xFF]= "\t\tThe value of the MAX-ACCESS clause for objects with a SYNTAX"+
       " clause\tvalue of\n"+
		"\t\tCounter/Counter32 or Counter64 is either \"read-only\" or "+
       "\"accessible-for-notify\"";
      genErrMsg[MibParserConstants.CHECK_ROWSTATUS_ACCESS & 0xFF]= "\t\tThe MAX-ACCESS value of columnar object with the SYNTAX" +
		" \n\t\tvalue of RowStatus should be of read-create.";
      genErrMsg[MibParserConstants.CHECK_ACCESS_FOR_COLUMNAR_NODES & 0xFF]= "\t\tIf any columnar object in a conceptual row has \"read-create\" as its\n"+
		"\t\tmaximal level of access, then no other columnar object of the same\n"+
		"\t\tconceptual row may have a maximal access of \"read-write\". \n";
      genErrMsg[MibParserConstants.CHECK_ACCESS_KEYWORD & 0xFF]= "\t\tThe SMIv1 keyword 'ACCESS' should be changed to 'MAX-ACCESS' for the\n"+
		"\t\tSMIv2 MIB modules.";
      genErrMsg[MibParserConstants.CHECK_ACCESS_VALUE & 0xFF]= "\t\tThe SMIv1 ACCESS value \"not-implemented\" and \"write-only\" should "+
		"not be used\n\t\tin an SMIv2 MIB module.";
      genErrMsg[MibParserConstants.CHECK_ACCESS_IN_TABLE_AND_ENTRY_NODE & 0xFF]= "\t\tThe MAX-ACCESS clause for conceptual tables and rows is"+
       " \"not-accessible.\"";
      genErrMsg[MibParserConstants.CHECK_INDEX_NODE_ACCESS & 0xFF]= "\t\tThe MAX-ACCESS clause for auxiliary objects should be "+
       "\"not-accessible\"\n"+
      "\t\tNOTE : Objects which are specified both in the INDEX clause of a"+
       " conceptual\n"+
      "\t\trow and also columnar objects of the same conceptual row" +
       " are termed auxiliary objects.";

      // Only the text lives here; the 0 to 6 rule it describes is enforced by the code that raises
      // CHECK_GENERIC_TRAP_NUMBER.
      genErrMsg[MibParserConstants.CHECK_GENERIC_TRAP_NUMBER & 0xFF]="\t\tFor the generic trap, the trap number should be between 0 to 6.";
      genErrMsg[MibParserConstants.CHECK_ENTERPRISE_VALUE & 0xFF]="\t\tFor the generic trap the ENTERPRISE value should be \"snmp\" "+
       "and \n\t\tfor the specific trap the ENTERPRISE value is other than "+
       "\"snmp\"\n"+
   		"\t\tand it should be registered under the enterprises" +
   		" oid(.1.3.6.1.4.1)";

      genErrMsg[MibParserConstants.CHECK_OCCURRENCE_OF_DISPLAY_HINT & 0xFF]="\t\tThe DISPLAY-HINT clause must not be present if the Textual Convention\n"+
		"\t\tis defined with a syntax of : \n"+
		"\t\tOBJECT IDENTIFIER, IpAddress, Counter32, Counter64 or \n"+
		"\t\tany enumerated syntax (BITS or INTEGER).";
      // Unlike most entries, this text is indented with spaces, not tabs, so it lines up
      // differently when printed next to the others.
      genErrMsg[MibParserConstants.CHECK_DISPLAY_HINT_FORMAT & 0xFF]="       The standard format for DISPLAY-HINT is as follows :\n\n"+
             "             INTEGER Format:\n"+
             "             ============== \n"+
             "                 <intDisplayHint>    = \"d\" [\"-\" number]|<singleChar>\n"+
             "                 <singleChar>        = o|x|b\n\n"+
             "             OCTET STRING FORMAT:\n"+
             "             ===================\t\n"+
             "                 <octetDisplayHint>  = <octDisplaySpec>\n\n"+
             "                 <octDisplaySpec>    = number <displayFormat> [<sepChar>]\n"+
             "                                      |\n"+
             "                                      \"*\" number <displayFormat> [<sepChar> [<repTermChar>]]\n\n" +
             "                 <displayFormat>     = \"d\" | \"a\" | \"o\" | \"x\"\n\n"+
             "                  number             - unsigned integer\n"+
             "                 <sepChar>           - separator character:\n"+
             "                                       any character except \"*\" and decimal digit\n"+
             "                 <repTermChar>       - repeat terminator character :\n"+
             "                                       any character other than \"*\" and  decimal digit";
      genErrMsg[MibParserConstants.CHECK_TC_AS_SYNTAX & 0xFF]=  "\t\tThe SYNTAX clause of a Textual Convention can not refer to a previously\n"+
		"\t\tdefined Textual Convention.\n"+
		"\t\tThe syntax could be any one of the following SNMP datatypes" +
       " with possible sub-typing:\n"+
		"\t\t\tINTEGER, OCTET STRING, OBJECT IDENTIFIER, \n"+
		"\t\t\tInteger32, IpAddress, Counter32, Gauge32, \n"+
		"\t\t\tUnsigned32, TimeTicks, Opaque, and Counter64";
      genErrMsg[MibParserConstants.CHECK_SEQUENCE_CONSTRUCT & 0xFF] = "\t\tThe number of nodes defined in the SEQUENCE construct should be same as \n" +
		"\t\tthe number of nodes actually defined. Also syntax value for the nodes in \n" +
        "\t\tSEQUENCE construct should be same as the syntax value of the corresponding\n" +
		"\t\tcolumnar node definition in the MIB";
      genErrMsg[MibParserConstants.CHECK_RECURSIVE_AUGMENTS_CONSTRUCT & 0xFF]= "\t\tA conceptual row augmentation cannot itself be augmented.";
      genErrMsg[MibParserConstants.CHECK_COLUMNAR_NODES & 0xFF]= "\t\tA conceptual row should contain atleast one columnar node which is not auxiliary.\n"+
									"\t\tNOTE : Objects which are both specified in the INDEX clause of a conceptual\n"+
									"\t\trow and also columnar objects of the same conceptual row are termed auxiliary objects.";
      genErrMsg[MibParserConstants.CHECK_OCCURRENCE_OF_INDEX_NODE & 0xFF]= "\t\tMultiple occurrences of the same object in the INDEX clause \n\t\tis"+
       " strongly discouraged.";
      genErrMsg[MibParserConstants.CHECK_ROW_OBJID & 0xFF]="\t\tThe table entry must present immediately beneath the corresponding table object. "+
       "\n\t\ti.e., The table entry object should be the child of the table object with sub identifier as `1`.";
      genErrMsg[MibParserConstants.CHECK_OCCURENCE_OF_IMPLIED_NODE & 0xFF]= "\t\tThe IMPLIED keyword can\tbe associated only with the last object"+
       " in the INDEX clause.";
      genErrMsg[MibParserConstants.CHECK_IMPLIED_NODE_TYPE & 0xFF]= "\t\tThe IMPLIED keyword can only be present for an object having" +
       " a variable-length syntax.\n"+
   		"\t\t( OCTET STRING with variable length or OBJECT IDENTIFIER )";
      genErrMsg[MibParserConstants.CHECK_MANDATORY_GROUPS & 0xFF]="\t\tA group named in a GROUP clause must not be the one defined \n\t\t"+
       "in the corresponding MANDATORY-GROUPS clause.";
      genErrMsg[MibParserConstants.CHECK_MIN_MAX_ACCESS & 0xFF]="\t\tThe MIN-ACCESS clause must not specify a greater level of" +
       " access than is specified\n"+
		"\t\tin the MAX-ACCESS clause of the OBJECT-TYPE macro.";
      genErrMsg[MibParserConstants.CHECK_CREATION_REQUIRES & 0xFF]= "\t\tThe CREATION-REQUIRES clause must not be present unless the"+
       " object \n"+
		"\t\tnamed in the correspondent VARIATION clause is a conceptual"+
       " row.\n";
      genErrMsg[MibParserConstants.CHECK_ACCESS_FOR_CREATION_REQUIRES & 0xFF]= "\t\tAll objects which are named in the CREATION-REQUIRES clause must have\n"+
		"\t\tan access level of \"read-create\".";
      genErrMsg[MibParserConstants.CHECK_OBJECTS_IN_THIS_MODULE & 0xFF]= "\t\tEach of the specified objects in the OBJECTS clause of OBJECT-GROUP"+
       " macro, must be\n"+
		"\t\tdefined\tin the same information module as this OBJECT-GROUP macro"+
       " appears.";
      genErrMsg[MibParserConstants.CHECK_OBJECTS_ACCESS & 0xFF]= "\t\tThe objects in the OBJECTS clause must have a MAX-ACCESS clause"+
       " value of\n"+
		"\t\t\"accessible-for-notify\", \"read-only\", \"read-write\", or" +
		" \"read-create\".";
      genErrMsg[MibParserConstants.VALIDATE_TC_NAME & 0xFF]="\t\tThe identifier for the TEXTUAL-CONVENTION should start with"+
		" uppercase letter\n";
	 genErrMsg[MibParserConstants.CHECK_TABLE_NAMING_CONVENTION & 0xFF]= "\t\tThe convention for the naming of the table object is\n\n" +
		"\t\t1. The table name should start with lowercase letter and\n"+
		"\t\t   it should ends with \"Table\"\n"+
		"\t\t2. The SEQUENCE object name should be same as the table name except, the initial\n"+
		"\t\t   lower case letter should be converted into upper case letter and\n"+
		"\t\t   the word \"Table\" should be replaced with the word \"Entry\"\n"+
		"\t\t3. The table entry name should be same as the SEQUENCE name but the initial \n"+
		"\t\t   upper case letter should be converted into lower case letter\n \n" +
		"\t\tFor example,\n"+
		"\t\t\ttable name      : ifTable\n"+
		"\t\t\tSEQUENCE name   : IfEntry\n"+
		"\t\t\tentry name      : ifEntry";
      genErrMsg[MibParserConstants.CHECK_LC_NAME & 0xFF]=
		"\t\tThe descriptors/identifiers for the following macros should not\n"+
		"\t\tstart with upper case letter.\n\n"+
		"\t\t\tOBJECT-TYPE , NOTIFICATION-TYPE , NOTIFICATION-GROUP,\n"+
		"\t\t\tOBJECT-GROUP, MODULE-COMPLIANCE , AGENT-CAPABILITIES ,\n"+
		"\t\t\tTRAP-TYPE   , OBJECT-IDENTITY   , MODULE-IDENTITY";
		
		genErrMsg[MibParserConstants.CHECK_RESERVED_WORDS & 0xFF]=
			"\t\tThe following are reserved keywords which must not be used as"+
			"\n\t\tdescriptors or module names:\n\n"+
			"\t\tABSENT ACCESS AGENT-CAPABILITIES ANY APPLICATION AUGMENTS BEGIN"+
			"\n\t\tBIT BITS BOOLEAN BY CHOICE COMPONENT COMPONENTS CONTACT-INFO"+
			"\n\t\tCREATION-REQUIRES Counter32 Counter64 DEFAULT DEFINED"+
			"\n\t\tDEFINITIONS DEFVAL DESCRIPTION DISPLAY-HINT END ENUMERATED"+
			"\n\t\tENTERPRISE EXPLICIT EXPORTS EXTERNAL FALSE FROM GROUP Gauge32"+
			"\n\t\tIDENTIFIER IMPLICIT IMPLIED IMPORTS INCLUDES INDEX INTEGER"+
			"\n\t\tInteger32 IpAddress LAST-UPDATED MANDATORY-GROUPS MAX MAX-ACCESS"+
			"\n\t\tMIN MIN-ACCESS MINUS-INFINITY MODULE MODULE-COMPLIANCE MODULE-"+
			"\n\t\tIDENTITY NOTIFICATION-GROUP NOTIFICATION-TYPE NOTIFICATIONS NULL"+
			"\n\t\tOBJECT OBJECT-GROUP OBJECT-IDENTITY OBJECT-TYPE OBJECTS OCTET OF"+
			"\n\t\tOPTIONAL ORGANIZATION Opaque PLUS-INFINITY PRESENT PRIVATE"+
			"\n\t\tPRODUCT-RELEASE REAL REFERENCE REVISION SEQUENCE SET SIZE STATUS"+
			"\n\t\tSTRING SUPPORTS SYNTAX TAGS TEXTUAL-CONVENTION TRAP-TYPE TRUE"+
			"\n\t\tTimeTicks UNITS UNIVERSAL Unsigned32 VARIABLES VARIATION WITH"+
			"\n\t\tWRITE-SYNTAX";
		genErrMsg[MibParserConstants.CHECK_PROPER_FIELDS & 0xFF]=
			"\t\tIn the SEQUENCE construct, each sequence member should be "+
			"seperated by a comma\n\t\tand there should not be a comma at the"+
			" end of last sequence member.\n\t\tIn the GROUPS construct, the"+
			" SYNTAX, WRITE-SYNTAX, MIN-ACCESS \n\t\tclauses are not allowed.";
		genErrMsg[MibParserConstants.CHECK_MULTIPLE_OCCURRENCE_OF_NODE & 0xFF]=
			"\t\tFor all descriptors appearing in an information module, the\n"+
			"\t\tdescriptor shall be unique and mnemonic.";
      genErrMsg[MibParserConstants.CHECK_FOR_SMIV1_CONSTRUCT & 0xFF]=
			"\t\tThe SMIv1 macros must not be used in SMIv2 information modules.";
      genErrMsg[MibParserConstants.CHECK_COMMENTS_IN_TEXT & 0xFF]=
			"\t\tThe ASN.1 comments(--) can not be enclosed inside the "+
			"quoted string.";
      genErrMsg[MibParserConstants.CHECK_STATUS & 0xFF]=
			"\t\tThe STATUS values for the SMIv2 MIB Modules are\n"+
			"\t\t\"current\"\n\t\t\"deprecated\"\n\t\t\"obsolete\"";
      genErrMsg[MibParserConstants.CHECK_NUMBER_OF_COLUMNAR_NODES & 0xFF]=
			"\t\tAs a rule of thumb, a conceptual row should contain no more" + 
			" than approximately 20 objects.";
      genErrMsg[MibParserConstants.CHECK_INDEX_NODE_SYNTAX & 0xFF]=
			"\t\tThe objects having the syntax Counter32 or Counter64,\n"+
			"\t\tmust not be specified in an INDEX clause.";
      genErrMsg[MibParserConstants.CHECK_TRAP_NUMBER & 0xFF]="\t\tThe trap number should have the integer value of 0 to 2148473647";
      // CHECK_MAX_MIN_RANGE is one of the infoType codes, so getType labels it INFO- unless the
      // very-critical list also contains it.
      genErrMsg[MibParserConstants.CHECK_MAX_MIN_RANGE & 0xFF]="\t\tThe usage of MIN and MAX keywords are not allowed in the "+
       "range definitions.";
      genErrMsg[MibParserConstants.CHECK_ENTRY_IN_AUGMENTS_CONSTRUCT & 0xFF]="\t\tThe AUGMENTS clause should contain a table entry.";
      genErrMsg[MibParserConstants.CHECK_SEQUENCE_WITH_SUBTYPE & 0xFF]="\t\tIn the SEQUENCE construct, the  sub-typing information and the named values for"+
       "\tenumerated integers \n\t\tor the named bits for the BITS construct should "+
       "be omitted from syntax.";
      genErrMsg[MibParserConstants.CHECK_TABLE_OBJECT & 0xFF]="\t\tThe table entry should be defined as a child of the corressponding "+
       "table object";
      genErrMsg[MibParserConstants.CHECK_BITS_VALUE & 0xFF]="\t\tThe BITS value should be contiguous starting from 0 and if "+
       "not contiguous, \n\t\tthe next bit value should be multiple of eight "+
       "(for e.g. 0,1,2,3,8,9,.).\n"+
				"\t\tAlthough there is no SMI-specified limitation on the number of\n"+
				"\t\tenumerations there may be implementation and interoperability \n"+
				"\t\tlimitations for sizes in excess of 128 bits.";
      genErrMsg[MibParserConstants.CHECK_ENUM_IN_INTEGER32 & 0xFF]="\t\tThe Integer32 type cannot be used to represent integer-valued"+
       " information \n\t\tas named-number enumerations. ";
      genErrMsg[MibParserConstants.CHECK_FOR_SIZE_CLAUSE_IN_INTEGER & 0xFF]="\t\tThe SYNTAX Integer32 and INTEGER cannot have the SIZE clause.";
      genErrMsg[MibParserConstants.CHECK_RANGE_INTERSECTION & 0xFF]="\t\tIn case of multiple ranges the range values should not overlap, but may touch."+
       " Also the \n\t\tfirst value must be less than the second value in the"+
       " pair of values specified in the range.";
      // Also listed in infoType, so it is normally reported as INFO- rather than ERR-.
      genErrMsg[MibParserConstants.CHECK_RANGE_DUPLICATION & 0xFF]="\t\tThe range values should be unique.";
      genErrMsg[MibParserConstants.CHECK_INVALID_V2_SYNTAX & 0xFF]="\t\tFor any object with an integer-valued SYNTAX clause, in which the"+
       " corresponding\n"+
		"\t\tINTEGER does not have a range restriction the object MUST have the"+
       " value of its\n"+
		"\t\tSYNTAX clause changed to Integer32, or have an appropriate range specified."+
       "\n\n"+
		"\t\tIf any object has a SYNTAX clause value of Counter, the object MUST have"+
       " the value \n"+
		"\t\tof its SYNTAX clause changed to Counter32.\n\n"+
		"\t\tIf any object has a SYNTAX clause value of Gauge, the object MUST have the"+
       " value \n" +
       "\t\tof its SYNTAX clause changed to Gauge32, or Unsigned32 where appropriate.";
      // Listed in infoType, as are CHECK_SIZE_FOR_OCTET_STRING and CHECK_NEGATIVE_VALUE_IN_SIZE
      // below, so all three default to the INFO- label.
      genErrMsg[MibParserConstants.CHECK_SUBTYPING_FOR_SYNTAX & 0xFF]="\t\tThe sub-typing information should not be present for"+
       " the following syntaxes : \n"+
		"\t\tOBJECT IDENTIFIER, IpAddress, Counter32, Counter64 and TimeTicks.";
      genErrMsg[MibParserConstants.CHECK_SIZE_FOR_OCTET_STRING & 0xFF]="\t\tThe SMI-specified size limitation for OCTET STRING is 65535 octets."+
       " But there may be \n"+
		"\t\timplementation and interoperability limitations for sizes in"+
       " excess of 255 octets";
      genErrMsg[MibParserConstants.CHECK_NEGATIVE_VALUE_IN_SIZE & 0xFF]="\t\tAny value used in a SIZE clause must be non-negative.";
      genErrMsg[MibParserConstants.CHECK_MULTIPLE_OCCURRENCE_OF_ENUM_LABEL & 0xFF]="\t\tThe labels used in the enumeration list should be unique.";
      genErrMsg[MibParserConstants.CHECK_MIN_ACCESS_CONSTRUCT & 0xFF]="\t\tA MIN-ACCESS clause should not be present for the objects,"+
		" which is columnar or \n"+
		"\t\tfor the objects with a syntax as Counter32 or Counter64.";
      genErrMsg[MibParserConstants.CHECK_INVALID_OBJECTS & 0xFF]="\t\tThe object name should not start with upper case letter.";
      genErrMsg[MibParserConstants.CHECK_NT_OBJECTS_ACCESS & 0xFF]="\t\tFor the NOTIFICATION-TYPE macro, the objects should not"+
		" have an MAX-ACCESS value of 'not-accessible'";
      genErrMsg[MibParserConstants.CHECK_OBJECTS_IN_MC & 0xFF]="\t\tIn the MODULE-COMPLIANCE construct, if the MODULE clause "+
		"doesn't contain \n\t\tany moduleName, then the objects should" +
		" be defined in this module. ";
      genErrMsg[MibParserConstants.CHECK_FOR_SIZE_CLAUSE_IN_OCTET_STRING & 0xFF] ="\t\tThe OCTET STRING syntax must contain SIZE clause in the sub-typing information";
      genErrMsg[MibParserConstants.CHECK_LAST_SUBOID & 0xFF]= "\t\tThe label of the last sub-oid should be same as the descriptor.\n"+
		"\t\tfor e.g. In the following OID definition,\n"+
		"\t\t\tmgmt\tOBJECT IDENTIFIER ::= { iso org(3) dod(6) internet(1) mgmt(2) }\n"+
		"\t\tthe descriptor 'mgmt' is same as the label of last sub-oid 'mgmt(2)'";
      genErrMsg[MibParserConstants.CHECK_BRACES_IN_DEFVAL & 0xFF]= "\t\tThe DEFVAL value should be present within the braces";
      genErrMsg[MibParserConstants.CHECK_NETWORK_ADDRESS & 0xFF]= "\t\tFor an object with a SYNTAX of NetworkAddress, the SYNTAX" +
        " must be changed to IpAddress\n"+
		"\t\tThe use of  NetworkAddress syntax in an SMIv2-MIB is strongly "+
        "discouraged.";
      genErrMsg[MibParserConstants.CHECK_FOR_SCALAR_INDEX & 0xFF]= "\t\tThe INDEX clause should not contain scalar objects.";
      genErrMsg[MibParserConstants.CHECK_EMPTY_DEFVAL & 0xFF]="\t\tThe value in the DEFVAL field should not be empty.";
      genErrMsg[MibParserConstants.CHECK_LONG_SUBOID & 0xFF]="\t\tAn OBJECT IDENTIFIER value is an ordered list of non-negative numbers"+
    	"\n\t\tand the maximum value of the sub-identifier cannot exceed 4294967295";
      genErrMsg[MibParserConstants.CHECK_ENUM_LABEL & 0xFF]="\t\tThe labels used in the enumeration list should not start with"+
    		" upper case or number\n\t\tand it should not contain hyphen.";
      genErrMsg[MibParserConstants.VALIDATE_DEFVAL & 0xFF]="\t\tThe value of the DEFVAL clause must correspond to the SYNTAX"+
    		" clause for the object.\n\t\tAlso the default value should not contradict"+
    		" the range/values specified in syntax for\n\t\ta particular variable.";
      genErrMsg[MibParserConstants.VALIDATE_SEQUENCE_NAME & 0xFF]=
    		"\t\tThe descriptor for the SEQUENCE construct should start with"+
    		" upper case";
      genErrMsg[MibParserConstants.CHECK_INDEX_VALUE & 0xFF]=
    		"\t\tThe usage of the following named SMI types in the INDEX clause"+
    		" is allowed only in SMIv1 MIB\n\t\t\tINTEGER,\n\t\t\tOCTET STRING,"+
    		"\n\t\t\tOBJECT IDENTIFIER,\n\t\t\tNetworkAddress\n\t\t\tIpAddress"+
    		"\n\t\tThese index values are not supported in SMIv2";
      // The last assignment and the sixth infoType code; every code between those not assigned in
      // this method keeps the empty text.
      genErrMsg[MibParserConstants.CHECK_OPAQUE_SYNTAX & 0xFF]=
    		"\t\tThe Opaque type is provided solely for backward-compatibility, and"+
            "\n\t\tshall not be used for newly-defined object types.";
}
 
  /* 
  * This function returns an actual message according to the error no
  * of the MIB under validation.
  *
  * @param token
  * @return message  error message
  */
   public static String getMessage(Token token)
   {
	   // Stays "" when no token image matches a construct keyword, and then none of the specific
	   // hints below apply.
	   String objectType="";
	   // Defaults to 0, so with no match the final call looks up objectTypeConstruct[0].
	   int errNum=0;
	   int count=0;
	   int noOfTokens=0;
	   // The loop stops when token.next is null, so the final token of the chain is never compared
	   // or counted; count ends as the number of tokens examined.
	   while (token.next != null)
		   {
       				count++;
       				// Every keyword is checked against each token, and a later match overwrites an
       				// earlier one, so the result reflects the last recognised keyword in the
       				// chain.
       				for (int i=0; i<objectTypeConstruct.Length; i++)
       				{
       					if (objectTypeConstruct[i].Equals(token.image))
       					{
       						objectType=objectTypeConstruct[i];
       						errNum=i;
       						// Records how many tokens had been examined when the latest keyword
       						// matched, which lets the test below tell whether anything followed
       						// it.
       						noOfTokens=count;
       					}
       				}
       				token=token.next;

		   }

	   // True when at least one examined token came after the last matched keyword. Example:
	   // images SYNTAX, INTEGER, ACCESS, read-only, x with SYNTAX and ACCESS in
	   // objectTypeConstruct: four tokens are examined, ACCESS matches at count 3, and 4 > 3
	   // selects the ACCESS branch.
	   if ((count>noOfTokens))
	  {

		// IndexOf rather than Equals, so MAX-ACCESS and MIN-ACCESS also take this branch.
		if (objectType.IndexOf("ACCESS") != -1 )
		{
			// After an ACCESS-type keyword the next expected clause is STATUS, so the message
			// lists the values allowed for STATUS from MIBParser.statusTable.
			return getMessage ("STATUS");
		}
		else if(objectType.Equals("STATUS"))
		{
			// Text passes through SnmpUtils.GetString, like the other user-facing strings here.
			return SnmpUtils.GetString ("The keyword 'DESCRIPTION' or 'REFERENCE' may be missing.");
		}
		else if (objectType.Equals("DESCRIPTION") ||objectType.Equals("REFERENCE"))
		{
			return SnmpUtils.GetString("The 'ASSIGNMENT' or 'DEFVAL'  keyword may be missing. or")+
					  "\n"+SnmpUtils.GetString("In case of table entry, the ACCESS value may be other than 'not-accessible'.");
		}
		else if (objectType.Equals("DEFVAL"))
		{
			return SnmpUtils.GetString("The ASSIGNMENT keyword may be missing.");
		}
	}
		// Reached when no trailing tokens followed the match or no branch above applied. It
		// reports on the last matched keyword itself, or on objectTypeConstruct[0] when nothing
		// matched.
		return getMessage(objectTypeConstruct[errNum] );
   }

  /**
    * This function returns an actual message according to the key passed.
    * If the key matches with the first element of any two consecutive elements pair
    * in the errorMessage array, then that particular errorMessage is returned, by passing
    * the second element item.
    *
    * @param key
    * @return message  error message
    *
    */
   public static String getMessage(String key)
   {
	   int size;
	   int i=0;
	   // This test runs first, so a key containing both tok and ACCESS yields the missing-keyword
	   // text.
	   if ((key.IndexOf("tok"))!= -1) //Signifies that one of the tokens are missing.
	   {
		   // Substring(3) drops the first three characters, assuming tok is a prefix; for example,
		   // tokSYNTAX gives "The keyword SYNTAX is missing."
		   return(SnmpUtils.GetString("The keyword")+" "+key.Substring(3)+" "+SnmpUtils.GetString( "is missing."));

	   }
	   else if (key.IndexOf("ACCESS")!=-1 || key.Equals("STATUS"))
	   {
		   String valueList="";
		   // Enumerates the keys of a java.util Hashtable, so the listed values appear in the
		   // table's own order, not sorted.
		   java.util.Enumeration keys = null;
		   if (key.IndexOf("ACCESS")!=-1)
		   {
		   		keys =  MIBParser.accessTable.keys();
		   }else {
			   keys = MIBParser.statusTable.keys();
		    }
		   while (keys.hasMoreElements())
		   {
			   // Appends " , " after every key, so the string always ends with a separator that
			   // the Substring below removes.
			   valueList = valueList+ keys.nextElement() +" , ";
		   }
		   String prefix = SnmpUtils.GetString("The");
		   if (key.IndexOf("ACCESS")!=-1 )
		   {
				 // For ACCESS keys, this longer prefix replaces "The" so the message also states
				 // the table and row rule before listing the allowed values.
				 prefix = SnmpUtils.GetString("For the table and row OBJECT-TYPE construct the ACCESS value should be 'not-accessible'. For other constructs the");
		   }
		   // Substring drops the trailing ", " left by the loop; e.g. keys a and b give "a , b ".
		   // An empty table leaves valueList empty, and Substring with length -2 throws.
		   return(prefix+" "+key+" "+SnmpUtils.GetString("should contain one of these values :")+
		   " \""+ valueList.Substring(0,valueList.Length-2)+"\"");

	   }

	   // Runs only for keys that are neither tok-prefixed nor ACCESS or STATUS.
	   size=errorMessage.Length;
	   			// Stops at size-1 so errorMessage[i+1] stays in range. Every index is compared,
	   			// not only even ones, so a key equal to a message text returns the entry after
	   			// that text.
	   			for (i=0 ; i<size-1 ; i++)
	   			{
	   				if (errorMessage[i].Equals(key))
	   				{
						return (SnmpUtils.GetString(errorMessage[i+1]));
	   				}
	   			}
			    // With no pairing found, the key itself is returned; for an empty key the result
			    // is also "", so the result is the key either way.
			    if (! key.Equals(""))
				{
					return key;
				}
				return("");
   }

   /* return the type of the Error as a string 
    * @param errNo     error number 
    * @return String   type of error  
    */
    public static String getType(sbyte errNo)
    {

   			// ERR- is the default when the code is in neither the very-critical list nor infoType.
   			String type="ERR-";

   			// The critical list is fetched from MIBParser on every call and is checked before
   			// infoType, so a code in both lists gets CRT-.
   			sbyte[] numbers = MIBParser.getVeryCriticalChecks();
   			bool errFound= false;
   			for (int i=0; i<numbers.Length; i++)
   			{
   				if (numbers[i] == errNo)
				{
					type = "CRT-";
					errFound = true;
					break;
 				}
			}

			// infoType is consulted only when the code was not found among the very-critical
			// checks.
			if ( !errFound )
   			{

                   for (int k=0; k<ParserErrorMessage.infoType.Length; k++)
   				{
   					  if (infoType[k] == errNo)
   					  {
						  	type = "INFO-";
 						    break;
  						}
  				}

			}
			
            // The & 0xff prints the code as unsigned; for example, errNo -56 becomes 200, giving
            // "ERR-200" if it is in neither list.
            return(type+(errNo & 0xff));
    } //End of the function getType


   /*
    * Returns the error message for the given	error no
    *
    * @param errNo
    * @returns  String error message
    */
   public static String getMessage(sbyte errNo)
   {
  		// Converts the signed byte to 0–255 to match the keys used in setGenErrMsg; for example,
  		// -56 maps to slot 200. A code of -1 maps to 255, which is past the end of the 255-slot
  		// array and throws.
  		int position = errNo & 0xff;
  		return(genErrMsg[position]);

   }
	
	/// <summary>
	/// Hides Object.MemberwiseClone. The value from ObjectImpl.clone is not used; the object
	/// returned is the shallow copy from base.MemberwiseClone, which holds no per-instance data
	/// because every field in this class is static.
	/// </summary>
	public  new  virtual   object MemberwiseClone()
	{
		ObjectImpl.clone(this);
		 return base.MemberwiseClone();
}
	/// <summary>
	/// Returns whatever ObjectImpl.jloToString produces for this instance.
	/// </summary>
	public  override   String ToString()
	{
			  return ObjectImpl.jloToString(this);
  }
}
}
