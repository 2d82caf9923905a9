/*
 * Turns textual check and construct names into the sbyte codes defined in MibParserConstants,
 * using one static Hashtable that all callers share. init fills that table and creates it first if
 * it is null. The constructor and the single-name lookup both call init, so lookups work even if
 * no instance was ever built. The list lookup converts each name through the single-name lookup,
 * drops names that come back as -1, and trims the result with copyBytes. free discards the table,
 * and the next single-name lookup rebuilds it.
 */
namespace zenvatix.snmp.mibs.mibparser
{
	
	public class MappingConstants
	{
		/// <summary> A Hashtable to hold the Mapping between constants String name and byte value.</summary>
		public static System.Collections.Hashtable checkTable;
		
		/// <summary> Construct to initialize the MappingConstants.</summary>
		public MappingConstants()
		{
			// Because checkTable is static, every construction refills the same shared table. It
			// does not give this instance a private copy.
			init();
		}
		
		/// <summary> Method to return a byte value for a String name from the MappingConstants checkTable.
		/// The constants are found in the Vector.Only the corresponding byte values are returned
		/// in a sbyte array.
		/// </summary>
		/// <param name="names">The Vector which holds the constants.
		/// </param>
		/// <returns> sbyte[] The Sbyte[] which holds the byte values for the corresponding Strings.
		/// Names not found in MappingConstants are skipped.
		/// </returns>
		public static sbyte[] getCheckByteValue(System.Collections.ArrayList names)
		{
			// A null names argument skips all the work and returns null, not an empty array, so
			// callers must test for null.
			sbyte[] checks = null;
			int size;
			sbyte checkByteValue;
			
			if (names != null)
			{
				size = names.Count;
				// The array is sized for the case where every name is known. j counts the codes
				// actually kept, so the unused tail is removed later by copyBytes.
				checks = new sbyte[size];
				checkByteValue = (sbyte) - 1;
				int j = 0;
				for (int i = 0; i < size; i++)
				{
					// Each element is cast to String, so an element of another type throws
					// InvalidCastException. Example: names "CHECK_SYNTAX", "NO_SUCH_CHECK",
					// "CHECK_ACCESS" has size 3. The middle lookup yields -1 and is skipped, j
					// ends at 2, and the result holds the two known codes in input order. A name
					// listed twice contributes its code twice.
					checkByteValue = getCheckByteValue((System.String) names[i]);
					if (checkByteValue != (sbyte) - 1)
					{
						checks[j++] = checkByteValue;
					}
				}
				// Trims to the j codes found. An empty list, or a list with no known names, yields
				// a zero-length array rather than null.
				checks = copyBytes(checks, j);
			}
			
			return checks;
		}
		
		/// <summary> Method to return a byte value for a String name from the MappingConstants checkTable.
		/// </summary>
		/// <param name="key">The String name from which the byte value is found.
		/// </param>
		/// <returns> sbyte The byte value for the corresponding String, or -1 if the name
		/// is not found in MappingConstants.
		/// </returns>
		public static sbyte getCheckByteValue(System.String key)
		{
			// Rebuilds the table on demand after free, or when no constructor has run yet. The
			// list overload reaches this path too, because it calls this method for every name.
			if (checkTable == null)
			{
				init();
			}
			sbyte returnValue;
			// Hashtable.Contains tests keys, and string keys match exactly and case-sensitively,
			// so "check_syntax" is not found. A null key makes Contains throw
			// ArgumentNullException.
			if (checkTable.Contains(key))
			{
				// Unboxing to System.SByte succeeds only if the stored value is a boxed sbyte. A
				// boxed value of any other type throws InvalidCastException here.
				returnValue = (((System.SByte) checkTable[key]));
			}
			else
			{
				// -1 is the "not found" result. The list overload compares against this same value
				// to decide which names to drop.
				returnValue = (sbyte) - 1;
			}
			return returnValue;
		}
		
