using System;
using com.ms.vjsharp.lang;
using zenvatix.snmp.mibs.mibparser;
using zenvatix.utils;
namespace zenvatix.snmp.mibs.mibparser
{
public class ParserErrorMessage{ 
   /// <summary>
   /// Error numbers are sbyte, so codes above 127 are stored as negative values; getType masks with
   /// 0xFF, so these entries compare equal to codes 185 through 190 and are labelled "INFO-".
   /// </summary>
   public static sbyte[] infoType = new sbyte[]{unchecked((sbyte)185), unchecked((sbyte)186), unchecked((sbyte)187), unchecked((sbyte)188), unchecked((sbyte)189), unchecked((sbyte)190)};
   public static sbyte[] checkConstants;
   /// <summary>
   /// Indexed by the unsigned value of an error number (errNo &amp; 0xFF); unfilled slots hold an
   /// empty string rather than null.
   /// </summary>
   public static String[] genErrMsg;
   /// <summary>
   /// Read as key/message pairs: a key at position i is answered by the text at position i+1.
   /// </summary>
   public static String[] errorMessage;
   /// <summary>
   /// Keywords that getMessage(Token) looks for in the token chain; the position of the last match
   /// also selects the fallback message key.
   /// </summary>
   public static String[] objectTypeConstruct;
  /**
   * Helper Method to generate an array with certain size and
   * initialize every entry to an empty string
   */   
   public static void  initGenErrMsg()
  { 
      int i;
      // 255 slots cover indexes 0 to 254; an error number whose unsigned value is 255 (sbyte -1)
      // has no slot.
      int size=255;
      if (size<0)
      {
         throw  new java.lang.NegativeArraySizeException();
      }
      else
      {
         genErrMsg=new String[size];
      }
      for (i=0; i<genErrMsg.Length; i++)
      {
          // Every slot starts empty so getMessage(sbyte) returns "" rather than null for numbers
          // without text.
          genErrMsg[i]="";
      }
  }
  /// <summary>
  /// Must run before getMessage(sbyte) is used, since it builds the table from scratch through
  /// initGenErrMsg.
  /// </summary>
  public static void  setGenErrMsg()
  {
      initGenErrMsg();
       // The (int)(sbyte)n & 0xFF form yields n itself for 0..127; plain int indexes are used for
       // the codes above 127 that sbyte cannot hold positively.
       genErrMsg[((int)(sbyte) 121)& 0xFF]=
		       "\t\tAn ASN.1 module name should begin with an upper-case letter\n"+
               "\t\tand continues with zero or more letters, digits, or hyphens, except\n"+
               "\t\tthat a hyphen can not be the last character, nor can there be two\n"+
               "\t\tconsecutive hyphens.";
       genErrMsg[((int)(sbyte) 103)& 0xFF]="\t\tThe descriptor for the TEXTUAL-CONVENTION should not consist"+
       " of all upper case letters.";
       genErrMsg[182]= "\t\tIt is recommended that enumerated values start at 1 and be"+
       " numbered contiguously.\n"+
		"\t\tIn case of index objects having enumerated integer as syntax, the use of zero as \n"+
		"\t\tenumerated value should be avoided, except in special cases.";
      genErrMsg[((int)(sbyte) 98)& 0xFF]="\t\tThe descriptor and the label for a named-number enumeration"+
           " must not exceed 64\n" +
           "\t\tcharacters in length.";
      genErrMsg[((int)(sbyte) 99)& 0xFF]= "\t\tThe descriptors and the label for a named-number enumeration" +
           " longer than 32 \n"+
           "\t\tcharacters are not recommended.";
      genErrMsg[ ((int)(sbyte) 97)& 0xFF]="\t\tThe hyphen are not allowed for an ASN.1 identifier (except for"+
       " use by information\n"+
		"\t\tmodules converted from SMIv1 which did allow hyphens).";
      genErrMsg[166]= "\t\tFor newly-defined conceptual rows which allow the creation of new\n"+
		"\t\tobject instances and/or the deletion of existing object instances,\n"+
		"\t\tthere should be one columnar object with a SYNTAX clause value of\n"+
		"\t\tRowStatus. ";
      genErrMsg[((int)(sbyte) 81)& 0xFF]= "\t\tIn a OBJECT IDENTIFIER definition, the second suboid should be a\n"+
 		"\t\tnumber or nameNumber. for e.g. \n\n"+
		"\t\tmib-2       OBJECT IDENTIFIER ::= { mgmt 1 }\n"+
 		"\t\tfredRouter  OBJECT IDENTIFIER ::= { flintStones 1 1 }\n"+
		"\t\tbarneySwitch OBJECT IDENTIFIER ::= { flintStones bedrock(2) 1 }\n\n"+
		"\t\tNote while the above examples are legal, the following is not:\n\n"+
 		"\t\tdinoHost OBJECT IDENTIFIER ::= { flintStones bedrock 2 }";
      genErrMsg[((int)(sbyte) 82)& 0xFF]="\t\tAll OBJECT IDENTIFIER values should have at least two "+
           "sub-identifiers.";
      genErrMsg[((int)(sbyte) 83)& 0xFF]= "\t\tIn the OBJECT IDENTIFIER construct, if the first sub-identifier is "+
   		"a number,\n" +
  		"\t\tthen it should be either 0, 1 or 2.\n\n"+
		"\t\tOtherwise, if it is a nameNumber, then it should be one of the following\n" +
		"\t\t\tccitt(0)\n" +
		"\t\t\tiso(1)\n" +
		"\t\t\tjoint-iso-ccitt(2)";

      genErrMsg[((int)(sbyte) 33)& 0xFF]="\t\tThe object identifier value should not be placed between the"+
       " module\n"+
      	"\t\tname and the \"DEFINITIONS\" keyword.";

      genErrMsg[145]= "\t\tA binary string should consists of a number (possibly zero) of"+
       " zeros and\n"+
    		"\t\tones preceded by a single (') and followed by either the pair ('B)"+
       " or\n"+
   		"\t\t('b), where the number is a multiple of eight.";
      genErrMsg[146]= "\t\tA hexadecimal string consists of an even number (possibly zero) of"+
       "\n\t\thexadecimal digits, preceded by a single (') and followed by either\n"+
		"\t\tthe pair ('H) or ('h).  Digits specified via letters can be in upper"+
       "\n"+
		"\t\tor lower case.";
      genErrMsg[147]= "\t\tObject types with SYNTAX of Counter/Counter32 and Counter64 may not have"+
       "\n"+
  		"\t\tDEFVAL clauses, since they do not have defined initial values.";
      genErrMsg[148]= "\t\tFor the node objects with syntax as OBJECT-IDENTIFIER, the oid value of the"+
       " syntax\n"+
      	"\t\tshould be defined via OBJECT-IDENTITY macro.";
      genErrMsg[149]= "\t\tFor the nodes with syntax as OBJECT IDENTIFIER, the DEFVAL clause value should be" +
       " \n"+
  		"\t\t\t1. defined in this module or imported from any other MIB module\n"+
  		"\t\t\t2. expressed as a single ASN.1 identifier, and not as a collection of sub-identifiers";
      genErrMsg[((int)(sbyte) 17)& 0xFF]= "\t\tThe following must not be included in an IMPORTS statement:\n\n"+
		"\t\t1. named types defined by ASN.1 itself, specifically: \n"+
		"\t\t   INTEGER, OCTET STRING, OBJECT IDENTIFIER, SEQUENCE,"+
       " SEQUENCE OF type\n"+
		"\t\t2. The BITS construct.\n";
      genErrMsg[((int)(sbyte) 18)& 0xFF]= "\t\tThe ASN.1 EXPORTS statement is not allowed in SMIv2 information"+
       "\tmodules.\n"+
		"\t\tAll items defined in an SMIv2 information module are automatically"+
       " exported.";
      genErrMsg[((int)(sbyte) 19)& 0xFF]= "\t\tIf any of the ASN.1 named types and macros are defined in this document,"+
       " specifically:\n\n" +
		"\t\tCounter32, Counter64, Gauge32, Integer32, IpAddress, \n" +
		"\t\tMODULE-IDENTITY, NOTIFICATION-TYPE, Opaque, OBJECT-TYPE," +
       "\n" +
		"\t\tOBJECT-IDENTITY, TimeTicks, Unsigned32\n\n" +
		"\t\tthen they must be imported using the IMPORTS statement.\n";
      genErrMsg[((int)(sbyte) 20)& 0xFF]= "\t\tFor an SMIv2 MIB, in the IMPORTS section, RFC1155-SMI should be "+
       "replaced by SNMPv2-SMI";
      genErrMsg[((int)(sbyte) 25)& 0xFF]= "\t\tAll information modules should contain only one invocation of the\n"+
		"\t\tMODULE-IDENTITY macro.";
      genErrMsg[((int)(sbyte) 26)& 0xFF]= "\t\tThe invocation of the MODULE-IDENTITY macro must appear immediately"+
       " after\n"+
		"\t\tthe IMPORTS construct.";
      genErrMsg[((int)(sbyte) 27)& 0xFF]= "\t\tThe REVISION clause, should be in reverse chronological order\n"+
		"\t\t(i.e., most recent first).";
      genErrMsg[((int)(sbyte) 28)& 0xFF]= "\t\tThe UTCTime format is YYMMDDHHMMZ or YYYYMMDDHHMMZ\n"+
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
      genErrMsg[((int)(sbyte) 29)& 0xFF]= "\t\tThe UTC Time value in the LAST-UPDATED field and the UTC Time value"+
       " in the\n"+
   		"\t\tfirst of the REVISION field should be the same";
      genErrMsg[209]= "\t\tThe value of the MAX-ACCESS clause for objects with a SYNTAX"+
       " clause\tvalue of\n"+
		"\t\tCounter/Counter32 or Counter64 is either \"read-only\" or "+
       "\"accessible-for-notify\"";
      genErrMsg[210]= "\t\tThe MAX-ACCESS value of columnar object with the SYNTAX" +
		" \n\t\tvalue of RowStatus should be of read-create.";
      genErrMsg[211]= "\t\tIf any columnar object in a conceptual row has \"read-create\" as its\n"+
		"\t\tmaximal level of access, then no other columnar object of the same\n"+
		"\t\tconceptual row may have a maximal access of \"read-write\". \n";
      genErrMsg[((int)(sbyte) 35)& 0xFF]= "\t\tThe SMIv1 keyword 'ACCESS' should be changed to 'MAX-ACCESS' for the\n"+
		"\t\tSMIv2 MIB modules.";
      genErrMsg[212]= "\t\tThe SMIv1 ACCESS value \"not-implemented\" and \"write-only\" should "+
		"not be used\n\t\tin an SMIv2 MIB module.";
      genErrMsg[213]= "\t\tThe MAX-ACCESS clause for conceptual tables and rows is"+
       " \"not-accessible.\"";
      genErrMsg[214]= "\t\tThe MAX-ACCESS clause for auxiliary objects should be "+
       "\"not-accessible\"\n"+
      "\t\tNOTE : Objects which are specified both in the INDEX clause of a"+
       " conceptual\n"+
      "\t\trow and also columnar objects of the same conceptual row" +
       " are termed auxiliary objects.";

      genErrMsg[((int)(sbyte) 2)& 0xFF]="\t\tFor the generic trap, the trap number should be between 0 to 6.";
      genErrMsg[((int)(sbyte) 3)& 0xFF]="\t\tFor the generic trap the ENTERPRISE value should be \"snmp\" "+
       "and \n\t\tfor the specific trap the ENTERPRISE value is other than "+
       "\"snmp\"\n"+
   		"\t\tand it should be registered under the enterprises" +
   		" oid(.1.3.6.1.4.1)";

      genErrMsg[((int)(sbyte) 49)& 0xFF]="\t\tThe DISPLAY-HINT clause must not be present if the Textual Convention\n"+
		"\t\tis defined with a syntax of : \n"+
		"\t\tOBJECT IDENTIFIER, IpAddress, Counter32, Counter64 or \n"+
		"\t\tany enumerated syntax (BITS or INTEGER).";
      genErrMsg[((int)(sbyte) 50)& 0xFF]="       The standard format for DISPLAY-HINT is as follows :\n\n"+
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
      genErrMsg[((int)(sbyte) 51)& 0xFF]=  "\t\tThe SYNTAX clause of a Textual Convention can not refer to a previously\n"+
		"\t\tdefined Textual Convention.\n"+
		"\t\tThe syntax could be any one of the following SNMP datatypes" +
       " with possible sub-typing:\n"+
		"\t\t\tINTEGER, OCTET STRING, OBJECT IDENTIFIER, \n"+
		"\t\t\tInteger32, IpAddress, Counter32, Gauge32, \n"+
		"\t\t\tUnsigned32, TimeTicks, Opaque, and Counter64";
      genErrMsg[161] = "\t\tThe number of nodes defined in the SEQUENCE construct should be same as \n" +
		"\t\tthe number of nodes actually defined. Also syntax value for the nodes in \n" +
        "\t\tSEQUENCE construct should be same as the syntax value of the corresponding\n" +
		"\t\tcolumnar node definition in the MIB";
      genErrMsg[163]= "\t\tA conceptual row augmentation cannot itself be augmented.";
      genErrMsg[164]= "\t\tA conceptual row should contain atleast one columnar node which is not auxiliary.\n"+
									"\t\tNOTE : Objects which are both specified in the INDEX clause of a conceptual\n"+
									"\t\trow and also columnar objects of the same conceptual row are termed auxiliary objects.";
      genErrMsg[165]= "\t\tMultiple occurrences of the same object in the INDEX clause \n\t\tis"+
       " strongly discouraged.";
      genErrMsg[((int)(sbyte) 119)& 0xFF]="\t\tThe table entry must present immediately beneath the corresponding table object. "+
       "\n\t\ti.e., The table entry object should be the child of the table object with sub identifier as `1`.";
      genErrMsg[168]= "\t\tThe IMPLIED keyword can\tbe associated only with the last object"+
       " in the INDEX clause.";
      genErrMsg[169]= "\t\tThe IMPLIED keyword can only be present for an object having" +
       " a variable-length syntax.\n"+
   		"\t\t( OCTET STRING with variable length or OBJECT IDENTIFIER )";
      genErrMsg[((int)(sbyte) 66)& 0xFF]="\t\tA group named in a GROUP clause must not be the one defined \n\t\t"+
       "in the corresponding MANDATORY-GROUPS clause.";
      genErrMsg[((int)(sbyte) 67)& 0xFF]="\t\tThe MIN-ACCESS clause must not specify a greater level of" +
       " access than is specified\n"+
		"\t\tin the MAX-ACCESS clause of the OBJECT-TYPE macro.";
      genErrMsg[((int)(sbyte) 73)& 0xFF]= "\t\tThe CREATION-REQUIRES clause must not be present unless the"+
       " object \n"+
		"\t\tnamed in the correspondent VARIATION clause is a conceptual"+
       " row.\n";
      genErrMsg[((int)(sbyte) 74)& 0xFF]= "\t\tAll objects which are named in the CREATION-REQUIRES clause must have\n"+
		"\t\tan access level of \"read-create\".";
      genErrMsg[((int)(sbyte) 9)& 0xFF]= "\t\tEach of the specified objects in the OBJECTS clause of OBJECT-GROUP"+
       " macro, must be\n"+
		"\t\tdefined\tin the same information module as this OBJECT-GROUP macro"+
       " appears.";
      genErrMsg[((int)(sbyte) 10)& 0xFF]= "\t\tThe objects in the OBJECTS clause must have a MAX-ACCESS clause"+
       " value of\n"+
		"\t\t\"accessible-for-notify\", \"read-only\", \"read-write\", or" +
		" \"read-create\".";
      genErrMsg[((int)(sbyte) 116)& 0xFF]="\t\tThe identifier for the TEXTUAL-CONVENTION should start with"+
		" uppercase letter\n";
	 genErrMsg[((int)(sbyte) 100)& 0xFF]= "\t\tThe convention for the naming of the table object is\n\n" +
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
      genErrMsg[((int)(sbyte) 101)& 0xFF]=
		"\t\tThe descriptors/identifiers for the following macros should not\n"+
		"\t\tstart with upper case letter.\n\n"+
		"\t\t\tOBJECT-TYPE , NOTIFICATION-TYPE , NOTIFICATION-GROUP,\n"+
		"\t\t\tOBJECT-GROUP, MODULE-COMPLIANCE , AGENT-CAPABILITIES ,\n"+
		"\t\t\tTRAP-TYPE   , OBJECT-IDENTITY   , MODULE-IDENTITY";
		
		genErrMsg[((int)(sbyte) 113)& 0xFF]=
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
		genErrMsg[((int)(sbyte) 114)& 0xFF]=
			"\t\tIn the SEQUENCE construct, each sequence member should be "+
			"seperated by a comma\n\t\tand there should not be a comma at the"+
			" end of last sequence member.\n\t\tIn the GROUPS construct, the"+
			" SYNTAX, WRITE-SYNTAX, MIN-ACCESS \n\t\tclauses are not allowed.";
		genErrMsg[((int)(sbyte) 115)& 0xFF]=
			"\t\tFor all descriptors appearing in an information module, the\n"+
			"\t\tdescriptor shall be unique and mnemonic.";
      genErrMsg[((int)(sbyte) 39)& 0xFF]=
			"\t\tThe SMIv1 macros must not be used in SMIv2 information modules.";
      genErrMsg[((int)(sbyte) 34)& 0xFF]=
			"\t\tThe ASN.1 comments(--) can not be enclosed inside the "+
			"quoted string.";
      genErrMsg[224]=
			"\t\tThe STATUS values for the SMIv2 MIB Modules are\n"+
			"\t\t\"current\"\n\t\t\"deprecated\"\n\t\t\"obsolete\"";
      genErrMsg[((int)(sbyte) 36)& 0xFF]=
			"\t\tAs a rule of thumb, a conceptual row should contain no more" + 
			" than approximately 20 objects.";
      genErrMsg[162]=
			"\t\tThe objects having the syntax Counter32 or Counter64,\n"+
			"\t\tmust not be specified in an INDEX clause.";
      genErrMsg[((int)(sbyte) 1)& 0xFF]="\t\tThe trap number should have the integer value of 0 to 2148473647";
      genErrMsg[189]="\t\tThe usage of MIN and MAX keywords are not allowed in the "+
       "range definitions.";
      genErrMsg[170]="\t\tThe AUGMENTS clause should contain a table entry.";
      genErrMsg[171]="\t\tIn the SEQUENCE construct, the  sub-typing information and the named values for"+
       "\tenumerated integers \n\t\tor the named bits for the BITS construct should "+
       "be omitted from syntax.";
      genErrMsg[((int)(sbyte) 120)& 0xFF]="\t\tThe table entry should be defined as a child of the corressponding "+
       "table object";
      genErrMsg[177]="\t\tThe BITS value should be contiguous starting from 0 and if "+
       "not contiguous, \n\t\tthe next bit value should be multiple of eight "+
       "(for e.g. 0,1,2,3,8,9,.).\n"+
				"\t\tAlthough there is no SMI-specified limitation on the number of\n"+
				"\t\tenumerations there may be implementation and interoperability \n"+
				"\t\tlimitations for sizes in excess of 128 bits.";
      genErrMsg[178]="\t\tThe Integer32 type cannot be used to represent integer-valued"+
       " information \n\t\tas named-number enumerations. ";
      genErrMsg[183]="\t\tThe SYNTAX Integer32 and INTEGER cannot have the SIZE clause.";
      genErrMsg[184]="\t\tIn case of multiple ranges the range values should not overlap, but may touch."+
       " Also the \n\t\tfirst value must be less than the second value in the"+
       " pair of values specified in the range.";
      genErrMsg[185]="\t\tThe range values should be unique.";
      genErrMsg[179]="\t\tFor any object with an integer-valued SYNTAX clause, in which the"+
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
      genErrMsg[186]="\t\tThe sub-typing information should not be present for"+
       " the following syntaxes : \n"+
		"\t\tOBJECT IDENTIFIER, IpAddress, Counter32, Counter64 and TimeTicks.";
      genErrMsg[187]="\t\tThe SMI-specified size limitation for OCTET STRING is 65535 octets."+
       " But there may be \n"+
		"\t\timplementation and interoperability limitations for sizes in"+
       " excess of 255 octets";
      genErrMsg[188]="\t\tAny value used in a SIZE clause must be non-negative.";
      genErrMsg[((int)(sbyte) 117)& 0xFF]="\t\tThe labels used in the enumeration list should be unique.";
      genErrMsg[((int)(sbyte) 65)& 0xFF]="\t\tA MIN-ACCESS clause should not be present for the objects,"+
		" which is columnar or \n"+
		"\t\tfor the objects with a syntax as Counter32 or Counter64.";
      genErrMsg[((int)(sbyte) 12)& 0xFF]="\t\tThe object name should not start with upper case letter.";
      genErrMsg[((int)(sbyte) 57)& 0xFF]="\t\tFor the NOTIFICATION-TYPE macro, the objects should not"+
		" have an MAX-ACCESS value of 'not-accessible'";
      genErrMsg[((int)(sbyte) 68)& 0xFF]="\t\tIn the MODULE-COMPLIANCE construct, if the MODULE clause "+
		"doesn't contain \n\t\tany moduleName, then the objects should" +
		" be defined in this module. ";
      genErrMsg[181] ="\t\tThe OCTET STRING syntax must contain SIZE clause in the sub-typing information";
      genErrMsg[((int)(sbyte) 84)& 0xFF]= "\t\tThe label of the last sub-oid should be same as the descriptor.\n"+
		"\t\tfor e.g. In the following OID definition,\n"+
		"\t\t\tmgmt\tOBJECT IDENTIFIER ::= { iso org(3) dod(6) internet(1) mgmt(2) }\n"+
		"\t\tthe descriptor 'mgmt' is same as the label of last sub-oid 'mgmt(2)'";
      genErrMsg[((int)(sbyte) 37)& 0xFF]= "\t\tThe DEFVAL value should be present within the braces";
      genErrMsg[180]= "\t\tFor an object with a SYNTAX of NetworkAddress, the SYNTAX" +
        " must be changed to IpAddress\n"+
		"\t\tThe use of  NetworkAddress syntax in an SMIv2-MIB is strongly "+
        "discouraged.";
      genErrMsg[172]= "\t\tThe INDEX clause should not contain scalar objects.";
      genErrMsg[((int)(sbyte) 38)& 0xFF]="\t\tThe value in the DEFVAL field should not be empty.";
      genErrMsg[((int)(sbyte) 85)& 0xFF]="\t\tAn OBJECT IDENTIFIER value is an ordered list of non-negative numbers"+
    	"\n\t\tand the maximum value of the sub-identifier cannot exceed 4294967295";
      genErrMsg[((int)(sbyte) 102)& 0xFF]="\t\tThe labels used in the enumeration list should not start with"+
    		" upper case or number\n\t\tand it should not contain hyphen.";
      genErrMsg[152]="\t\tThe value of the DEFVAL clause must correspond to the SYNTAX"+
    		" clause for the object.\n\t\tAlso the default value should not contradict"+
    		" the range/values specified in syntax for\n\t\ta particular variable.";
      genErrMsg[((int)(sbyte) 104)& 0xFF]=
    		"\t\tThe descriptor for the SEQUENCE construct should start with"+
    		" upper case";
      genErrMsg[173]=
    		"\t\tThe usage of the following named SMI types in the INDEX clause"+
    		" is allowed only in SMIv1 MIB\n\t\t\tINTEGER,\n\t\t\tOCTET STRING,"+
    		"\n\t\t\tOBJECT IDENTIFIER,\n\t\t\tNetworkAddress\n\t\t\tIpAddress"+
    		"\n\t\tThese index values are not supported in SMIv2";
      genErrMsg[190]=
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
	   String objectType="";
	   int errNum=0;
	   int count=0;
	   int noOfTokens=0;
	   String message;
	   // Stops at the last token without examining it, so a keyword in the final token of the
	   // chain is never matched.
	   while (token.next != null)
		   {
       				count++;
       				// No break: a later token overrides an earlier match, so the result reflects
       				// the last recognised keyword. Example: tokens x, SYNTAX, y, z give count 3
       				// and noOfTokens 2.
       				for (int i=0; i<objectTypeConstruct.Length; i++)
       				{
       					if (objectTypeConstruct[i].Equals(token.image))
       					{
       						objectType=objectTypeConstruct[i];
       						errNum=i;
       						noOfTokens=count;
       					}
       				}
       				token=token.next;

		   }

	   // True only when at least one token follows the last recognised keyword. The hint then
	   // names what should come next rather than the keyword itself. With no match at all,
	   // objectType stays "" and none of the branches apply.
	   if ((count>noOfTokens))
	  {

		// IndexOf also matches MAX-ACCESS and MIN-ACCESS; after an access clause, the expected
		// STATUS values are listed.
		if (objectType.IndexOf("ACCESS") != -1 )
		{
			message = getMessage ("STATUS");
			return message;
		}
		else if(objectType.Equals("STATUS"))
		{
			message = SnmpUtils.GetString ("The keyword 'DESCRIPTION' or 'REFERENCE' may be missing.");
			return message;
		}
		else if (objectType.Equals("DESCRIPTION") ||objectType.Equals("REFERENCE"))
		{
			message = SnmpUtils.GetString("The 'ASSIGNMENT' or 'DEFVAL'  keyword may be missing. or")+
					  "\n"+SnmpUtils.GetString("In case of table entry, the ACCESS value may be other than 'not-accessible'.");
			return message;
		}
		else if (objectType.Equals("DEFVAL"))
		{
			message = SnmpUtils.GetString("The ASSIGNMENT keyword may be missing.");
			return message;
		}
	}
		// With no recognised keyword, errNum stays 0, so the first entry of objectTypeConstruct is
		// used as the key.
		message = getMessage(objectTypeConstruct[errNum] );
		return message;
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
	   String message="";
	   // The key is expected to begin with the three characters "tok". The remainder is the
	   // keyword name, e.g. "tokSTATUS" gives "The keyword STATUS is missing."
	   if ((key.IndexOf("tok"))!= -1) //Signifies that one of the tokens are missing.
	   {
		   return(SnmpUtils.GetString("The keyword")+" "+key.Substring(3)+" "+SnmpUtils.GetString( "is missing."));

	   }
	   else if (key.IndexOf("ACCESS")!=-1 || key.Equals("STATUS"))
	   {
		   String message1="";
		   java.util.Enumeration keys = null;
		   if (key.IndexOf("ACCESS")!=-1)
		   {
		   		keys =  MIBParser.accessTable.keys();
		   }else {
			   keys = MIBParser.statusTable.keys();
		    }
		   // Values come in hashtable enumeration order, so their order in the message is not
		   // fixed.
		   while (keys.hasMoreElements())
		   {
			   message1 = message1+ keys.nextElement() +" , ";
		   }
		   String message0 = SnmpUtils.GetString("The");
		   if (key.IndexOf("ACCESS")!=-1 )
		   {
				 message0 = SnmpUtils.GetString("For the table and row OBJECT-TYPE construct the ACCESS value should be 'not-accessible'. For other constructs the");
		   }
		   // Substring drops the trailing ", " left by the loop; e.g. keys a and b give "a , b ".
		   // An empty table leaves message1 empty, and Substring with length -2 throws.
		   return(message0+" "+key+" "+SnmpUtils.GetString("should contain one of these values :")+
		   " \""+ message1.Substring(0,message1.Length-2)+"\"");

	   }

	   size=errorMessage.Length;
	   			// Stops at size-1 so errorMessage[i+1] is always in range. Every position is
	   			// compared, not only even ones, so a message text equal to the key would also
	   			// match.
	   			for (i=0 ; i<size-1 ; i++)
	   			{
	   				if (errorMessage[i].Equals(key))
	   				{
						message = (SnmpUtils.GetString(errorMessage[i+1]));
						return message;
	   				}
	   			}
			    // An unknown non-empty key is returned unchanged as its own message; an empty key
			    // yields "".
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

   			String type="ERR-";

   			// Critical checks are tested first, so a number present in both lists is reported as
   			// "CRT-", not "INFO-".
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
			
            // The prefix is joined with the unsigned value, e.g. sbyte -71 yields "INFO-185" and
            // 12 yields "ERR-12".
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
  		// Masking maps negative sbyte codes to 128..255; only 0..254 are valid indexes into the
  		// 255-entry table.
  		int position = errNo & 0xff;
  		return(genErrMsg[position]);

   }
	
	/// <summary>
	/// Calls the J# runtime clone hook before the .NET shallow copy; the hook's result is not used.
	/// </summary>
	public  new  virtual   object MemberwiseClone()
	{
		ObjectImpl.clone(this);
		 return base.MemberwiseClone();
}
	public  override   String ToString()
	{
			  // Takes the text from the J# runtime's java.lang.Object-style string form instead of
			  // the .NET default.
			  String rv = ObjectImpl.jloToString(this);
		return rv;
  }
}
}
