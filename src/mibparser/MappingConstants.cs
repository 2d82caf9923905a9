namespace zenvatix.snmp.mibs.mibparser
{
	
	/// <summary>
	/// Maps MIB check names to signed byte check codes. The table is static and shared by all
	/// instances, and building an instance reruns init on it.
	/// </summary>
	public class MappingConstants
	{
		/// <summary> A Hashtable to hold the Mapping between constants String name and byte value.</summary>
		public static System.Collections.Hashtable checkTable;
		
		/// <summary> Construct to initialize the MappingConstants.</summary>
		public MappingConstants()
		{
			// Every new instance writes the full set of entries again; entries already present are
			// overwritten with the same values, so the table keeps one entry per name.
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
			// A null list yields a null result rather than an empty array, so callers must handle
			// both.
			sbyte[] checks = null;
			int size;
			sbyte checkByteValue;
			
			if (names != null)
			{
				size = names.Count;
				// Sized for the worst case where every name is known; unknown names leave unused
				// slots at the end.
				checks = new sbyte[size];
				checkByteValue = (sbyte) - 1;
				int j = 0;
				for (int i = 0; i < size; i++)
				{
					// Each element is cast to String, so a non-string element throws
					// InvalidCastException instead of being skipped.
					checkByteValue = getCheckByteValue((System.String) names[i]);
					// -1 is the "not found" marker, so no check may ever be mapped to -1. A name
					// mapped to -1 would be dropped silently.
					if (checkByteValue != (sbyte) - 1)
					{
						// j counts only the known names and keeps their input order. For the list
						// {"CHECK_DEFAULT", "XYZ", "CHECK_ACCESS"}, j ends at 2 and checks holds
						// {112, -48}.
						checks[j++] = checkByteValue;
					}
				}
				// Trims the array to the j codes found, so an input of only unknown names gives an
				// empty array, not null.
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
			// Rebuilds the table lazily after free() or when no instance was ever created, so
			// lookups work in either case.
			if (checkTable == null)
			{
				init();
			}
			sbyte returnValue;
			// Hashtable throws on a null key, so a null name raises ArgumentNullException here
			// rather than returning -1.
			if (checkTable.Contains(key))
			{
				// Values are stored boxed as sbyte, so the unbox must use SByte exactly; any other
				// type would throw.
				returnValue = (((System.SByte) checkTable[key]));
			}
			else
			{
				returnValue = (sbyte) - 1;
			}
			return returnValue;
		}
		
		/// <summary> Method to free the checktable from memory.</summary>
		public static void  free()
		{
			// Only drops the reference. The next getCheckByteValue call rebuilds the table.
			checkTable = null;
		}
		
		
		/// <summary>
		/// The lazy null test and the assignment are not synchronized, so concurrent first use can
		/// build the table more than once.
		/// </summary>
		public static void  init()
		{
			if (checkTable == null)
			{
				// The initial capacity covers the roughly one hundred entries, so the table avoids
				// rehashing while it is filled.
				checkTable = new System.Collections.Hashtable(124);
			}
			// Codes are written as signed bytes, so values at 128 and above appear negative; for
			// example (sbyte)(-128) has the bit pattern 0x80. No entry may use -1, because that
			// value marks a missing name.
			checkTable["TRAP_TYPE_CONSTRUCT"] = (sbyte) 0;
			checkTable["OBJECT_GROUP_CONSTRUCT"] = (sbyte) 8;
			checkTable["IMPORTS_CONSTRUCT"] = (sbyte) 16;
			checkTable["MODULE_IDENTITY_CONSTRUCT"] = (sbyte) 24;
			checkTable["TEXTUAL_CONVENTION_CONSTRUCT"] = (sbyte) 48;
			checkTable["NOTIFICATION_TYPE_CONSTRUCT"] = (sbyte) 56;
			checkTable["MODULE_COMPLIANCE_CONSTRUCT"] = (sbyte) 64;
			checkTable["AGENT_CAPABILITIES_CONSTRUCT"] = (sbyte) 72;
			checkTable["OBJECT_IDENTIFIER_CONSTRUCT"] = (sbyte) 80;
			checkTable["CHECK_IDENTIFIERS"] = (sbyte) 96;
			checkTable["CHECK_DEFAULT"] = (sbyte) 112;
			checkTable["OBJECT_TYPE_CONSTRUCT"] = (sbyte) (-128);
			checkTable["CHECK_MISCELLANEOUS"] = (sbyte) 32;
			checkTable["CHECK_DEFVAL"] = (sbyte) (-112);
			checkTable["CHECK_TABLE_CONSTRUCT"] = (sbyte) (-96);
			checkTable["CHECK_ACCESS"] = (sbyte) (-48);
			checkTable["CHECK_STATUS"] = (sbyte) (-32);
			checkTable["CHECK_SECOND_SUBOID"] = (sbyte) 81;
			checkTable["CHECK_ATLEAST_TWO_SUBOID"] = (sbyte) 82;
			checkTable["CHECK_FIRST_SUBOID"] = (sbyte) 83;
			checkTable["CHECK_OID_BETN_MODNAME_DEFINITIONS"] = (sbyte) 33;
			checkTable["CHECK_LAST_SUBOID"] = (sbyte) 84;
			checkTable["CHECK_BINARY_DEFVAL"] = (sbyte) (-111);
			checkTable["CHECK_HEX_DEFVAL"] = (sbyte) (-110);
			checkTable["CHECK_DEFVAL_FOR_COUNTER_SYNTAX"] = (sbyte) (-109);
			checkTable["CHECK_OID_OIDY_DEFVAL"] = (sbyte) (-108);
			checkTable["CHECK_INVALID_OID_DEFVAL"] = (sbyte) (-107);
			checkTable["CHECK_BRACES_IN_DEFVAL"] = (sbyte) 37;
			checkTable["CHECK_INVALID_IMPORTS_VALUES"] = (sbyte) 17;
			checkTable["CHECK_EXPORT_CONSTRUCT"] = (sbyte) 18;
			checkTable["CHECK_CONSTRUCT_IN_IMPORTS"] = (sbyte) 19;
			checkTable["INVALID_IMPORTS_IN_V2"] = (sbyte) 20;
			checkTable["CHECK_MODULE_IDENTITY_INVOCATION"] = (sbyte) 25;
			checkTable["CHECK_MODULE_IDENTITY_OCCURRENCE"] = (sbyte) 26;
			checkTable["REVERSE_CHRONOLOGICAL_ORDER"] = (sbyte) 27;
			checkTable["CHECK_UTC_TIME"] = (sbyte) 28;
			checkTable["CHECK_LUPDATED_REVISION_UTC_TIME"] = (sbyte) 29;
			checkTable["CHECK_ACCESS_FOR_COUNTER_SYNTAX"] = (sbyte) (-47);
			checkTable["CHECK_ROWSTATUS_ACCESS"] = (sbyte) (-46);
			checkTable["CHECK_ACCESS_FOR_COLUMNAR_NODES"] = (sbyte) (-45);
			checkTable["CHECK_ACCESS_KEYWORD"] = (sbyte) 35;
			checkTable["CHECK_ACCESS_VALUE"] = (sbyte) (-44);
			checkTable["CHECK_ACCESS_IN_TABLE_AND_ENTRY_NODE"] = (sbyte) (-43);
			checkTable["CHECK_INDEX_NODE_ACCESS"] = (sbyte) (-42);
			checkTable["CHECK_TRAP_NUMBER"] = (sbyte) 1;
			checkTable["CHECK_GENERIC_TRAP_NUMBER"] = (sbyte) 2;
			checkTable["CHECK_ENTERPRISE_VALUE"] = (sbyte) 3;
			checkTable["CHECK_OCCURRENCE_OF_DISPLAY_HINT"] = (sbyte) 49;
			checkTable["CHECK_DISPLAY_HINT_FORMAT"] = (sbyte) 50;
			checkTable["CHECK_TC_AS_SYNTAX"] = (sbyte) 51;
			checkTable["CHECK_SEQUENCE_CONSTRUCT"] = (sbyte) (-95);
			checkTable["CHECK_NUMBER_OF_COLUMNAR_NODES"] = (sbyte) 36;
			checkTable["CHECK_INDEX_NODE_SYNTAX"] = (sbyte) (-94);
			checkTable["CHECK_RECURSIVE_AUGMENTS_CONSTRUCT"] = (sbyte) (-93);
			checkTable["CHECK_COLUMNAR_NODES"] = (sbyte) (-92);
			checkTable["CHECK_OCCURRENCE_OF_INDEX_NODE"] = (sbyte) (-91);
			checkTable["CHECK_ROW_OBJID"] = (sbyte) 119;
			checkTable["CHECK_OCCURRENCE_OF_ROWSTATUS_NODE"] = (sbyte) (-90);
			checkTable["CHECK_OCCURENCE_OF_IMPLIED_NODE"] = (sbyte) (-88);
			checkTable["CHECK_IMPLIED_NODE_TYPE"] = (sbyte) (-87);
			checkTable["CHECK_ENTRY_IN_AUGMENTS_CONSTRUCT"] = (sbyte) (-86);
			checkTable["CHECK_SEQUENCE_WITH_SUBTYPE"] = (sbyte) (-85);
			checkTable["CHECK_TABLE_OBJECT"] = (sbyte) 120;
			checkTable["CHECK_FOR_SCALAR_INDEX"] = (sbyte) (-84);
			checkTable["CHECK_BITS_VALUE"] = (sbyte) (-79);
			checkTable["CHECK_ENUM_IN_INTEGER32"] = (sbyte) (-78);
			checkTable["CHECK_MULTIPLE_OCCURRENCE_OF_ENUM_LABEL"] = (sbyte) 117;
			checkTable["CHECK_INVALID_V2_SYNTAX"] = (sbyte) (-77);
			checkTable["CHECK_NETWORK_ADDRESS"] = (sbyte) (-76);
			checkTable["CHECK_ZERO_IN_ENUM"] = (sbyte) (-74);
			checkTable["CHECK_FOR_SIZE_CLAUSE_IN_INTEGER"] = (sbyte) (-73);
			checkTable["CHECK_RANGE_INTERSECTION"] = (sbyte) (-72);
			checkTable["CHECK_RANGE_DUPLICATION"] = (sbyte) (-71);
			checkTable["CHECK_SUBTYPING_FOR_SYNTAX"] = (sbyte) (-70);
			checkTable["CHECK_SIZE_FOR_OCTET_STRING"] = (sbyte) (-69);
			checkTable["CHECK_NEGATIVE_VALUE_IN_SIZE"] = (sbyte) (-68);
			checkTable["CHECK_MAX_MIN_RANGE"] = (sbyte) (-67);
			checkTable["CHECK_MIN_ACCESS_CONSTRUCT"] = (sbyte) 65;
			checkTable["CHECK_MANDATORY_GROUPS"] = (sbyte) 66;
			checkTable["CHECK_MIN_MAX_ACCESS"] = (sbyte) 67;
			checkTable["CHECK_OBJECTS_IN_MC"] = (sbyte) 68;
			checkTable["CHECK_CREATION_REQUIRES"] = (sbyte) 73;
			checkTable["CHECK_ACCESS_FOR_CREATION_REQUIRES"] = (sbyte) 74;
			checkTable["CHECK_OBJECTS_IN_THIS_MODULE"] = (sbyte) 9;
			checkTable["CHECK_OBJECTS_ACCESS"] = (sbyte) 10;
			checkTable["CHECK_INVALID_OBJECTS"] = (sbyte) 12;
			checkTable["CHECK_NT_OBJECTS_ACCESS"] = (sbyte) 57;
			checkTable["CHECK_HYPHEN_IN_IDENTIFIERS"] = (sbyte) 97;
			checkTable["VALIDATE_TC_NAME"] = (sbyte) 116;
			checkTable["CHECK_NO_OF_CHARACTERS_EXCEEDS_64"] = (sbyte) 98;
			checkTable["CHECK_NO_OF_CHARACTERS_EXCEEDS_32"] = (sbyte) 99;
			checkTable["CHECK_TABLE_NAMING_CONVENTION"] = (sbyte) 100;
			checkTable["CHECK_LC_NAME"] = (sbyte) 101;
			checkTable["VALIDATE_MODULE_NAME"] = (sbyte) 121;
			checkTable["CHECK_TC_CASE"] = (sbyte) 103;
			checkTable["CHECK_ENUM_LABEL"] = (sbyte) 102;
			checkTable["CHECK_RESERVED_WORDS"] = (sbyte) 113;
			checkTable["CHECK_PROPER_FIELDS"] = (sbyte) 114;
			checkTable["CHECK_MULTIPLE_OCCURRENCE_OF_NODE"] = (sbyte) 115;
			checkTable["CHECK_FOR_SMIV1_CONSTRUCT"] = (sbyte) 39;
			checkTable["CHECK_COMMENTS_IN_TEXT"] = (sbyte) 34;
			checkTable["CHECK_FOR_SIZE_CLAUSE_IN_OCTET_STRING"] = (sbyte) (-75);
			// This key is assigned a second time with the same value 37; the indexer overwrites,
			// so the table still holds a single entry.
			checkTable["CHECK_BRACES_IN_DEFVAL"] = (sbyte) 37;
			checkTable["CHECK_LONG_SUBOID"] = (sbyte) 85;
			checkTable["CHECK_EMPTY_DEFVAL"] = (sbyte) 38;
			checkTable["VALIDATE_DEFVAL"] = (sbyte) (-104);
			checkTable["VALIDATE_SEQUENCE_NAME"] = (sbyte) 104;
			checkTable["CHECK_SYNTAX"] = (sbyte) (-80);
			checkTable["CHECK_INDEX_VALUE"] = (sbyte) (-83);
			checkTable["CHECK_OPAQUE_SYNTAX"] = (sbyte) (-66);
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
			
			// length must not exceed checks.Length, or the copy loop throws
			// IndexOutOfRangeException. A length of zero gives an empty array.
			retsbytes = new sbyte[length];
			
			for (i = 0; i < length; i++)
			{
				retsbytes[i] = checks[i];
			}
			return retsbytes;
		}
	}
}
