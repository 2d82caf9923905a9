/*
 * Keeps a table from parsing level to an array of sbyte check codes, and lets callers add, remove
 * or move codes between levels. The constructor builds nested sets by concatenation, so every
 * normal code is also serious and every serious code is also critical, while the lenient level
 * gets an empty array. Adding or removing always stores a freshly sized array under the level, but
 * removal first writes -1 over the matching entries of the array already stored, then compacts.
 * Every code passed to removeChecks is also kept per level in a second table, which
 * getRemoveChecks exposes.
 */
using System;
namespace zenvatix.snmp.mibs
{
	
	[Serializable]
	public class MibParserConstants
	{
		/// <summary>
		/// The codes are only ever compared for equality here; -1 is reserved as the removal marker
		/// in setRemoveChecks and getByteArray, and no constant below takes that value.
		/// </summary>
		public const sbyte TRAP_TYPE_CONSTRUCT = (sbyte) (0);
		public const sbyte OBJECT_GROUP_CONSTRUCT = (sbyte) (8);
		public const sbyte IMPORTS_CONSTRUCT = (sbyte) (16);
		public const sbyte MODULE_IDENTITY_CONSTRUCT = (sbyte) (24);
		public const sbyte CHECK_MISCELLANEOUS = (sbyte) (32);
		public const sbyte TEXTUAL_CONVENTION_CONSTRUCT = (sbyte) (48);
		public const sbyte NOTIFICATION_TYPE_CONSTRUCT = (sbyte) (56);
		public const sbyte MODULE_COMPLIANCE_CONSTRUCT = (sbyte) (64);
		public const sbyte AGENT_CAPABILITIES_CONSTRUCT = (sbyte) (72);
		public const sbyte OBJECT_IDENTIFIER_CONSTRUCT = (sbyte) (80);
		public const sbyte CHECK_IDENTIFIERS = (sbyte) (96);
		public const sbyte CHECK_DEFAULT = (sbyte) (112);
		public const sbyte OBJECT_TYPE_CONSTRUCT = unchecked((sbyte) - (128));
		public const sbyte CHECK_DEFVAL = unchecked((sbyte) - (112));
		public const sbyte CHECK_TABLE_CONSTRUCT = unchecked((sbyte) - (96));
		public const sbyte CHECK_SYNTAX = unchecked((sbyte) - (80));
		public const sbyte CHECK_ACCESS = unchecked((sbyte) - (48));
		public const sbyte CHECK_STATUS = unchecked((sbyte) - (32));
		public const sbyte CHECK_SECOND_SUBOID = (sbyte) (81);
		public const sbyte CHECK_ATLEAST_TWO_SUBOID = (sbyte) (82);
		public const sbyte CHECK_FIRST_SUBOID = (sbyte) (83);
		public const sbyte CHECK_LAST_SUBOID = (sbyte) (84);
		public const sbyte CHECK_LONG_SUBOID = (sbyte) (85);
		public const sbyte CHECK_BINARY_DEFVAL = unchecked((sbyte) - (111));
		public const sbyte CHECK_HEX_DEFVAL = unchecked((sbyte) - (110));
		public const sbyte CHECK_DEFVAL_FOR_COUNTER_SYNTAX = unchecked((sbyte) - (109));
		public const sbyte CHECK_OID_OIDY_DEFVAL = unchecked((sbyte) - (108));
		public const sbyte CHECK_INVALID_OID_DEFVAL = unchecked((sbyte) - (107));
		public const sbyte VALIDATE_DEFVAL = unchecked((sbyte) - (104));
		public const sbyte CHECK_INVALID_IMPORTS_VALUES = (sbyte) (17);
		public const sbyte CHECK_EXPORT_CONSTRUCT = (sbyte) (18);
		public const sbyte CHECK_CONSTRUCT_IN_IMPORTS = (sbyte) (19);
		public const sbyte INVALID_IMPORTS_IN_V2 = (sbyte) (20);
		public const sbyte CHECK_MODULE_IDENTITY_INVOCATION = (sbyte) (25);
		public const sbyte CHECK_MODULE_IDENTITY_OCCURRENCE = (sbyte) (26);
		public const sbyte REVERSE_CHRONOLOGICAL_ORDER = (sbyte) (27);
		public const sbyte CHECK_UTC_TIME = (sbyte) (28);
		public const sbyte CHECK_LUPDATED_REVISION_UTC_TIME = (sbyte) (29);
		public const sbyte CHECK_OID_BETN_MODNAME_DEFINITIONS = (sbyte) (33);
		public const sbyte CHECK_COMMENTS_IN_TEXT = (sbyte) (34);
		public const sbyte CHECK_ACCESS_KEYWORD = (sbyte) (35);
		public const sbyte CHECK_NUMBER_OF_COLUMNAR_NODES = (sbyte) (36);
		public const sbyte CHECK_BRACES_IN_DEFVAL = (sbyte) (37);
		public const sbyte CHECK_EMPTY_DEFVAL = (sbyte) (38);
		public const sbyte CHECK_FOR_SMIV1_CONSTRUCT = (sbyte) (39);
		public const sbyte CHECK_ACCESS_FOR_COUNTER_SYNTAX = unchecked((sbyte) - (47));
		public const sbyte CHECK_ROWSTATUS_ACCESS = unchecked((sbyte) - (46));
		public const sbyte CHECK_ACCESS_FOR_COLUMNAR_NODES = unchecked((sbyte) - (45));
		public const sbyte CHECK_ACCESS_VALUE = unchecked((sbyte) - (44));
		public const sbyte CHECK_ACCESS_IN_TABLE_AND_ENTRY_NODE = unchecked((sbyte) - (43));
		public const sbyte CHECK_INDEX_NODE_ACCESS = unchecked((sbyte) - (42));
		public const sbyte CHECK_TRAP_NUMBER = (sbyte) (1);
		public const sbyte CHECK_GENERIC_TRAP_NUMBER = (sbyte) (2);
		public const sbyte CHECK_ENTERPRISE_VALUE = (sbyte) (3);
		public const sbyte CHECK_OCCURRENCE_OF_DISPLAY_HINT = (sbyte) (49);
		public const sbyte CHECK_DISPLAY_HINT_FORMAT = (sbyte) (50);
		public const sbyte CHECK_TC_AS_SYNTAX = (sbyte) (51);
		public const sbyte CHECK_SEQUENCE_CONSTRUCT = unchecked((sbyte) - (95));
		public const sbyte CHECK_INDEX_NODE_SYNTAX = unchecked((sbyte) - (94));
		public const sbyte CHECK_RECURSIVE_AUGMENTS_CONSTRUCT = unchecked((sbyte) - (93));
		public const sbyte CHECK_COLUMNAR_NODES = unchecked((sbyte) - (92));
		public const sbyte CHECK_OCCURRENCE_OF_INDEX_NODE = unchecked((sbyte) - (91));
		public const sbyte CHECK_OCCURRENCE_OF_ROWSTATUS_NODE = unchecked((sbyte) - (90));
		public const sbyte CHECK_OCCURENCE_OF_IMPLIED_NODE = unchecked((sbyte) - (88));
		public const sbyte CHECK_IMPLIED_NODE_TYPE = unchecked((sbyte) - (87));
		public const sbyte CHECK_ENTRY_IN_AUGMENTS_CONSTRUCT = unchecked((sbyte) - (86));
		public const sbyte CHECK_SEQUENCE_WITH_SUBTYPE = unchecked((sbyte) - (85));
		public const sbyte CHECK_FOR_SCALAR_INDEX = unchecked((sbyte) - (84));
		public const sbyte CHECK_INDEX_VALUE = unchecked((sbyte) - (83));
		public const sbyte CHECK_BITS_VALUE = unchecked((sbyte) - (79));
		public const sbyte CHECK_ENUM_IN_INTEGER32 = unchecked((sbyte) - (78));
		public const sbyte CHECK_INVALID_V2_SYNTAX = unchecked((sbyte) - (77));
		public const sbyte CHECK_NETWORK_ADDRESS = unchecked((sbyte) - (76));
		public const sbyte CHECK_FOR_SIZE_CLAUSE_IN_OCTET_STRING = unchecked((sbyte) - (75));
		public const sbyte CHECK_ZERO_IN_ENUM = unchecked((sbyte) - (74));
		public const sbyte CHECK_FOR_SIZE_CLAUSE_IN_INTEGER = unchecked((sbyte) - (73));
		public const sbyte CHECK_RANGE_INTERSECTION = unchecked((sbyte) - (72));
		public const sbyte CHECK_RANGE_DUPLICATION = unchecked((sbyte) - (71));
		public const sbyte CHECK_SUBTYPING_FOR_SYNTAX = unchecked((sbyte) - (70));
		public const sbyte CHECK_SIZE_FOR_OCTET_STRING = unchecked((sbyte) - (69));
		public const sbyte CHECK_NEGATIVE_VALUE_IN_SIZE = unchecked((sbyte) - (68));
		public const sbyte CHECK_MAX_MIN_RANGE = unchecked((sbyte) - (67));
		public const sbyte CHECK_OPAQUE_SYNTAX = unchecked((sbyte) - (66));
		public const sbyte CHECK_MIN_ACCESS_CONSTRUCT = (sbyte) (65);
		public const sbyte CHECK_MANDATORY_GROUPS = (sbyte) (66);
		public const sbyte CHECK_MIN_MAX_ACCESS = (sbyte) (67);
		public const sbyte CHECK_OBJECTS_IN_MC = (sbyte) (68);
		public const sbyte CHECK_CREATION_REQUIRES = (sbyte) (73);
		public const sbyte CHECK_ACCESS_FOR_CREATION_REQUIRES = (sbyte) (74);
		public const sbyte CHECK_OBJECTS_IN_THIS_MODULE = (sbyte) (9);
		public const sbyte CHECK_OBJECTS_ACCESS = (sbyte) (10);
		public const sbyte CHECK_INVALID_OBJECTS = (sbyte) (12);
		public const sbyte CHECK_NT_OBJECTS_ACCESS = (sbyte) (57);
		public const sbyte CHECK_HYPHEN_IN_IDENTIFIERS = (sbyte) (97);
		public const sbyte CHECK_NO_OF_CHARACTERS_EXCEEDS_64 = (sbyte) (98);
		public const sbyte CHECK_NO_OF_CHARACTERS_EXCEEDS_32 = (sbyte) (99);
		public const sbyte CHECK_TABLE_NAMING_CONVENTION = (sbyte) (100);
		public const sbyte CHECK_LC_NAME = (sbyte) (101);
		public const sbyte CHECK_ENUM_LABEL = (sbyte) (102);
		public const sbyte CHECK_TC_CASE = (sbyte) (103);
		public const sbyte VALIDATE_SEQUENCE_NAME = (sbyte) (104);
		public const sbyte CHECK_RESERVED_WORDS = (sbyte) (113);
		public const sbyte CHECK_PROPER_FIELDS = (sbyte) (114);
		public const sbyte CHECK_MULTIPLE_OCCURRENCE_OF_NODE = (sbyte) (115);
		public const sbyte VALIDATE_TC_NAME = (sbyte) (116);
		public const sbyte CHECK_MULTIPLE_OCCURRENCE_OF_ENUM_LABEL = (sbyte) (117);
		public const sbyte CHECK_ROW_OBJID = (sbyte) (119);
		public const sbyte CHECK_TABLE_OBJECT = (sbyte) (120);
		public const sbyte VALIDATE_MODULE_NAME = (sbyte) (121);
		public sbyte[] checks;
		/// <summary>
		/// Maps a boxed parsing level to the array of codes currently enabled at that level; a
		/// level that was never registered has no entry, so getChecks returns null for it.
		/// </summary>
		private System.Collections.Hashtable checksTable;
		/// <summary>
		/// Maps a boxed parsing level to every code passed to removeChecks for it, in the order
		/// built by the private addChecks, possibly with repeats.
		/// </summary>
		private System.Collections.Hashtable removeChecksTable;
		/// <summary>
		/// After the constructor these hold the same array instances that registerChecks puts into
		/// checksTable, so the in-place -1 marking done by removeChecks also changes them until the
		/// table entry is replaced.
		/// </summary>
		private sbyte[] seriousChecks;
		private sbyte[] criticalChecks;
		private sbyte[] normalChecks;
		private sbyte[] emptyChecks;
		public MibParserConstants()
		{
			checksTable = new System.Collections.Hashtable();
			removeChecksTable = new System.Collections.Hashtable();
			seriousChecks = new sbyte[]{IMPORTS_CONSTRUCT, MODULE_IDENTITY_CONSTRUCT, OBJECT_TYPE_CONSTRUCT, TRAP_TYPE_CONSTRUCT, NOTIFICATION_TYPE_CONSTRUCT, TEXTUAL_CONVENTION_CONSTRUCT};
			criticalChecks = new sbyte[]{AGENT_CAPABILITIES_CONSTRUCT, OBJECT_GROUP_CONSTRUCT, CHECK_MISCELLANEOUS, MODULE_COMPLIANCE_CONSTRUCT, CHECK_IDENTIFIERS};
			normalChecks = new sbyte[]{OBJECT_IDENTIFIER_CONSTRUCT, CHECK_DEFAULT};
			emptyChecks = new sbyte[0];
			// Serious becomes its six own codes followed by the two normal ones, eight in all.
			seriousChecks = this.addChecks(seriousChecks, normalChecks);
			// Runs after the line above so critical picks up the merged serious array: five own
			// codes, then the eight serious ones, thirteen in all with no repeats.
			criticalChecks = this.addChecks(criticalChecks, seriousChecks);
			registerChecks();
		}
		/// <summary>
		/// Registers each level exactly once; the lenient level maps to an empty array, so it
		/// enables no codes.
		/// </summary>
		private void  registerChecks()
		{
			//  serious
			registerParsingLevel(seriousChecks, MibOperations.SERIOUS);
			//  critical
			registerParsingLevel(criticalChecks, MibOperations.CRITICAL);
			//  normal
			registerParsingLevel(normalChecks, MibOperations.NORMAL);
			//  for no parsing
			registerParsingLevel(emptyChecks, MibOperations.LENIENT);
		}