		/// <summary> Method to free the checktable from memory.</summary>
		public static void  free()
		{
			// Dropping the reference leaves the table to garbage collection. The next single-name
			// lookup calls init and rebuilds it in full.
			checkTable = null;
		}
		
		
		public static void  init()
		{
			// An existing table is reused, not replaced. Repeated calls therefore rewrite the
			// listed entries, and any extra keys a caller added to checkTable survive.
			if (checkTable == null)
			{
				// 124 is only the initial capacity, and Hashtable grows past it as entries are
				// added.
				checkTable = new System.Collections.Hashtable(124);
			}
			// Entries are set through the indexer rather than Add. Calling init again, or
			// assigning a key twice, replaces the value instead of throwing a duplicate-key
			// exception. Each key is the exact text of the matching MibParserConstants member
			// name.
			checkTable["TRAP_TYPE_CONSTRUCT"] = MibParserConstants.TRAP_TYPE_CONSTRUCT;
			checkTable["OBJECT_GROUP_CONSTRUCT"] = MibParserConstants.OBJECT_GROUP_CONSTRUCT;
			checkTable["IMPORTS_CONSTRUCT"] = MibParserConstants.IMPORTS_CONSTRUCT;
			checkTable["MODULE_IDENTITY_CONSTRUCT"] = MibParserConstants.MODULE_IDENTITY_CONSTRUCT;
			checkTable["TEXTUAL_CONVENTION_CONSTRUCT"] = MibParserConstants.TEXTUAL_CONVENTION_CONSTRUCT;
			checkTable["NOTIFICATION_TYPE_CONSTRUCT"] = MibParserConstants.NOTIFICATION_TYPE_CONSTRUCT;
			checkTable["MODULE_COMPLIANCE_CONSTRUCT"] = MibParserConstants.MODULE_COMPLIANCE_CONSTRUCT;
			checkTable["AGENT_CAPABILITIES_CONSTRUCT"] = MibParserConstants.AGENT_CAPABILITIES_CONSTRUCT;
			checkTable["OBJECT_IDENTIFIER_CONSTRUCT"] = MibParserConstants.OBJECT_IDENTIFIER_CONSTRUCT;
			checkTable["CHECK_IDENTIFIERS"] = MibParserConstants.CHECK_IDENTIFIERS;
			checkTable["CHECK_DEFAULT"] = MibParserConstants.CHECK_DEFAULT;
			checkTable["OBJECT_TYPE_CONSTRUCT"] = MibParserConstants.OBJECT_TYPE_CONSTRUCT;
			checkTable["CHECK_MISCELLANEOUS"] = MibParserConstants.CHECK_MISCELLANEOUS;
			checkTable["CHECK_DEFVAL"] = MibParserConstants.CHECK_DEFVAL;
			checkTable["CHECK_TABLE_CONSTRUCT"] = MibParserConstants.CHECK_TABLE_CONSTRUCT;
			checkTable["CHECK_ACCESS"] = MibParserConstants.CHECK_ACCESS;
			checkTable["CHECK_STATUS"] = MibParserConstants.CHECK_STATUS;
			checkTable["CHECK_SECOND_SUBOID"] = MibParserConstants.CHECK_SECOND_SUBOID;
			checkTable["CHECK_ATLEAST_TWO_SUBOID"] = MibParserConstants.CHECK_ATLEAST_TWO_SUBOID;
			checkTable["CHECK_FIRST_SUBOID"] = MibParserConstants.CHECK_FIRST_SUBOID;
			checkTable["CHECK_OID_BETN_MODNAME_DEFINITIONS"] = MibParserConstants.CHECK_OID_BETN_MODNAME_DEFINITIONS;
			checkTable["CHECK_LAST_SUBOID"] = MibParserConstants.CHECK_LAST_SUBOID;
			checkTable["CHECK_BINARY_DEFVAL"] = MibParserConstants.CHECK_BINARY_DEFVAL;
			checkTable["CHECK_HEX_DEFVAL"] = MibParserConstants.CHECK_HEX_DEFVAL;
			checkTable["CHECK_DEFVAL_FOR_COUNTER_SYNTAX"] = MibParserConstants.CHECK_DEFVAL_FOR_COUNTER_SYNTAX;
			checkTable["CHECK_OID_OIDY_DEFVAL"] = MibParserConstants.CHECK_OID_OIDY_DEFVAL;
			checkTable["CHECK_INVALID_OID_DEFVAL"] = MibParserConstants.CHECK_INVALID_OID_DEFVAL;
			checkTable["CHECK_BRACES_IN_DEFVAL"] = MibParserConstants.CHECK_BRACES_IN_DEFVAL;
			checkTable["CHECK_INVALID_IMPORTS_VALUES"] = MibParserConstants.CHECK_INVALID_IMPORTS_VALUES;
			checkTable["CHECK_EXPORT_CONSTRUCT"] = MibParserConstants.CHECK_EXPORT_CONSTRUCT;
			checkTable["CHECK_CONSTRUCT_IN_IMPORTS"] = MibParserConstants.CHECK_CONSTRUCT_IN_IMPORTS;
			checkTable["INVALID_IMPORTS_IN_V2"] = MibParserConstants.INVALID_IMPORTS_IN_V2;
			checkTable["CHECK_MODULE_IDENTITY_INVOCATION"] = MibParserConstants.CHECK_MODULE_IDENTITY_INVOCATION;
			checkTable["CHECK_MODULE_IDENTITY_OCCURRENCE"] = MibParserConstants.CHECK_MODULE_IDENTITY_OCCURRENCE;
			checkTable["REVERSE_CHRONOLOGICAL_ORDER"] = MibParserConstants.REVERSE_CHRONOLOGICAL_ORDER;
			checkTable["CHECK_UTC_TIME"] = MibParserConstants.CHECK_UTC_TIME;
			checkTable["CHECK_LUPDATED_REVISION_UTC_TIME"] = MibParserConstants.CHECK_LUPDATED_REVISION_UTC_TIME;
			checkTable["CHECK_ACCESS_FOR_COUNTER_SYNTAX"] = MibParserConstants.CHECK_ACCESS_FOR_COUNTER_SYNTAX;
			checkTable["CHECK_ROWSTATUS_ACCESS"] = MibParserConstants.CHECK_ROWSTATUS_ACCESS;
			checkTable["CHECK_ACCESS_FOR_COLUMNAR_NODES"] = MibParserConstants.CHECK_ACCESS_FOR_COLUMNAR_NODES;
			checkTable["CHECK_ACCESS_KEYWORD"] = MibParserConstants.CHECK_ACCESS_KEYWORD;
			checkTable["CHECK_ACCESS_VALUE"] = MibParserConstants.CHECK_ACCESS_VALUE;
			checkTable["CHECK_ACCESS_IN_TABLE_AND_ENTRY_NODE"] = MibParserConstants.CHECK_ACCESS_IN_TABLE_AND_ENTRY_NODE;
			checkTable["CHECK_INDEX_NODE_ACCESS"] = MibParserConstants.CHECK_INDEX_NODE_ACCESS;
			checkTable["CHECK_TRAP_NUMBER"] = MibParserConstants.CHECK_TRAP_NUMBER;
			checkTable["CHECK_GENERIC_TRAP_NUMBER"] = MibParserConstants.CHECK_GENERIC_TRAP_NUMBER;
			checkTable["CHECK_ENTERPRISE_VALUE"] = MibParserConstants.CHECK_ENTERPRISE_VALUE;
			checkTable["CHECK_OCCURRENCE_OF_DISPLAY_HINT"] = MibParserConstants.CHECK_OCCURRENCE_OF_DISPLAY_HINT;
			checkTable["CHECK_DISPLAY_HINT_FORMAT"] = MibParserConstants.CHECK_DISPLAY_HINT_FORMAT;
			checkTable["CHECK_TC_AS_SYNTAX"] = MibParserConstants.CHECK_TC_AS_SYNTAX;
			checkTable["CHECK_SEQUENCE_CONSTRUCT"] = MibParserConstants.CHECK_SEQUENCE_CONSTRUCT;
			checkTable["CHECK_NUMBER_OF_COLUMNAR_NODES"] = MibParserConstants.CHECK_NUMBER_OF_COLUMNAR_NODES;
			checkTable["CHECK_INDEX_NODE_SYNTAX"] = MibParserConstants.CHECK_INDEX_NODE_SYNTAX;
			checkTable["CHECK_RECURSIVE_AUGMENTS_CONSTRUCT"] = MibParserConstants.CHECK_RECURSIVE_AUGMENTS_CONSTRUCT;
			checkTable["CHECK_COLUMNAR_NODES"] = MibParserConstants.CHECK_COLUMNAR_NODES;
			checkTable["CHECK_OCCURRENCE_OF_INDEX_NODE"] = MibParserConstants.CHECK_OCCURRENCE_OF_INDEX_NODE;
			checkTable["CHECK_ROW_OBJID"] = MibParserConstants.CHECK_ROW_OBJID;
			checkTable["CHECK_OCCURRENCE_OF_ROWSTATUS_NODE"] = MibParserConstants.CHECK_OCCURRENCE_OF_ROWSTATUS_NODE;
			checkTable["CHECK_OCCURENCE_OF_IMPLIED_NODE"] = MibParserConstants.CHECK_OCCURENCE_OF_IMPLIED_NODE;
			checkTable["CHECK_IMPLIED_NODE_TYPE"] = MibParserConstants.CHECK_IMPLIED_NODE_TYPE;
			checkTable["CHECK_ENTRY_IN_AUGMENTS_CONSTRUCT"] = MibParserConstants.CHECK_ENTRY_IN_AUGMENTS_CONSTRUCT;
			checkTable["CHECK_SEQUENCE_WITH_SUBTYPE"] = MibParserConstants.CHECK_SEQUENCE_WITH_SUBTYPE;
			checkTable["CHECK_TABLE_OBJECT"] = MibParserConstants.CHECK_TABLE_OBJECT;
			checkTable["CHECK_FOR_SCALAR_INDEX"] = MibParserConstants.CHECK_FOR_SCALAR_INDEX;
			checkTable["CHECK_BITS_VALUE"] = MibParserConstants.CHECK_BITS_VALUE;
			checkTable["CHECK_ENUM_IN_INTEGER32"] = MibParserConstants.CHECK_ENUM_IN_INTEGER32;
			checkTable["CHECK_MULTIPLE_OCCURRENCE_OF_ENUM_LABEL"] = MibParserConstants.CHECK_MULTIPLE_OCCURRENCE_OF_ENUM_LABEL;
			checkTable["CHECK_INVALID_V2_SYNTAX"] = MibParserConstants.CHECK_INVALID_V2_SYNTAX;
			checkTable["CHECK_NETWORK_ADDRESS"] = MibParserConstants.CHECK_NETWORK_ADDRESS;
			checkTable["CHECK_ZERO_IN_ENUM"] = MibParserConstants.CHECK_ZERO_IN_ENUM;
			checkTable["CHECK_FOR_SIZE_CLAUSE_IN_INTEGER"] = MibParserConstants.CHECK_FOR_SIZE_CLAUSE_IN_INTEGER;
			checkTable["CHECK_RANGE_INTERSECTION"] = MibParserConstants.CHECK_RANGE_INTERSECTION;
			checkTable["CHECK_RANGE_DUPLICATION"] = MibParserConstants.CHECK_RANGE_DUPLICATION;
			checkTable["CHECK_SUBTYPING_FOR_SYNTAX"] = MibParserConstants.CHECK_SUBTYPING_FOR_SYNTAX;
			checkTable["CHECK_SIZE_FOR_OCTET_STRING"] = MibParserConstants.CHECK_SIZE_FOR_OCTET_STRING;
			checkTable["CHECK_NEGATIVE_VALUE_IN_SIZE"] = MibParserConstants.CHECK_NEGATIVE_VALUE_IN_SIZE;
			checkTable["CHECK_MAX_MIN_RANGE"] = MibParserConstants.CHECK_MAX_MIN_RANGE;
			checkTable["CHECK_MIN_ACCESS_CONSTRUCT"] = MibParserConstants.CHECK_MIN_ACCESS_CONSTRUCT;
			checkTable["CHECK_MANDATORY_GROUPS"] = MibParserConstants.CHECK_MANDATORY_GROUPS;
			checkTable["CHECK_MIN_MAX_ACCESS"] = MibParserConstants.CHECK_MIN_MAX_ACCESS;
			checkTable["CHECK_OBJECTS_IN_MC"] = MibParserConstants.CHECK_OBJECTS_IN_MC;
			checkTable["CHECK_CREATION_REQUIRES"] = MibParserConstants.CHECK_CREATION_REQUIRES;
			checkTable["CHECK_ACCESS_FOR_CREATION_REQUIRES"] = MibParserConstants.CHECK_ACCESS_FOR_CREATION_REQUIRES;
			checkTable["CHECK_OBJECTS_IN_THIS_MODULE"] = MibParserConstants.CHECK_OBJECTS_IN_THIS_MODULE;
			checkTable["CHECK_OBJECTS_ACCESS"] = MibParserConstants.CHECK_OBJECTS_ACCESS;
			checkTable["CHECK_INVALID_OBJECTS"] = MibParserConstants.CHECK_INVALID_OBJECTS;
			checkTable["CHECK_NT_OBJECTS_ACCESS"] = MibParserConstants.CHECK_NT_OBJECTS_ACCESS;
			checkTable["CHECK_HYPHEN_IN_IDENTIFIERS"] = MibParserConstants.CHECK_HYPHEN_IN_IDENTIFIERS;
			checkTable["VALIDATE_TC_NAME"] = MibParserConstants.VALIDATE_TC_NAME;
			checkTable["CHECK_NO_OF_CHARACTERS_EXCEEDS_64"] = MibParserConstants.CHECK_NO_OF_CHARACTERS_EXCEEDS_64;
			checkTable["CHECK_NO_OF_CHARACTERS_EXCEEDS_32"] = MibParserConstants.CHECK_NO_OF_CHARACTERS_EXCEEDS_32;
			checkTable["CHECK_TABLE_NAMING_CONVENTION"] = MibParserConstants.CHECK_TABLE_NAMING_CONVENTION;
			checkTable["CHECK_LC_NAME"] = MibParserConstants.CHECK_LC_NAME;
			checkTable["VALIDATE_MODULE_NAME"] = MibParserConstants.VALIDATE_MODULE_NAME;
			checkTable["CHECK_TC_CASE"] = MibParserConstants.CHECK_TC_CASE;
			checkTable["CHECK_ENUM_LABEL"] = MibParserConstants.CHECK_ENUM_LABEL;
			checkTable["CHECK_RESERVED_WORDS"] = MibParserConstants.CHECK_RESERVED_WORDS;
			checkTable["CHECK_PROPER_FIELDS"] = MibParserConstants.CHECK_PROPER_FIELDS;
			checkTable["CHECK_MULTIPLE_OCCURRENCE_OF_NODE"] = MibParserConstants.CHECK_MULTIPLE_OCCURRENCE_OF_NODE;
			checkTable["CHECK_FOR_SMIV1_CONSTRUCT"] = MibParserConstants.CHECK_FOR_SMIV1_CONSTRUCT;
			checkTable["CHECK_COMMENTS_IN_TEXT"] = MibParserConstants.CHECK_COMMENTS_IN_TEXT;
			checkTable["CHECK_FOR_SIZE_CLAUSE_IN_OCTET_STRING"] = MibParserConstants.CHECK_FOR_SIZE_CLAUSE_IN_OCTET_STRING;
			// This key was already set earlier in the list. The indexer overwrites it with the
			// same constant, so the table's count and lookups are unchanged.
			checkTable["CHECK_BRACES_IN_DEFVAL"] = MibParserConstants.CHECK_BRACES_IN_DEFVAL;
			checkTable["CHECK_LONG_SUBOID"] = MibParserConstants.CHECK_LONG_SUBOID;
			checkTable["CHECK_EMPTY_DEFVAL"] = MibParserConstants.CHECK_EMPTY_DEFVAL;
			checkTable["VALIDATE_DEFVAL"] = MibParserConstants.VALIDATE_DEFVAL;
			checkTable["VALIDATE_SEQUENCE_NAME"] = MibParserConstants.VALIDATE_SEQUENCE_NAME;
			checkTable["CHECK_SYNTAX"] = MibParserConstants.CHECK_SYNTAX;
			checkTable["CHECK_INDEX_VALUE"] = MibParserConstants.CHECK_INDEX_VALUE;
			checkTable["CHECK_OPAQUE_SYNTAX"] = MibParserConstants.CHECK_OPAQUE_SYNTAX;
		}
		
		/// <summary> Method to return a Sbyte[] which duplicates the values upto the length specified.</summary>
		/// <param name="checks">The Sbyte[] that is to be restricted.
		/// </param>
		/// <param name="length">upto which the Sbyte[] should be restricted.
		/// </param>
		/// <returns> Sbyte[] The restricted sbyte[].
		/// </returns>
		public static sbyte[] copyBytes(sbyte[] checks, int length)
		{
			sbyte[] retsbytes;
			int i;
			
			// length must lie between 0 and checks.Length. A negative length throws
			// OverflowException when the array is created, and a length above checks.Length throws
			// IndexOutOfRangeException in the loop. A null checks throws as soon as length is
			// positive. A length of 0 returns an empty array.
			retsbytes = new sbyte[length];
			
			for (i = 0; i < length; i++)
			{
				// Copies element by element into a new array, keeping the first length values in
				// their original order. Example: checks {5, 9, 0} with length 2 gives {5, 9}.
				retsbytes[i] = checks[i];
			}
			return retsbytes;
		}
	}
}