		/// <summary>
		/// Stores the caller's array itself, not a copy, replacing any array already held for that
		/// level.
		/// </summary>
		public virtual void  registerParsingLevel(sbyte[] checks, sbyte parsingLevel)
		{
			checksTable[(System.SByte) parsingLevel] = checks;
		}

		/// <summary>
		/// Returns the stored array rather than a copy, so a later removeChecks on that level can
		/// overwrite its removed entries with -1 while the caller still holds it; returns null for
		/// an unregistered level.
		/// </summary>
		public virtual sbyte[] getChecks(sbyte parsingLevel)
		{
			return (sbyte[]) checksTable[(System.SByte) parsingLevel];
		}

		/// <summary>
		/// Merges codes into a level without duplicating any already present. The level must
		/// already hold an array, since its Length is read while copying. For a level holding {80,
		/// 112}, adding {112, 81} stores {80, 112, 81}.
		/// </summary>
		public virtual void  addChecks(sbyte[] requiredChecks, sbyte parsingLevel)
		{
			sbyte[] oldChecks = this.getChecks(parsingLevel);
			// Scratch buffer of 200 slots prefilled with -1, so at most 200 codes fit after
			// merging; unused slots never match a real code in isAlreadyExist.
			sbyte[] result = this.initArray();
			sbyte temp;
			int i;
			int resultCounter = 0;
			resultCounter = this.copy(result, oldChecks);
			for (i = 0; i < requiredChecks.Length; i++)
			{
				temp = requiredChecks[i];
				// Scans result rather than only the old checks, so repeats inside requiredChecks
				// are also added just once.
				if (!(this.isAlreadyExist(temp, result)))
				{
					result[resultCounter++] = temp;
				}
			}
			// Trims to the filled length and stores a new array; the array previously held for the
			// level is left unchanged.
			result = this.copyBytes(result, resultCounter);
			this.setChecks(result, parsingLevel);
		}
		
		/// <summary>
		/// Copies particularChecks into the start of result and returns how many were copied, which
		/// becomes the next free index for appending.
		/// </summary>
		private int copy(sbyte[] result, sbyte[] particularChecks)
		{
			int i=0;
			for (; i < particularChecks.Length; i++)
			{
				result[i] = particularChecks[i];
			}
			return i;
		}
		
		/// <summary>
		/// Removes codes from a level in two passes: matches are first overwritten with -1 inside
		/// the stored array, then a compacted copy without the -1 entries replaces it. Codes absent
		/// from the level are skipped here but still recorded in removeChecksTable.
		/// </summary>
		public virtual void  removeChecks(sbyte[] removeChecks, sbyte parsingLevel)
		{
			sbyte[] oldChecks = this.getChecks(parsingLevel);
			{
				sbyte req;
				int i = 0; 
				for (; i < removeChecks.Length; i++)
				{
					req = removeChecks[i];
					if (this.isAlreadyExist(req, oldChecks))
					{
						this.setRemoveChecks(req, oldChecks);
					}
				}
			}
			// Example: {80, 112, 81} with 112 removed becomes {80, -1, 81} in place, then {80, 81}
			// as a new array.
			oldChecks = this.getByteArray(oldChecks);
			this.setChecks(oldChecks, parsingLevel);
			if (removeChecksTable.ContainsKey((System.SByte) parsingLevel))
			{
				sbyte[] alreadyRemovedChecks = (sbyte[]) removeChecksTable[(System.SByte) parsingLevel];
				// Newly requested codes come first, followed by those removed earlier; the
				// concatenation keeps repeats when the same code is removed twice.
				removeChecks = this.addChecks(removeChecks, alreadyRemovedChecks);
			}
			removeChecksTable[(System.SByte) parsingLevel] = removeChecks;
		}
		
		/// <summary>
		/// Takes the given codes out of every other registered level, then adds them to
		/// parsingLevel, so each moved code ends up enabled only there; each other level also
		/// records them as removed.
		/// </summary>
		public virtual void  moveChecks(sbyte[] moveChecks, sbyte parsingLevel)
		{
			// Snapshots the keys because removeChecks writes to checksTable on every call, which
			// would disturb an enumerator over the live key collection.
			System.Collections.IEnumerator keyEnum = new System.Collections.ArrayList(checksTable.Keys).GetEnumerator();
			while (keyEnum.MoveNext())
			{
				sbyte temp = ((System.SByte) keyEnum.Current);
				if (temp != parsingLevel)
				{
					removeChecks(moveChecks,temp);
				}
			}
			// The target level must already be registered, as addChecks reads its current array.
			addChecks(moveChecks, parsingLevel);
		}
		
		/// <summary>
		/// Overwrites every matching entry, repeats included, with -1 directly in the passed array.
		/// </summary>
		private void  setRemoveChecks(sbyte req, sbyte[] checks)
		{
			int len = checks.Length;
			for (int i = 0; i < len; i++)
				if (req == checks[i])
					checks[i] = (sbyte) - 1;
		}
		
		private sbyte[] getByteArray(sbyte[] checks)
		{
			sbyte temp;
			int tempCounter = 0;
			sbyte[] temp_checks = new sbyte[checks.Length];
			for (int i=0; i < checks.Length; i++)
			{
				temp = checks[i];
				// temp is widened to int, so -1 masks to 255 and is dropped while every other
				// code, negative ones included, is kept; for example -128 masks to 128 and stays.
				if ((temp & 0xff) != (byte) 255)
				{
					temp_checks[tempCounter++] = temp;
				}
			}
			return this.copyBytes(temp_checks, tempCounter);
		}
		
		private void  setChecks(sbyte[] checks, sbyte parsingLevel)
		{
			checksTable[(System.SByte) parsingLevel] = checks;
		}
		
		/// <summary>
		/// Copies the first length entries into a new array; length must not exceed result.Length.
		/// </summary>
		private sbyte[] copyBytes(sbyte[] result, int length)
		{
			sbyte[] oResult = new sbyte[length];
			for (int i=0; i < length; i++)
				oResult[i] = result[i];
			return oResult;
		}
		
		/// <summary>
		/// This concatenates the two arrays, checks first and then otherChecks, with no dedup. The
		/// constructor relies on it to merge levels.
		/// </summary>
		private sbyte[] addChecks(sbyte[] checks, sbyte[] otherChecks)
		{
			// Also used by removeChecks to accumulate removed codes. For {16, 24} and {80, 112}
			// the result is {16, 24, 80, 112}.
			int len = checks.Length + otherChecks.Length;
			sbyte[] temp = new sbyte[len];
			int counter = 0;
			for (int i=0; i < checks.Length; i++)
			{
				temp[counter++] = checks[i];
			}
			for (int j=0; j < otherChecks.Length; j++)
			{
				temp[counter++] = otherChecks[j];
			}
			return temp;
		}
		
		/// <summary>
		/// Linear scan over the whole array with no early exit; any slot equal to req, including -1
		/// padding, counts as found.
		/// </summary>
		private bool isAlreadyExist(sbyte req, sbyte[] particularChecks)
		{
			bool found = false;
			for (int ind = 0; ind < particularChecks.Length; ind++)
			{
				if (req == particularChecks[ind])
					found = true;
			}
			return found;
		}
		
		/// <summary>
		/// The -1 fill is the same marker getByteArray drops, though addChecks trims by count
		/// rather than by marker.
		/// </summary>
		private sbyte[] initArray()
		{
			sbyte[] temp = new sbyte[200];
			for (int i=0; i < temp.Length; i++)
				temp[i] = (sbyte) - 1;
			return temp;
		}
		
		/// <summary>
		/// Returns null when removeChecks has never been called for this level; otherwise returns
		/// the stored array itself.
		/// </summary>
		public virtual sbyte[] getRemoveChecks(sbyte parsingLevel)
		{
			return (sbyte[]) removeChecksTable[(System.SByte) parsingLevel];
		}
	}
}
