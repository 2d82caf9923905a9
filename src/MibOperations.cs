using zenvatix.snmp.mibs.mibparser;
using zenvatix.snmp.snmp2;
using zenvatix.utils;
using System;

namespace zenvatix.snmp.mibs
{
	public partial class MibOperations : java.io.Serializable, zenvatix.snmp.mibs.mibparser.MIBConstants
	{
		virtual public void  setMibFileExtension(System.String extension)
		{
			// New extensions go first, so they are tried before the defaults. Clearing extFlag
			// makes setExtensionName rebuild the list.
			extensionNames = extension + "," + extensionNames;
			extFlag = false;
		}
		public bool extFlag = false;
		public bool calledFromMibModule = false;
		public static bool errMsg = false;
		public bool justParse = true, overWrite = false, overWriteCMI = false;
		public bool isLoadedFromApplURL = false;
		public bool toBytes = false; //to print the string values in bytes
		public bool isDescRead = true;
		public bool endsWithCMI = false;
		public bool moduleParsed = false;
		public bool moduleFileNameMatch = true;
		public bool showImportedIndex = false;
		private bool searching = false;
		public bool h = false;
		public bool loadedFromJar = false;
		public bool displayHintFlag = false;
		public static bool loggingFlag;
		public bool loadDirect = false;
		public bool overWriteSer = false;
		public System.String extensionNames = "mib,txt,my";
		public System.String sfName = "";
		public System.String serializedFileName = "";
		public System.String mibFileDir = null;
		public System.String mibFileName = null;
		public System.String searchPath = null;
		public System.String moduleDefinition = null;
		public System.String cdsFile = null;
		public System.String cdsFileName = null;
		public System.String multipleRevision = "";
		public System.String revisionString = "-REVISION-";
		public java.util.Vector userLabel = null;
		public java.util.Vector searchPathDir = null;
		public java.util.Vector standardNodes = null;
		public java.util.Vector revisionFileNames = new java.util.Vector();
		public java.util.Vector multipleRevisionModuleNames = new java.util.Vector();
		public java.util.Vector moduleNameVector = null;
		public java.util.Vector loadedModules = new java.util.Vector();
		public java.util.Vector impModVect = new java.util.Vector();
		public java.util.Vector collectedModules = new java.util.Vector();
		public System.String[] extensionName = null;
		public MibNode[] starters = new MibNode[3];
		public ImportResolver resolver;
		public int[] oidNums = new int[] { 3, 6, 1, 1, 2, 3, 4, 6, 1, 1, 1, 2, 3, 10 };
		public java.io.File cmiFile = null;
		public java.util.Hashtable modNameDefnTable = new java.util.Hashtable();
		public const sbyte LENIENT = 0;
		public const sbyte NORMAL = 1;
		public const sbyte SERIOUS = 2;
		public const sbyte CRITICAL = 3;
		public java.sql.Statement stmt = null;
		public sbyte parsingLevel = 0;
		public sbyte importsParsingLevel = 0;
		public java.util.Hashtable entryTable = new java.util.Hashtable();
		public java.util.Hashtable genericTcList = new java.util.Hashtable(10);
		public java.util.Hashtable modules = new java.util.Hashtable(5);
		public java.util.Hashtable globalImports = null;
		public static java.util.Hashtable equivName = new java.util.Hashtable();
		public java.util.Hashtable errIndexTable = new java.util.Hashtable();
		public java.util.Hashtable errAugNotEntryTable = new java.util.Hashtable();
		public java.util.Hashtable errRecrAugEntryTable = new java.util.Hashtable();
		public java.util.Hashtable errOctetStrSizeTable = new java.util.Hashtable();
		public java.util.Hashtable errDispHintTable = new java.util.Hashtable();
		public java.util.Hashtable errNamesTable = new java.util.Hashtable();
		public java.util.Hashtable errDiffSizeTable = new java.util.Hashtable();
		public java.util.Hashtable errImpliedTable = new java.util.Hashtable();
		public java.util.Hashtable errTrapNumTable = new java.util.Hashtable();
		public java.util.Hashtable errInAppDefvalTable = new java.util.Hashtable();
		public sbyte[] checks;
		public sbyte[] removedChecks;
		public MibParserConstants mibParserConstants;
		public System.String applet = null;
		private sbyte[] writerVer = new sbyte[2];
		public static readonly sbyte[] readerVer = new sbyte[] { 1, 0 };
		public MibNode indxNode = null;
		public LeafSyntax syntax = null;
		private java.util.Hashtable allNodeList = new java.util.Hashtable();

		/// <returns> the search path of the mib files
		/// </returns>
		public virtual System.String getMibPath()
		{
			return searchPath;
		}

		/// <summary> Sets the search path of the mib files. The directories are separated by ';', '|',
		/// ',' or the path separator of the platform, e.g. "mibs;/usr/share/mibs". Imports that are not
		/// found beside the importing file are looked up in these directories in this order.
		/// </summary>
		/// <param name="path">the search path, or null for none
		/// </param>
		public virtual void  setMibPath(System.String path)
		{
			searchPath = null;
			searchPathDir = null;
			if (path != null && !String.Equals(path.Trim(), ""))
			{
				searchPath = path;
				searchPathDir = new java.util.Vector();
				java.util.StringTokenizer dirTokenz = new java.util.StringTokenizer(path, ";|," + System.IO.Path.PathSeparator);
				while (dirTokenz.hasMoreTokens())
				{
					System.String dir = dirTokenz.nextToken().Trim().Replace('\\', '/');
					if (String.Equals(dir, ""))
					{
						continue;
					}
					// The loaders join each directory directly to a file name, so it ends in '/'.
					if (!dir.EndsWith("/"))
					{
						dir = dir + "/";
					}
					searchPathDir.addElement(dir);
				}
			}
		}

		public bool throwFileNotFound = false;

		virtual public void  setThrowFileNotFound(bool value)
		{
			throwFileNotFound = value;
		}

		virtual public bool getThrowFileNotFound()
		{
			return throwFileNotFound;
		}

		public virtual void  setDebug(bool debug)
		{
			errMsg = debug;
		}

		public MibOperations()
		{
			stdNodes();
			initialiseEquivname();
			initialiseRoots();
			initialiseSyntaxes();
			mibParserConstants = new MibParserConstants();
			resolver = new ImportResolver(this);
		}

		/// <param name="fileName">the name of the mib file to be loaded.
		/// </param>
		public virtual MibModule loadMibModule(System.String fileName)
		{
			bool flag = isPerformanceLog(1);
			bool debugFlag = isDebugLog(1);
			long beginTime = (long) 0;

			System.Text.StringBuilder stringbuf;
			if (flag == true)
			{
				beginTime = java.lang.System.currentTimeMillis();
			}
			if (debugFlag == true)
			{
				stringbuf = new System.Text.StringBuilder(SnmpUtils.GetString("Input mib file is")).Append(" : ").Append(fileName);
				debugLogging("loadMibModule2", "MibOps", stringbuf.ToString());
			}

			// The parser's error table is shared and static. It is reset here so only messages
			// from this load are reported; it stays until the next load for getErrorMessages.
			MIBParser.errMsgTable = new java.util.Hashtable();
			MibModule retValue = loadModules(fileName);
			System.String thisName = null;
			// Post-validation runs for every module loaded by this call, including imports. Each
			// one is checked at the parsing level that applies to it.
			for (int i = 0; i < loadedModules.size(); i++)
			{
				thisName = (System.String) loadedModules.elementAt(i);
				postValidation(thisName);
			}
			// Default OIDs and OID strings are resolved only for the module named by the caller,
			// not for its imports.
			if (retValue != null)
			{
				resolveDefOID(retValue);
				updateOIDString(retValue);
			}
			// The messages are collected before removeErrorModules. That method may unload
			// modules, but it does not clear the message table used to build the text.
			System.String s = printErrorMessages();
			// Check the Parsing Level and filter the modules. 
			removeErrorModules();
			// loadedModules is reset before a possible throw, so a failed load does not leak
			// module names into the next call.
			loadedModules = new java.util.Vector();
			MIBParser.clearAll();
			// Any message at all makes the load fail, after the error state is cleared by free().
			if (!String.Equals(s, ""))
			{
				free();
				throw new MibException(s);
			}
			if (flag == true)
			{
				long endTime = java.lang.System.currentTimeMillis();
				performanceLogging("loadMibModule(String)", "MibOps", (endTime - beginTime));
			}
			if (debugFlag)
			{
				debugLogging("loadMibModule2", "MibOps", "");
			}

			// OIDs are indexed only after a load succeeds. collectedModules keeps each module from
			// being added to allNodeList twice.
			java.util.Enumeration iter = modules.elements();
			System.String currName;
			MibModule mod;
			while (iter.hasMoreElements())
			{
				mod = (MibModule) iter.nextElement();
				currName = mod.getName();
				if (!collectedModules.contains(currName))
				{
					collectOids(mod);
					collectedModules.addElement(currName);
				}
			}
			return retValue;
		}

		/// <param name="name">the name of the module to return
		/// </param>
		/// <returns> the named MibModule
		/// </returns>
		public virtual MibModule getMibModule(System.String name)
		{
			MibModule reqModule = null;
			MibModule mod;
			if (name != null)
			{
				mod = (MibModule) modules.get(name);
				if (mod != null && mod.isResolved())
				{
					reqModule = mod;
				}
			}
			return reqModule;
		}
		
		public virtual System.String getModuleNameDefinition(System.String file)
		{
			return getModuleNameDefinition(file, false);
		}

		/// <summary> Reads the names of the modules defined in a file, from their
		/// "NAME DEFINITIONS ::= BEGIN" headers. Comments and quoted strings are skipped.
		/// </summary>
		/// <param name="file">the path of the file, or a URL such as http://host/IF-MIB.mib
		/// </param>
		/// <param name="flag">if true, moduleNameVector is set to all the module names of the file.
		/// </param>
		/// <returns> the name of the first module in the file, or null when it defines none
		/// </returns>
		/// <exception cref="java.io.IOException">
		/// If the file cannot be read.
		/// </exception>
		public virtual System.String getModuleNameDefinition(System.String file, bool flag)
		{
			java.util.Vector names = new java.util.Vector();
			java.util.Vector tokens = new java.util.Vector();
			java.io.InputStream istr;
			// A name with a scheme, such as http: or file:, is read as a URL.
			if (System.Text.RegularExpressions.Regex.IsMatch(file, "^[A-Za-z][A-Za-z0-9+.-]+:"))
			{
				istr = new java.net.URL(file).openStream();
			}
			else
			{
				istr = new java.io.FileInputStream(file);
			}
			System.IO.StreamReader reader = new System.IO.StreamReader(istr, System.Text.Encoding.Latin1);
			System.String text = reader.ReadToEnd();
			reader.Close();
			
			// The text is cut into words, "::=" and single symbols. A comment runs from "--" to the
			// end of the line or to the next "--".
			int len = text.Length;
			int i = 0;
			while (i < len)
			{
				char c = text[i];
				if (c == '-' && i + 1 < len && text[i + 1] == '-')
				{
					i += 2;
					while (i < len && text[i] != '\n' && text[i] != '\r' && !(text[i] == '-' && i + 1 < len && text[i + 1] == '-'))
					{
						i++;
					}
					if (i < len && text[i] == '-')
					{
						i += 2;
					}
				}
				else if (c == '\"')
				{
					i = text.IndexOf('\"', i + 1);
					i = (i == -1) ? len : i + 1;
				}
				else if (System.Char.IsLetterOrDigit(c))
				{
					int start = i;
					while (i < len && (System.Char.IsLetterOrDigit(text[i]) || text[i] == '_' || (text[i] == '-' && !(i + 1 < len && text[i + 1] == '-'))))
					{
						i++;
					}
					tokens.addElement(text.Substring(start, i - start));
				}
				else if (c == ':' && i + 2 < len && text[i + 1] == ':' && text[i + 2] == '=')
				{
					tokens.addElement("::=");
					i += 3;
				}
				else
				{
					if (!System.Char.IsWhiteSpace(c))
					{
						tokens.addElement(c.ToString());
					}
					i++;
				}
			}
			
			// A module header is "NAME DEFINITIONS ::= BEGIN". The name may be followed by an OID in
			// braces, and tag defaults such as "IMPLICIT TAGS" may stand before "::=".
			for (int size = tokens.size(), t = 0; t < size; t++)
			{
				if (!String.Equals((System.String) tokens.elementAt(t), "DEFINITIONS"))
				{
					continue;
				}
				int n = t + 1;
				while (n < size && n < t + 3 && !String.Equals((System.String) tokens.elementAt(n), "::="))
				{
					n++;
				}
				if (n + 1 < size && String.Equals((System.String) tokens.elementAt(n), "::=") && String.Equals((System.String) tokens.elementAt(n + 1), "BEGIN"))
				{
					int p = t - 1;
					if (p >= 0 && String.Equals((System.String) tokens.elementAt(p), "}"))
					{
						while (p >= 0 && !String.Equals((System.String) tokens.elementAt(p), "{"))
						{
							p--;
						}
						p--;
					}
					if (p >= 0 && System.Char.IsLetter(((System.String) tokens.elementAt(p))[0]) && !names.contains(tokens.elementAt(p)))
					{
						names.addElement(tokens.elementAt(p));
					}
				}
			}
			if (flag)
			{
				moduleNameVector = names;
			}
			System.String retName = null;
			if (names.size() > 0)
			{
				retName = (System.String) names.elementAt(0);
			}
			return retName;
		}

		/// <returns> the first named MibModule that contains the specified node
		/// </returns>
		/// <param name="node">node being searched for
		/// </param>
		public virtual MibModule getMibModule(MibNode node)
		{
			MibModule reqModule = null;

			if (node != null)
			{
				reqModule = getMibModule(node.getModuleName());
			}

			return reqModule;
		}

		/// <returns> the list of loaded MibModule's
		/// </returns>
		public virtual java.util.Enumeration getMibModules()
		{
			return modules.elements();
		}

		public const int ALL_MESSAGES = 0;
		public const int WARNING_MESSAGES = 1;
		public const int SERIOUS_MESSAGES = 2;
		public const int CRITICAL_MESSAGES = 3;
		public static int allowedLevel = ALL_MESSAGES;
		
		public static void  setDebugMessageLevel(int level)
		{
			allowedLevel = level;
		}
		
		/// <param name="varName">the OID in human readable numbers. Numeric OID could also be used.
		/// </param>
		/// <exception cref="java.lang.IllegalArgumentException">
		/// If the mib module that contains the variable hasn't been loaded or, the varName identifies an SMI entity that is not a leaf.
		/// </exception>
		/// <exception cref="SnmpException">
		/// If the value is not valid.
		/// </exception>
		public virtual SnmpVarBind createVariableBinding(System.String varName, System.String[] indexes, System.String value)
		{
			bool flag = isPerformanceLog(1);
			bool debugFlag = isDebugLog(1);
			long beginTime = (long) 0;
			if (flag == true)
			{
				beginTime = java.lang.System.currentTimeMillis();
			}

			if (debugFlag == true)
			{
				System.String index_str = "";
				for (int z = 0; z < indexes.Length; z++)
				{
					index_str = index_str + indexes[z] + ",";
				}
				// This removes the trailing "," and one more character from the joined index list.
				// It assumes at least one index; with no indexes, Substring receives a negative
				// length.
				index_str = index_str.Substring(0, index_str.Length - 2);
				System.Text.StringBuilder strbuf = new System.Text.StringBuilder(SnmpUtils.GetString("varName")).Append(" : ").Append(varName).Append(" ").Append("indexes").Append(" : ").Append(index_str).Append(" ").Append("Value is").Append(" : ").Append(value);
				debugLogging("createVarBind", "MibOps", strbuf.ToString());
			}
			MibNode mib_node = getNode(varName);
			java.util.Vector indexList = mib_node.getIndexes(this);

			java.util.Vector varBindIndexes = new java.util.Vector();
			// indexes is defined so let us process according to the rules
			if (indexList != null)
			{
				// A table column needs exactly one value per INDEX object, in INDEX order. Each
				// value is converted with the syntax of the matching index node.
				if (indexes == null || indexes.Length != indexList.size())
				{
					if (debugFlag == true)
					{
						System.String debugStr = " Incorrect number of index values ";
						debugLogging("createVarBind", "MibOps", debugStr);
					}
					throw new java.lang.IllegalArgumentException(SnmpUtils.GetString("Incorrect number of Index values. OID:") + " " + varName);
				}
				for (int i = 0; i < indexes.Length; i++)
				{
					MibNode indexNode = (MibNode) indexList.elementAt(i);
					SnmpVar var = indexNode.getSyntax().createVariable(indexes[i]);
					varBindIndexes.addElement(var);
				}
			}
			else if (mib_node.isScalar())
			{
				SnmpOID tmpOid = new SnmpOID(mib_node.getNumberedOIDString() + ".0");
				SnmpVar tmpVar = mib_node.getSyntax().createVariable(value);
				// the index is .0 so this is correct
				return new SnmpVarBind(tmpOid, tmpVar);
			}

			//may throw a SnmpException
			SnmpVar var_1 = null;
			// A null value gives a binding with no variable, for example for a GET.
			if (value != null)
			{
				var_1 = mib_node.getSyntax().createVariable(value);
			}
			SnmpVarBind retVarBind = mib_node.createSnmpVarBind(varBindIndexes, var_1, indexList);
			if (flag == true)
			{
				long endTime = java.lang.System.currentTimeMillis();
				performanceLogging("createVariableBinding(String, String[], String)", "MibOps", (endTime - beginTime));
			}
			if (debugFlag == true)
			{
				System.String debugStr = null;
				if (retVarBind != null)
				{
					debugStr = retVarBind.ToString();
				}
				debugLogging("createVarBind", "MibOps", debugStr);
			}
			return retVarBind;
		}

		/// <param name="s">the SnmpOID in String
		/// </param>
		/// <returns> the SnmpOID
		/// </returns>
		public virtual SnmpOID getSnmpOID(System.String s)
		{
			bool flag = isPerformanceLog(1);
			bool debugFlag = isDebugLog(1);
			long beginTime = (long) 0;
			if (flag == true)
			{
				beginTime = java.lang.System.currentTimeMillis();
			}

			System.Text.StringBuilder strbuf;
			if (debugFlag == true)
			{
				strbuf = new System.Text.StringBuilder(SnmpUtils.GetString("Input string")).Append(" : ").Append(s);
				debugLogging("getSnmpOID1", "MibOps", strbuf.ToString());
			}
			SnmpOID ret = null;
			if (s != null && !String.Equals(s, ""))
			{
				ret = getSnmpOid(s, (MibModule) null);
			}
			if (flag == true)
			{
				long endTime = java.lang.System.currentTimeMillis();
				performanceLogging("getSnmpOID(String)", "MibOps", (endTime - beginTime));
			}
			if (debugFlag)
			{
				System.String debugStr = null;
				if (ret != null)
				{
					debugStr = ret.ToString();
				}
				debugLogging("getSnmpOID1", "MibOps", debugStr);
			}
			return ret;
		}

		/// <param name="oid">the OID
		/// </param>
		/// <returns> the Leaf Syntax of the OID
		/// </returns>
		public virtual LeafSyntax getLeafSyntax(SnmpOID oid)
		{
			bool flag = isPerformanceLog(1);
			bool debugFlag = isDebugLog(1);
			long beginTime = (long) 0;
			if (flag == true)
			{
				beginTime = java.lang.System.currentTimeMillis();
			}

			System.Text.StringBuilder stringbuf;
			if (debugFlag == true)
			{
				stringbuf = new System.Text.StringBuilder(SnmpUtils.GetString("Input OID")).Append(" : ").Append(oid);
				debugLogging("getLeafSyntax", "MibOps", stringbuf.ToString());
			}
			MibNode node = getMibNode(oid);
			LeafSyntax syntax = null;
			if (node != null)
			{
				syntax = node.getSyntax();
			}
			if (flag == true)
			{
				long endTime = java.lang.System.currentTimeMillis();
				performanceLogging("getLeafSyntax(SnmpOID)", "MibOps", (endTime - beginTime));
			}
			if (debugFlag == true)
			{
				System.String debugStr = null;
				if (syntax != null)
				{
					stringbuf = new System.Text.StringBuilder(SnmpUtils.GetString("The LeafSyntax")).Append(" : ").Append(syntax);
				}
				debugLogging("getLeafSyntax", "MibOps", debugStr);
			}
			return syntax;
		}

		/// <param name="oid">the OID as a Vector
		/// </param>
		/// <returns> MibNode. If it is not yet resolved, then it will be updated here.
		/// </returns>
		public virtual MibNode getMibNode(java.util.Vector oid)
		{
			bool flag = isPerformanceLog(1);
			bool debugFlag = isDebugLog(1);
			long beginTime = (long) 0;
			if (flag == true)
			{
				beginTime = java.lang.System.currentTimeMillis();
			}

			System.Text.StringBuilder strbuf;
			if (debugFlag == true)
			{
				strbuf = new System.Text.StringBuilder(SnmpUtils.GetString("The input Vector")).Append(" : ").Append(oid);
				debugLogging("getMibNodeVect", "MibOps", strbuf.ToString());
			}

			MibNode retNode = null;
			if (oid != null)
			{
				MibModule mod;
				java.util.Enumeration modEnum = modules.elements();
				while (modEnum.hasMoreElements())
				{
					mod = (MibModule) modEnum.nextElement();
					retNode = mod.getMibNode(oid);
					if (retNode != null)
					{
						break;
					}
				}
			}
			if (flag == true)
			{
				long endTime = java.lang.System.currentTimeMillis();
				performanceLogging("getMibNode(Vector)", "MibOps", (endTime - beginTime));
			}
			if (debugFlag == true)
			{
				System.String debugStr = null;
				if (retNode != null)
				{
					debugStr = retNode.ToString();
				}
				debugLogging("getMibNodeVect", "MibOps", debugStr);
			}

			return retNode;
		}

		/// <param name="pdu">pdu containing the SnmpVarBind's
		/// </param>
		/// <returns> a String displaying the SnmpVarBind(s)
		/// </returns>
		public virtual System.String varBindsToString(SnmpPDU pdu)
		{
			bool flag = isPerformanceLog(1);
			bool debugFlag = isDebugLog(1);
			long beginTime = (long) 0;
			if (flag == true)
			{
				beginTime = java.lang.System.currentTimeMillis();
			}

			System.String inputStr;
			if (debugFlag == true)
			{
				inputStr = SnmpUtils.GetString("Input is SnmpPDU");
				debugLogging("varBindsToStr", "MibOps", inputStr);
			}

			System.String retStr = null;
			if (pdu != null)
			{
				System.Text.StringBuilder strbuf = new System.Text.StringBuilder();
				strbuf.Append(SnmpUtils.GetString("SNMP PDU Variable Bindings:") + " \n");
				System.Collections.IEnumerator bindEnum = pdu.VariableBindings.GetEnumerator();
				while (bindEnum.MoveNext())
				{
					strbuf.Append(toTagString((SnmpVarBind) bindEnum.Current));
				}
				retStr = strbuf.ToString();
			}
			if (flag == true)
			{
				long endTime = java.lang.System.currentTimeMillis();
				performanceLogging("varBindsToString(SnmpPDU)", "MibOps", (endTime - beginTime));
			}
			if (debugFlag == true)
			{
				debugLogging("varBindsToStr", "MibOps", retStr);
			}
			return retStr;
		}

		/// <param name="pdu">pdu containing the SnmpVarBind's
		/// </param>
		/// <returns> a String displaying the Error SnmpVarBind(s)
		/// </returns>
		public virtual System.String getErrorString(SnmpPDU pdu)
		{
			bool flag = isPerformanceLog(1);
			bool debugFlag = isDebugLog(1);
			long beginTime = (long) 0;
			if (flag == true)
			{
				beginTime = java.lang.System.currentTimeMillis();
			}

			System.String inputStr;
			if (debugFlag == true)
			{
				inputStr = SnmpUtils.GetString("Input is SnmpPDU");
				debugLogging("getErrStr", "MibOps", inputStr);
			}

			System.Text.StringBuilder errorString = new System.Text.StringBuilder();
			// With no PDU-level error, only a version 2c response is scanned for per-binding
			// exceptions, where a binding's Errindex carries the exception code.
			if (pdu.Errstat == 0)
			{
				if (pdu.Version == 1)
				{
					System.Collections.IEnumerator bindEnum = pdu.VariableBindings.GetEnumerator();
					while (bindEnum.MoveNext())
					{
						int exceptionCode = 0;
						SnmpVarBind varBnd = (SnmpVarBind) bindEnum.Current;
						if ((exceptionCode = varBnd.Errindex) != 0)
						{
							errorString.Append(SnmpUtils.GetString("Error Indication in response:") + " " + SnmpException.ExceptionString((sbyte) exceptionCode));
							errorString.Append(toString(varBnd));
							errorString.Append("\n");
						}
					}
				}
			}
			else
			{
				errorString.Append("Error Status: " + SnmpException.ExceptionString((sbyte) pdu.Errstat) + "\n");
				errorString.Append("Error Index: " + pdu.Errindex + "\n");
				// Errindex is 1-based, so the errored binding is at Errindex - 1. A value of 0
				// names no binding.
				if (pdu.Errindex > 0)
				{
					errorString.Append(SnmpUtils.GetString("Errored Object ID:") + " " + toString(pdu.GetObjectID(pdu.Errindex - 1)) + "\n");
				}
			}
			System.String retStr = errorString.ToString();
			if (flag == true)
			{
				long endTime = java.lang.System.currentTimeMillis();
				performanceLogging("getErrorString(SnmpPDU)", "MibOps", (endTime - beginTime));
			}
			if (debugFlag == true)
			{
				debugLogging("getErrStr", "MibOps", retStr);
			}
			return retStr;
		}

		/// <param name="pdu">pdu being converted to a human readable String form
		/// </param>
		/// <returns> human readable String form
		/// </returns>
		public virtual System.String toByteString(SnmpPDU pdu)
		{
			toBytes = true;
			System.String ret = toString(pdu);
			toBytes = false;
			return ret;
		}

		/// <param name="varBind">varBind being converted to a human readable String form
		/// </param>
		/// <returns> human readable String form
		/// </returns>
		public virtual System.String toByteString(SnmpVarBind varBind)
		{
			toBytes = true;
			System.String ret = toString(varBind);
			toBytes = false;
			return ret;
		}

		/// <returns> human readable String form
		/// </returns>
		/// <param name="var">SnmpVar being converted to a human readable String form
		/// </param>
		/// <param name="oid">SnmpOID required for displaying the String in human readable form.
		/// </param>
		public virtual System.String toByteString(SnmpVar var, SnmpOID oid)
		{
			toBytes = true;
			System.String ret = toString(var, oid);
			toBytes = false;
			return ret;
		}

		/// <param name="pdu">pdu being converted to a human readable form
		/// </param>
		/// <returns> String containing the human readable form of the pdu
		/// </returns>
		public virtual System.String toString(SnmpPDU pdu)
		{
			bool flag = isPerformanceLog(1);
			bool debugFlag = isDebugLog(1);
			long beginTime = (long) 0;
			if (flag == true)
			{
				beginTime = java.lang.System.currentTimeMillis();
			}

			System.String inputStr;
			if (debugFlag == true)
			{
				inputStr = SnmpUtils.GetString("Input is SnmpPDU");
				debugLogging("toString1", "MibOps", inputStr);
			}

			System.Text.StringBuilder pduString = new System.Text.StringBuilder();
			if (pdu.Command == SnmpAPI.GET_REQ_MSG)
			{
				pduString.Append(SnmpUtils.GetString("SNMP Get Request PDU") + "\n");
			}
			else if (pdu.Command == SnmpAPI.GETNEXT_REQ_MSG)
			{
				pduString.Append(SnmpUtils.GetString("SNMP Get Next Request PDU") + "\n");
			}
			else if (pdu.Command == SnmpAPI.GET_RSP_MSG)
			{
				pduString.Append(SnmpUtils.GetString("SNMP Get Response PDU") + "\n");
			}
			else if (pdu.Command == SnmpAPI.SET_REQ_MSG)
			{
				pduString.Append(SnmpUtils.GetString("SNMP Set Request PDU") + "\n");
			}
			else if (pdu.Command == SnmpAPI.TRP_REQ_MSG)
			{
				pduString.Append(SnmpUtils.GetString("SNMP Trap PDU") + "\n");
			}
			else if (pdu.Command == SnmpAPI.GETBULK_REQ_MSG)
			{
				pduString.Append(SnmpUtils.GetString("SNMP Get Bulk Request PDU") + "\n");
			}
			else if (pdu.Command == SnmpAPI.INFORM_REQ_MSG)
			{
				pduString.Append(SnmpUtils.GetString("SNMP Inform Request Request PDU") + "\n");
			}
			else if (pdu.Command == SnmpAPI.TRP2_REQ_MSG)
			{
				pduString.Append(SnmpUtils.GetString("SNMP V2 Trap PDU") + "\n");
			}
			else if (pdu.Command == SnmpAPI.REPORT_MSG)
			{
				pduString.Append(SnmpUtils.GetString("SNMP Report PDU") + "\n");
			}
			else
			{
				pduString.Append(SnmpUtils.GetString("SNMP PDU (type unknown/unspecified)") + "\n");
			}
			// Version numbers follow the on-wire values: 0 is v1, 1 is v2c, and 2 is printed as
			// Version 2.
			if (pdu.Version == 0)
			{
				pduString.Append(SnmpUtils.GetString("SNMP Version: Version 1") + "\n");
			}
			else if (pdu.Version == 1)
			{
				pduString.Append(SnmpUtils.GetString("SNMP Version: Version 2C") + "\n");
			}
			else if (pdu.Version == 2)
			{
				pduString.Append(SnmpUtils.GetString("SNMP Version: Version 2") + "\n");
			}
			else
			{
				pduString.Append(SnmpUtils.GetString("SNMP Version:") + " " + pdu.Version + "\n");
			}

			// The host name is preferred. The address is printed only when no host name is set.
			if (pdu.RemoteHost != null)
			{
				pduString.Append(SnmpUtils.GetString("Remote Host:") + " " + pdu.RemoteHost + "\n");
			}
			else if ((object) pdu.Address != null)
			{
				pduString.Append(SnmpUtils.GetString("Remote Address:") + " " + pdu.Address + "\n");
			}

			pduString.Append(SnmpUtils.GetString("Remote Port:") + " " + pdu.RemotePort + "\n");
			pduString.Append(SnmpUtils.GetString("Community:") + " " + pdu.Community + "\n");
			pduString.Append(SnmpUtils.GetString("Request ID:") + " " + pdu.Reqid + "\n");
			pduString.Append(SnmpUtils.GetString("Timeout:") + " " + pdu.Timeout + "\n");
			pduString.Append("Retries: " + pdu.Retries + "\n");

			if (pdu.Command == SnmpAPI.TRP_REQ_MSG)
			{
				pduString.Append(SnmpUtils.GetString("Enterprise:") + " " + pdu.Enterprise + "\n");
				pduString.Append(SnmpUtils.GetString("Trap Type:") + " " + pdu.TrapType + "\n");
				pduString.Append(SnmpUtils.GetString("Specific Type:") + " " + pdu.SpecificType + "\n");
				pduString.Append(SnmpUtils.GetString("UpTime:") + " " + pdu.UpTime + "\n");
			}

			if (pdu.Command == SnmpAPI.GET_RSP_MSG)
			{
				pduString.Append(SnmpUtils.GetString("Round Trip Delay:") + " " + pdu.RoundTripDelay + " ms\n");
			}

			if (pdu.Errstat == 0)
			{
				pduString.Append(SnmpUtils.GetString("Error Status: no error") + "\n");
			}
			else
			{
				pduString.Append(SnmpUtils.GetString("Error Status:") + " " + SnmpException.ExceptionString((sbyte) pdu.Errstat) + "\n");
				pduString.Append(SnmpUtils.GetString("Error Index:") + " " + pdu.Errindex + "\n");
			}

			pduString.Append(varBindsToString(pdu));
			System.String retStr = pduString.ToString();
			if (flag == true)
			{
				long endTime = java.lang.System.currentTimeMillis();
				performanceLogging("toString(SnmpPDU)", "MibOps", (endTime - beginTime));
			}
			if (debugFlag == true)
			{
				debugLogging("toString1", "MibOps", retStr);
			}
			return retStr;
		}

		/// <param name="varbind">varbind which is being converted to a human readable String format
		/// </param>
		/// <returns> String containing the human readable form of the varbind
		/// </returns>
		public virtual System.String toString(SnmpVarBind varbind)
		{
			bool flag = isPerformanceLog(1);
			bool debugFlag = isDebugLog(1);
			long beginTime = (long) 0;
			if (flag == true)
			{
				beginTime = java.lang.System.currentTimeMillis();
			}

			System.String inputStr;
			if (debugFlag == true)
			{
				inputStr = SnmpUtils.GetString("Input is SnmpVarBind");
				debugLogging("toString2", "MibOps", inputStr);
			}

			System.String retVal = null;
			if (varbind != null)
			{
				SnmpVar var = varbind.Variable;
				SnmpOID oid = varbind.ObjectID;
				MibNode node = getMibNode(oid);
				System.Text.StringBuilder strbuf = new System.Text.StringBuilder(toShortString(oid, node)).Append(":-->");
				retVal = strbuf.Append(toString(var, oid, node, false)).ToString();
			}
			if (flag == true)
			{
				long endTime = java.lang.System.currentTimeMillis();
				performanceLogging("toString(SnmpVarBind)", "MibOps", (endTime - beginTime));
			}
			if (debugFlag == true)
			{
				debugLogging("toString2", "MibOps", retVal);
			}
			return retVal;
		}

		/// <param name="varbind">varbind being converted to a human readable String format
		/// </param>
		/// <returns> human readable String form.
		/// </returns>
		public virtual System.String toTagString(SnmpVarBind varbind)
		{
			bool flag = isPerformanceLog(1);
			bool debugFlag = isDebugLog(1);
			long beginTime = (long) 0;
			if (flag == true)
			{
				beginTime = java.lang.System.currentTimeMillis();
			}

			System.String inputStr;
			if (debugFlag == true)
			{
				inputStr = SnmpUtils.GetString("Input is varbind");
				debugLogging("toTagStr1", "MibOps", inputStr);
			}

			System.String retVal = null;
			if (varbind != null)
			{
				SnmpVar var = varbind.Variable;
				SnmpOID oid = varbind.ObjectID;
				System.Text.StringBuilder strbuf = new System.Text.StringBuilder();
				MibNode node = getNearestNode(oid);
				strbuf.Append(SnmpUtils.GetString("Object ID:") + " " + toString(oid, node) + "\n");
				strbuf.Append(var.TypeString + ": " + toString(var, oid, node, false) + "\n");
				retVal = strbuf.ToString();
			}
			if (flag == true)
			{
				long endTime = java.lang.System.currentTimeMillis();
				performanceLogging("toTagString(SnmpVarBind)", "MibOps", (endTime - beginTime));
			}
			if (debugFlag == true)
			{
				debugLogging("toTagStr1", "MibOps", retVal);
			}
			return retVal;
		}

		/// <param name="var">the SnmpVar or value part of the SnmpVarBind
		/// </param>
		/// <param name="oid">the OID part of the SnmpVarBind
		/// </param>
		/// <returns> the human readable format of thevalue part of the SnmpVarBind
		/// </returns>
		public virtual System.String toString(SnmpVar var, SnmpOID oid)
		{
			bool flag = isPerformanceLog(1);
			bool debugFlag = isDebugLog(1);
			long beginTime = (long) 0;
			if (flag == true)
			{
				beginTime = java.lang.System.currentTimeMillis();
			}

			System.String inputStr;
			if (debugFlag == true)
			{
				inputStr = "";
				debugLogging("toString3", "MibOps", inputStr);
			}
			System.String retVal = null;
			if (var != null)
			{
				retVal = toString(var, oid, (MibNode) null, true);
			}
			if (flag == true)
			{
				long endTime = java.lang.System.currentTimeMillis();
				performanceLogging("toString(SnmpVar, SnmpOID)", "MibOps", (endTime - beginTime));
			}
			if (debugFlag == true)
			{
				debugLogging("toString3", "MibOps", "");
			}
			return retVal;
		}

		/// <summary> Used to display a value in a human readable form, by the syntax of its node. An
		/// enumerated INTEGER shows its label and number, e.g. "up(1)". When the DISPLAY-HINT is
		/// enabled, INTEGER and OCTET STRING values are formatted by the display hint of their
		/// textual convention, e.g. 1234 with "d-2" gives "12.34". Other strings are shown as text,
		/// or in bytes when they are not printable or toByteString asked for it.
		/// </summary>
		/// <param name="var">the value
		/// </param>
		/// <param name="oid">the OID of the value
		/// </param>
		/// <param name="node">the node of the OID, or null
		/// </param>
		/// <param name="flag">if true and no node is given, the nearest node of the OID is used.
		/// </param>
		/// <returns> the human readable form of the value
		/// </returns>
		private System.String toString(SnmpVar var, SnmpOID oid, MibNode node, bool flag)
		{
			System.String retVal = null;
			if (var == null)
			{
				return null;
			}
			if (node == null && flag)
			{
				node = getNearestNode(oid);
			}
			LeafSyntax nodeSyntax = null;
			if (node != null)
			{
				nodeSyntax = node.getSyntax();
			}
			if (nodeSyntax != null)
			{
				System.String dh = null;
				// The display hint is that of the nearest textual convention in the chain of
				// syntaxes, e.g. DisplayString for a node whose syntax was imported by name.
				for (LeafSyntax tcSyntax = nodeSyntax; tcSyntax != null && (dh == null || String.Equals(dh, "")); tcSyntax = (tcSyntax.syntax == tcSyntax) ? null : tcSyntax.syntax)
				{
					dh = tcSyntax.getDisplayHint();
				}
				bool hint = displayHintFlag && dh != null && !String.Equals(dh.Trim(), "");
				sbyte type = nodeSyntax.getType();
				if (var is SnmpInt && type == 2)
				{
					int value = ((SnmpInt) var).IntValue();
					System.String label = null;
					if (nodeSyntax.isEnumerated())
					{
						label = nodeSyntax.getLabel(value);
					}
					if (label != null)
					{
						retVal = label + "(" + value + ")";
					}
					else if (hint && value != System.Int32.MinValue)
					{
						try
						{
							// integerDisplay places the decimal point among the digits of an int,
							// so a negative value is formatted without its sign (which
							// -2147483648 cannot lose; it is shown as it is).
							if (value < 0 && dh.StartsWith("d"))
							{
								retVal = "-" + integerDisplay(var.ToString().Substring(1), dh);
							}
							else
							{
								retVal = integerDisplay(var.ToString(), dh);
							}
						}
						catch (MibException)
						{
							retVal = null;
						}
					}
				}
				else if (var.GetType() == typeof(SnmpString) && type == 4 && hint && !toBytes && ((SnmpString) var).ToBytes().Length > 0)
				{
					try
					{
						// With the DISPLAY-HINT enabled, getVarString gives the octets as 'hh:hh',
						// which stringDisplay reads back.
						retVal = stringDisplay(getVarString(var, false), dh);
					}
					catch (MibException)
					{
						retVal = null;
					}
				}
			}
			if (retVal == null)
			{
				retVal = getVarString(var, false);
			}
			return retVal;
		}

		/// <param name="oid">SnmpOID being converted to human readable String format.
		/// </param>
		/// <returns> human leadable String form
		/// </returns>
		public virtual System.String toString(SnmpOID oid)
		{
			bool flag = isPerformanceLog(1);
			bool debugFlag = isDebugLog(1);
			long beginTime = (long) 0;
			if (flag == true)
			{
				beginTime = java.lang.System.currentTimeMillis();
			}

			System.Text.StringBuilder stringbuf;
			if (debugFlag == true)
			{
				stringbuf = new System.Text.StringBuilder(SnmpUtils.GetString("Input is SnmpOID")).Append(" : ").Append(oid);
				debugLogging("toString4", "MibOps", stringbuf.ToString());
			}
			System.String retStr = null;
			if (oid != null)
			{
				MibNode node = getNearestNode(oid);
				retStr = toString(oid, node);
			}
			if (flag == true)
			{
				long endTime = java.lang.System.currentTimeMillis();
				performanceLogging("toString(SnmpOID)", "MibOps", (endTime - beginTime));
			}
			if (debugFlag == true)
			{
				debugLogging("toString4", "MibOps", retStr);
			}
			return retStr;
		}

		/// <param name="oid">SnmpOID being converted to human readable String format
		/// </param>
		/// <returns> human readable String form of the SnmpOID
		/// </returns>
		public virtual System.String toShortString(SnmpOID oid)
		{
			return toShortString(oid, getMibNode(oid));
		}

		/// <param name="oid">the OID whose Instance String is required
		/// </param>
		/// <returns> the Instance String of the OID
		/// </returns>
		public virtual System.String getInstanceString(SnmpOID oid)
		{
			System.String ret = null;
			if (oid != null)
			{
				MibNode node = getMibNode(oid);
				if (node == null)
				{
					node = getNearestNode(oid);
				}
				if (node != null)
				{
					ret = getInstanceString(oid, node);
				}
			}
			return ret;
		}

		/// <param name="oid">SnmpOID whose Instance String is required
		/// </param>
		/// <param name="node">MibNode concerned
		/// </param>
		/// <returns> the Instance String of the OID
		/// </returns>
		public virtual System.String getInstanceString(SnmpOID oid, MibNode node)
		{
			bool flag = isPerformanceLog(1);
			bool debugFlag = isDebugLog(1);
			long beginTime = (long) 0;
			if (flag == true)
			{
				beginTime = java.lang.System.currentTimeMillis();
			}

			System.Text.StringBuilder strbuf;
			if (debugFlag == true)
			{
				strbuf = new System.Text.StringBuilder(SnmpUtils.GetString("Input is SnmpOID")).Append(" : ").Append(oid).Append(" ").Append("MibNode").Append(" : ").Append(node);
				debugLogging("getInstStr1", "MibOps", strbuf.ToString());
			}
			System.String retStr = null;
			if (node != null)
			{
				retStr = node.getNumberedOIDString();
				System.String tmp = oid.ToString();
				// The instance part is what remains after the node's numbered OID is removed as a
				// string prefix. For example, node ".1.3.6.1.2.1.1.1" and OID ".1.3.6.1.2.1.1.1.0"
				// give ".0". An equal OID gives "", and a non-prefix gives null.
				if (tmp.Length >= retStr.Length)
				{
					if (tmp.StartsWith(retStr))
					{
						retStr = tmp.Substring(retStr.Length);
					}
					else
					{
						retStr = null;
					}
				}
				else
				{
					retStr = null;
				}
			}
			if (flag == true)
			{
				long endTime = java.lang.System.currentTimeMillis();
				performanceLogging("getInstStr1", "MibOps", (endTime - beginTime));
			}
			if (debugFlag == true)
			{
				strbuf = new System.Text.StringBuilder(SnmpUtils.GetString("The instance string")).Append(" : ").Append(retStr);
				debugLogging("getInstStr1", "MibOps", strbuf.ToString());
			}
			return retStr;
		}

		/// <param name="oid">the OID whose corresponding MibNode is required
		/// </param>
		/// <returns> MibNode if exists
		/// </returns>
		public virtual MibNode getMibNode(SnmpOID oid)
		{
			bool flag = isPerformanceLog(1);
			bool debugFlag = isDebugLog(1);
			long beginTime = (long) 0;
			if (flag == true)
			{
				beginTime = java.lang.System.currentTimeMillis();
			}

			System.Text.StringBuilder strbuf;
			if (debugFlag == true)
			{
				strbuf = new System.Text.StringBuilder(SnmpUtils.GetString("Input is SnmpOID")).Append(" : ").Append(oid);
				debugLogging("getMibNode2", "MibOps", strbuf.ToString());
			}
			MibNode retNode = null;
			if (oid != null && oid.ToValue() != null)
			{
				System.String oidStr = oid.ToString();
				retNode = getNodeFromNumberedOID(oidStr);
			}
			if (flag == true)
			{
				long endTime = java.lang.System.currentTimeMillis();
				performanceLogging("getMibNode(SnmpOID)", "MibOps", (endTime - beginTime));
			}
			if (debugFlag == true)
			{
				System.String debugStr = null;
				if (retNode != null)
				{
					debugStr = retNode.getLabel();
				}
				debugLogging("getMibNode2", "MibOps", debugStr);
			}
			return retNode;
		}

		/// <param name="oid">Object Identifier
		/// </param>
		/// <returns> MibNode. For an Instance, it returns the MibNode of the Object type
		/// </returns>
		public virtual MibNode getNearestNode(SnmpOID oid)
		{
			bool flag = isPerformanceLog(1);
			bool debugFlag = isDebugLog(1);
			long beginTime = (long) 0;
			if (flag == true)
			{
				beginTime = java.lang.System.currentTimeMillis();
			}

			System.Text.StringBuilder stringbuf;
			if (debugFlag == true)
			{
				stringbuf = new System.Text.StringBuilder(SnmpUtils.GetString("Input is SnmpOID")).Append(" : ").Append(oid);
				debugLogging("getNearestNode", "MibOps", stringbuf.ToString());
			}
			if (oid == null)
			{
				return null;
			}

			MibNode retNode = null;
			MibNode temp, longestMatch = null;
			int longLength = 0;
			int[] tryOID = (int[]) oid.ToValue();

			java.util.Enumeration modEnum = modules.elements();
			while (modEnum.hasMoreElements())
			{
				temp = ((MibModule) modEnum.nextElement()).getNearestNode(tryOID);
				if (temp != null)
				{
					int templen = temp.getOID().Length;
					// A node shorter than the OID without a syntax is only a prefix match on a
					// non-leaf. The longest such node is remembered, and the search goes on in
					// case another module holds the leaf.
					if (templen < tryOID.Length)
					{
						if (temp.syntax == null)
						{
							if (templen > longLength)
							{
								longestMatch = temp;
								longLength = templen;
							}
							temp = null;
						}
						else
						{
							// A leaf that prefixes the OID, or a node as long as the OID, ends the
							// search at once. That node wins even if a longer non-leaf was seen
							// earlier.
							longestMatch = temp;
							break;
						}
					}
					else
					{
						longestMatch = temp;
						break;
					}
				}
			}
			retNode = longestMatch;
			if (flag == true)
			{
				long endTime = java.lang.System.currentTimeMillis();
				performanceLogging("getNearestNode(SnmpOID)", "MibOps", (endTime - beginTime));
			}
			if (debugFlag == true)
			{
				System.String debugStr = null;
				if (retNode != null)
				{
					debugStr = retNode.getLabel();
				}
				debugLogging("getNearestNode", "MibOps", debugStr);
			}
			return retNode;
		}

		/// <param name="enterprise">the enterprise OID for which the MibTrap has to be returned
		/// </param>
		/// <param name="genericType">The generic type value
		/// </param>
		/// <param name="specificType">the specific type value
		/// </param>
		/// <returns> MibTrap corresponding to the enterprise OID, generic type and specific type
		/// </returns>
		public virtual MibTrap getMibTrap(SnmpOID enterprise, int genericType, int specificType)
		{
			bool flag = isPerformanceLog(1);
			bool debugFlag = isDebugLog(1);
			long beginTime = (long) 0;
			if (flag == true)
			{
				beginTime = java.lang.System.currentTimeMillis();
			}

			System.Text.StringBuilder stringbuf;
			if (debugFlag == true)
			{
				stringbuf = new System.Text.StringBuilder(SnmpUtils.GetString("Input is enterprise OID")).Append(" : ").Append(enterprise).Append(" ").Append(SnmpUtils.GetString("genericType")).Append(" : ").Append(genericType).Append(" ").Append(SnmpUtils.GetString("specific Type")).Append(" : ").Append(specificType);
				debugLogging("getMibTrap", "MibOps", stringbuf.ToString());
			}

			MibTrap mibTrap = null;
			MibTrap tempMibTrap = null;
			System.String enterpriseString = null;
			System.String tempEnterpriseString = null;
			int trapValue = 0;
			java.util.Enumeration modEnum = modules.elements();
			MibModule tempModule;
			java.util.Enumeration tempEnum;
			while (modEnum.hasMoreElements())
			{
				tempModule = (MibModule) modEnum.nextElement();
				tempEnum = tempModule.trapList.elements();

				while (tempEnum.hasMoreElements())
				{
					tempMibTrap = (MibTrap) tempEnum.nextElement();
					if (enterprise != null)
					{
						enterpriseString = enterprise.ToString();
						tempEnterpriseString = tempMibTrap.getEnterprise().ToString();
						trapValue = tempMibTrap.getValue();
						if (String.Equals(enterpriseString, tempEnterpriseString))
						{
							// Traps whose enterprise is the snmp group are matched on the generic
							// type. All other enterprises match only enterpriseSpecific traps
							// (generic type 6) by their specific number.
							if (String.Equals(tempEnterpriseString, ".1.3.6.1.2.1.11"))
							{
								if (trapValue == genericType)
								{
									mibTrap = tempMibTrap;
									// The break leaves only this module's trap list. A match in a
									// module enumerated later replaces this one.
									break;
								}
							}
							else if (genericType == 6 && specificType == trapValue)
							{
								mibTrap = tempMibTrap;
								break;
							}
						}
					}
				}
			}
			if (flag == true)
			{
				long endTime = java.lang.System.currentTimeMillis();
				performanceLogging("getMibTrap(SnmpOID int, int)", "MibOps", (endTime - beginTime));
			}
			if (debugFlag == true)
			{
				stringbuf = new System.Text.StringBuilder(SnmpUtils.GetString("The trap")).Append(" : ").Append(mibTrap);
				debugLogging("getMibTrap", "MibOps", stringbuf.ToString());
			}

			return mibTrap;
		}

		/// <param name="trapoid">the SnmpOID corresponding to the required notification type.
		/// </param>
		/// <returns> the required notification type
		/// </returns>
		public virtual NotificationType getNotificationType(SnmpOID trapoid)
		{
			bool flag = isPerformanceLog(1);
			bool debugFlag = isDebugLog(1);
			long beginTime = (long) 0;
			if (flag == true)
			{
				beginTime = java.lang.System.currentTimeMillis();
			}

			System.Text.StringBuilder stringbuf;
			if (debugFlag == true)
			{
				stringbuf = new System.Text.StringBuilder(SnmpUtils.GetString("Input is enterprise OID")).Append(" : ").Append(trapoid);
				debugLogging("getNotificationType", "MibOps", stringbuf.ToString());
			}

			NotificationType notiTrap = null;
			System.String trapOIDString = trapoid.ToString();
			java.util.Enumeration modEnum = modules.elements();
			MibModule tempModule;
			java.util.Enumeration iter;
			while (modEnum.hasMoreElements())
			{
				tempModule = (MibModule) modEnum.nextElement();
				if (tempModule != null)
				{
					iter = tempModule.getDefinedNotificationTypes();
					while (iter.hasMoreElements())
					{
						notiTrap = (NotificationType) iter.nextElement();
						if (String.Equals(trapOIDString, notiTrap.getNumberedOIDString()))
						{
							return notiTrap;
						}
					}
				}
			}
			notiTrap = null;
			if (flag == true)
			{
				long endTime = java.lang.System.currentTimeMillis();
				performanceLogging("getNotificationType(SnmpOID oid)", "MibOps", (endTime - beginTime));
			}
			if (debugFlag == true)
			{
				stringbuf = new System.Text.StringBuilder(SnmpUtils.GetString("The notification type")).Append(" : ").Append(notiTrap);
				debugLogging("getNotificationType", "MibOps", stringbuf.ToString());
			}
			return notiTrap;
		}

		/// <param name="oidString">
		/// </param>
		/// <returns> MibNode.
		/// </returns>
		public virtual MibNode getMibNode(System.String oidString)
		{
			MibNode retNode = null;
			java.util.Enumeration modEnum;
			MibModule tempModule;
			if (oidString != null)
			{
				modEnum = modules.elements();
				while (modEnum.hasMoreElements())
				{
					tempModule = (MibModule) modEnum.nextElement();
					retNode = tempModule.getMibNode(oidString);
					// An imported copy of a node is passed over in favour of its defining module.
					// The value kept is the result from the last module looked at unless a
					// non-imported node stops the search.
					if ((retNode != null) && !retNode.isImportedNode())
					{
						break;
					}
				}
			}
			return retNode;
		}

		/// <param name="nodeLabel">the nodeLabel of the required MibNode
		/// </param>
		/// <param name="mib">the name of the module in which the MibNode is defined
		/// </param>
		/// <returns> the required MibNode
		/// </returns>
		public virtual MibNode getMibNode(System.String nodeLabel, System.String mib)
		{
			MibNode retNode = null;
			MibModule tempModule;
			tempModule = getMibModule(mib);
			if (tempModule != null)
			{
				retNode = tempModule.getMibNodeByName(nodeLabel);
			}
			return retNode;
		}

		/// <param name="nodes">Vector of node labels 
		/// </param>
		/// <returns> Vector of MibNodes
		/// </returns>
		public virtual java.util.Vector getNodesFromNames(java.util.Vector nodes)
		{
			java.util.Vector returnNodes = new java.util.Vector();
			java.util.Enumeration nodeEnum = nodes.elements();
			System.String nodeLabel;
			MibNode returnNode;
			while (nodeEnum.hasMoreElements())
			{
				nodeLabel = (System.String) nodeEnum.nextElement();
				// The "IMPLIED" keyword (7 characters) is removed from INDEX entries before the
				// lookup.
				if (nodeLabel.StartsWith("IMPLIED"))
					nodeLabel = nodeLabel.Substring(7);
				nodeLabel = nodeLabel.Trim();
				returnNode = getMibNode(nodeLabel);
				returnNodes.addElement(returnNode);
			}
			return returnNodes;
		}

		/// <param name="nodeList">String containing node names
		/// </param>
		/// <returns> Vector of MibNodes
		/// </returns>
		public virtual java.util.Vector getNodesFromString(System.String nodeList)
		{
			java.util.Vector returnNodes = null;
			java.util.Vector tempVector;
			java.util.StringTokenizer strTokeniz;
			if (nodeList != null)
			{
				tempVector = new java.util.Vector();
				strTokeniz = new java.util.StringTokenizer(nodeList, " ,\n\r\t");
				while (strTokeniz.hasMoreTokens())
				{
					tempVector.addElement(strTokeniz.nextToken());
				}
				returnNodes = getNodesFromNames(tempVector);
			}
			return returnNodes;
		}
		
		/// <param name="name">the name of the SMI syntax
		/// </param>
		/// <returns> the syntax
		/// </returns>
		public virtual LeafSyntax getSyntaxByName(System.String name)
		{
			LeafSyntax syntax = null;
			syntax = (LeafSyntax) genericTcList.get(name);
			java.util.Enumeration modEnum;
			MibModule tmod;
			if (syntax == null)
			{
				modEnum = modules.elements();
				while (modEnum.hasMoreElements())
				{
					tmod = (MibModule) modEnum.nextElement();
					syntax = (LeafSyntax) tmod.tcList.get(name);
					if (syntax != null)
					{
						break;
					}
				}
			}
			return syntax;
		}
		
		/// <returns> the number of modules that have been loaded
		/// </returns>
		public virtual int getModuleSize()
		{
			return modules.size();
		}

		/// <param name="module">the module to be unloaded
		/// </param>
		/// <returns> a boolean value representing the status of the unloading
		/// the module
		/// </returns>
		public virtual bool unloadMibModule(MibModule module)
		{
			bool retVal;
			if (unloadMibModule(module.getName()) == null)
			{
				retVal = false;
			}
			else
			{
				retVal = true;
			}
			return retVal;
		}

		/// <param name="name">the name of the module to be unloaded
		/// </param>
		/// <returns> the unloaded module
		/// </returns>
		public virtual MibModule unloadMibModule(System.String name)
		{
			// Nodes are removed from the OID index before the module itself, because
			// removeFromNodeList looks the module up by name.
			removeFromNodeList(name);
			MibModule retModule = (MibModule) modules.remove(name);
			if (retModule != null)
			{
				revisionFileNames.removeElement(retModule.filename);
			}
			return retModule;
		}

		/// <summary> Unloads all the loaded modules.</summary>
		public virtual void unloadAllMibModules()
		{
			java.util.Enumeration names = getMibModuleNames();
			while (names.hasMoreElements())
			{
				System.String name = (System.String) names.nextElement();
				removeFromNodeList(name);
				modules.remove(name);
			}
			revisionFileNames.removeAllElements();
		}

		/// <summary> User can add new label in the mib files using this method.
		/// 
		/// </summary>
		/// <param name="addLabel">the label to be added
		/// </param>
		public virtual void addLabel(System.String addLabel)
		{
			if (userLabel == null)
			{
				userLabel = new java.util.Vector();
			}
			userLabel.addElement(addLabel);
		}

		private bool ignoreSpecificControlCodes = true;

		public virtual bool getIgnoreSpecificControlCodes()
		{
			return ignoreSpecificControlCodes;
		}

		/// <summary> This method is used to set the flag that is used to ignore the sensitivity of
		/// some control codes while retrieving the MIB value for JSyntaxType OctetString.
		/// 
		/// </summary>
		/// <param name="specConCode">flag that specifies whether sensitive control codes must be ignored or not.
		/// 
		/// </param>
		public virtual void setIgnoreSpecificControlCodes(bool specConCode)
		{
			ignoreSpecificControlCodes = specConCode;
		}

		/// <summary> This method is used to set whether the description file is read while loading a module.
		/// 
		/// </summary>
		/// <param name="readFlag">flag that has to be set
		/// 
		/// </param>
		public virtual void setReadDesc(bool readFlag)
		{
			isDescRead = readFlag;
		}

		/// <summary> This method is used to get the information about the flag i.e whether the content can be extracted
		/// from the file.
		/// 
		/// </summary>
		/// <returns> flag Status of the flag.
		/// </returns>
		public virtual bool isReadDesc()
		{
			return isDescRead;
		}

		/// <summary> Returns the names of the loaded mib modules. </summary>
		public virtual java.util.Enumeration getMibModuleNames()
		{
			return modules.keys();
		}
		
		/// <summary> This method is used to encode the indexValues.</summary>
		/// <exception cref="java.lang.NumberFormatException">If there is a IP format error .</exception>
		public virtual System.String encodeInstanceString(java.util.Vector indexValue, java.util.Vector indexMibNodes)
		{
			bool flag = isPerformanceLog(1);
			bool debugFlag = isDebugLog(1);
			long beginTime = (long) 0;
			if (flag == true)
			{
				beginTime = java.lang.System.currentTimeMillis();
			}

			System.Text.StringBuilder stringbuf;
			if (debugFlag == true)
			{
				stringbuf = new System.Text.StringBuilder(SnmpUtils.GetString("The index value")).Append(" : ").Append(indexValue).Append(" ").Append(SnmpUtils.GetString("and the indexMibNodes")).Append(" : ").Append(indexMibNodes);
				debugLogging("encodeInstStr", "MibOps", stringbuf.ToString());
			}

			System.String outStr = null;

			if (indexValue != null && !indexValue.isEmpty())
			{
				// All index sub-identifiers are collected here, so the encoded instance can hold
				// at most 127 of them.
				int[] tmp = new int[127];
				int j = 0;
				int noSubIds = 0;
				bool omitLength = false;
				System.String parentStr = "";
				sbyte type = 0;
				System.String nodeStr = null;
				java.util.StringTokenizer st;
				int tmpP, tmpS;
				System.String subIdStr;
				sbyte[] tmp_b;
				int tmp_bl, i;

				for (int indxCntLim = indexMibNodes.size(), indxCnt = 0; indxCnt < indxCntLim; indxCnt++)
				{
					omitLength = false;
					nodeStr = (System.String) indexValue.elementAt(indxCnt);
					MibNode node = (MibNode) indexMibNodes.elementAt(indxCnt);
					type = node.getSyntax().getType();
					if (node.getParent() != null)
					{
						parentStr = node.getParent().getImpliedNode();
					}
					if (parentStr == null)
					{
						parentStr = "";
					}
					// When this node is the IMPLIED index of its parent, its length prefix is left
					// out (omitLength is true).
					if (node.getParent().isImplied() && String.Equals(parentStr, node.getLabel()))
					{
						omitLength = true;
					}
					// Index types other than OCTET STRING (4), IpAddress (64) and OBJECT
					// IDENTIFIER (6) are parsed as a number and give one sub-identifier each.
					if (type != 4 && type != 64 && type != 6)
					{
						tmp[j++] = new java.lang.Long(nodeStr).intValue();
					}
					else
					{
						if (type == 64)
						{
							// For IpAddress the dotted parts are written without a count. When the
							// syntax's equivalent name is NetworkAddress, a leading 1 is written
							// first.
							if (String.Equals(node.getSyntax().getEquivname(), "NetworkAddress"))
							{
								tmp[j++] = 1;
							}
							omitLength = true;
						}
						if (type == 64 || type == 6)
						{
							st = new java.util.StringTokenizer(nodeStr, ".");
							noSubIds = st.countTokens();
							if (!omitLength)
							{
								tmp[j++] = noSubIds;
							}
							for (tmpP = 0; tmpP < noSubIds; tmpP++)
							{
								tmp[j++] = new java.lang.Long(st.nextToken()).intValue();
							}
						}
						if (type == 4)
						{
							tmpP = 0;
							// An OCTET STRING index is written as its byte length followed by each
							// byte as 0..255. For example, "ab" gives "2.97.98", or "97.98" when
							// IMPLIED.
							tmp_b = com.ms.vjsharp.lang.StringImpl.getBytes(nodeStr);
							tmp_bl = tmp_b.Length;
							if (!omitLength)
							{
								tmp[j++] = tmp_bl;
							}
							for (tmpS = 0; tmpS < tmp_bl; tmpS++)
							{
								tmp[j++] = (tmp_b[tmpP++] & 0xff);
							}
						}
					}
				}
				subIdStr = "";
				for (i = 0; i < j; i++)
				{
					subIdStr = subIdStr + tmp[i] + ".";
				}

				// This drops the trailing '.' that was added after the last sub-identifier.
				outStr = subIdStr.Substring(0, subIdStr.Length - 1);
			}
			if (flag == true)
			{
				long endTime = java.lang.System.currentTimeMillis();
				performanceLogging("encodeInstanceString(Vector, Vector)", "MibOps", (endTime - beginTime));
			}
			if (debugFlag == true)
			{
				stringbuf = new System.Text.StringBuilder(SnmpUtils.GetString("The encoded instance String")).Append(" : ").Append(outStr);
				debugLogging("encodeInstStr", "MibOps", stringbuf.ToString());
			}

			return outStr;
		}

		public virtual void  setMultipleRevision(System.String revisionFileName)
		{
			multipleRevision = revisionFileName;
		}

		public virtual System.String getMultipleRevision()
		{
			return multipleRevision;
		}

		public virtual bool isMultipleRevision()
		{
			// True whenever a revision list has been set, meaning it is not "".
			return !String.Equals(getMultipleRevision(), "");
		}

		public virtual void  setShowImportedIndex(bool flag)
		{
			showImportedIndex = flag;
		}

		public virtual bool isShowImportedIndex()
		{
			return showImportedIndex;
		}
		
		/// <param name="fileName">the name of the mib file
		/// </param>
		/// <returns> the names of the modules defined in the file
		/// </returns>
		public virtual System.String[] getModuleNameDefinitions(System.String fileName)
		{
			System.Text.StringBuilder strbuf;
			bool flag = isPerformanceLog(1);
			bool debugFlag = isDebugLog(1);
			long beginTime = (long) 0;
			if (flag == true)
			{
				beginTime = java.lang.System.currentTimeMillis();
			}

			if (debugFlag == true)
			{
				strbuf = new System.Text.StringBuilder(SnmpUtils.GetString("The file name")).Append(" : ").Append(fileName);
				debugLogging("getModNameDefns", "MibOps", strbuf.ToString());
			}

			System.String[] retVal = null;
			System.String tempModuleNameDef = null;
			// Results are cached per file name, and the cache is cleared by free().
			retVal = (System.String[]) modNameDefnTable.get(fileName);
			if (retVal != null)
			{
				return retVal;
			}

			tempModuleNameDef = getModuleNameDefinition(fileName, true);

			// MIB names defined (may have multiple revisions)
			int moduleSize = moduleNameVector.size();
			// Every module defined in the file is listed when the parser found any. Otherwise the
			// single module name is used.
			if (moduleSize > 0)
			{
				retVal = new System.String[moduleSize];
				for (int y = 0; y < moduleSize; y++)
				{
					retVal[y] = (System.String) moduleNameVector.elementAt(y);
				}
			}
			else if ((tempModuleNameDef != null) && (moduleSize == 0))
			{
				retVal = new System.String[1];
				retVal[0] = tempModuleNameDef;
			}

			if (flag == true)
			{
				long endTime = java.lang.System.currentTimeMillis();
				performanceLogging("getModuleNameDefinitions(String)", "MibOps", (endTime - beginTime));
			}

			if (debugFlag == true)
			{
				System.String debugStr = null;
				if (retVal != null)
				{
					debugStr = "";
					for (int i = 0; i < retVal.Length; i++)
					{
						debugStr = debugStr + (retVal[i] + " ,");
					}
					debugStr = debugStr.Substring(0, debugStr.Length - 2);
				}
				debugLogging("getModuleNameDefns", "MibOps", debugStr);
			}
			if (retVal != null)
			{
				modNameDefnTable.put(fileName, retVal);
			}
			return retVal;
		}

		public virtual void  setParsingLevel(sbyte parsingLevel)
		{
			this.parsingLevel = parsingLevel;
		}

		public virtual void  setImportsParsingLevel(sbyte parsingLevel)
		{
			this.importsParsingLevel = parsingLevel;
		}

		public virtual void  registerParsingLevel(sbyte parsingLevel, sbyte[] checks)
		{
			mibParserConstants.registerParsingLevel(checks, parsingLevel);
		}

		public virtual void  addChecks(sbyte[] checks, sbyte parsingLevel)
		{
			mibParserConstants.addChecks(checks, parsingLevel);
		}

		public virtual void  removeChecks(sbyte[] checks, sbyte parsingLevel)
		{
			mibParserConstants.removeChecks(checks, parsingLevel);
			removedChecks = mibParserConstants.getRemoveChecks(parsingLevel);
		}

		public virtual sbyte getParsingLevel()
		{
			return parsingLevel;
		}

		public virtual sbyte getImportsParsingLevel()
		{
			return importsParsingLevel;
		}

		public virtual sbyte[] getChecks(sbyte parsingLevel)
		{
			return mibParserConstants.getChecks(parsingLevel);
		}

		public virtual java.util.Vector getErrorModuleNames()
		{
			System.String eModuleName = "";
			java.util.Vector errModuleNameVect = new java.util.Vector();
			java.util.Enumeration e = MIBParser.errMsgTable.keys();
			while (e.hasMoreElements())
			{
				eModuleName = (System.String) e.nextElement();
				errModuleNameVect.addElement(eModuleName);
			}
			return errModuleNameVect;
		}
		
		public virtual java.util.Vector getErrorMessages(System.String module)
		{
			java.util.Vector vec = new java.util.Vector();
			System.String str = "";
			sbyte errCode;
			java.util.Vector errVector = (java.util.Vector) MIBParser.errMsgTable.get(module);
			if (errVector != null)
			{
				// Entries come in pairs of a Byte code and a String text, so the loop steps by
				// two.
				for (int size = errVector.size(), i = 0; i < size; i++)
				{
					errCode = ((java.lang.Byte) errVector.elementAt(i++)).byteValue();
					str = (System.String) errVector.elementAt(i);
					MibErrorMessages error = new MibErrorMessages(errCode, str);
					vec.addElement(error);
				}
			}
			return vec;
		}
		
		/// <summary> This method is used to set the enable or disable flag of the 'DISPLAY-HINT'.</summary>
		/// <param name="flag">flag to set.
		/// </param>
		public virtual void  enableDisplayHint(bool flag)
		{
			displayHintFlag = flag;
		}
		
		/// <summary> This method is used to get the flag information of the 'DISPLAY-HINT'.</summary>
		public virtual bool isDisplayHintEnabled()
		{
			return displayHintFlag;
		}
		
		/// <summary> This method is used to get the values in bytes. If the value is a quoted hex string
		/// separated by ':', the corresponding bytes are returned, otherwise the bytes of the string.
		/// 
		/// </summary>
		/// <param name="finalValue"> String containing bytes to be returned.
		/// 
		/// </param>
		/// <returns> sbyte[] containig the bytes.
		/// 
		/// </returns>
		private sbyte[] getByteValues(System.String finalValue)
		{
			sbyte[] retVal;
			int tempLen, count;
			java.util.StringTokenizer st;
			int tokenCount;
			System.String tempString;
			
			// A value such as '0a:ff' in single quotes is read as colon-separated hex octets, so
			// "'0a:ff'" gives { 10, -1 }. Any other value is taken as the raw bytes of the string.
			if (finalValue.StartsWith("\'") && finalValue.EndsWith("\'"))
			{
				tempLen = finalValue.Length;
				finalValue = finalValue.Substring(1, tempLen - 2);
				st = new java.util.StringTokenizer(finalValue, ":");
				tokenCount = st.countTokens();
				retVal = new sbyte[tokenCount];
				
				for (count = 0; count < retVal.Length; count++)
				{
					// Each token gets a "0x" prefix so Integer.decode reads it as hex. byteValue
					// then keeps the low eight bits, so "ff" becomes -1.
					tempString = "0x" + st.nextToken();
					retVal[count] = java.lang.Integer.decode(tempString).byteValue();
				}
			}
			else
			{
				retVal = com.ms.vjsharp.lang.StringImpl.getBytes(finalValue);
			}
			return retVal;
		}
		
		/// <summary> This method is used to check the generic trap number of the traps whose enterprise
		/// is the snmp group; such traps are reported with their invalid trap number.
		/// </summary>
		private void checkGenericTrapNumber(java.util.Hashtable errTrapTable)
		{
			System.String tempStr = "";
			System.String finalString = "";
			System.String resetFinalString = "";
			System.String key = "";
			System.String trapVal = "";
			System.String trapName = "";
			SnmpOID enterprise = null;
			int lineNo = 0;
			int colNo = 0;
			int trapNum = 0;
			
			java.util.Vector errTrapVect = null;
			
			if (errTrapTable != null && !errTrapTable.isEmpty())
			{
				java.util.Enumeration keyEnum = errTrapTable.keys();
				
				while (keyEnum.hasMoreElements())
				{
					key = (System.String) keyEnum.nextElement();
					errTrapVect = (java.util.Vector) errTrapTable.get(key);
					for (int i = 0; i < errTrapVect.size(); i++)
					{
						// The records come in groups of five: name, line, column, enterprise and
						// number.
						trapName = (System.String) errTrapVect.elementAt(i++);
						lineNo = ((java.lang.Integer) errTrapVect.elementAt(i++)).intValue();
						colNo = ((java.lang.Integer) errTrapVect.elementAt(i++)).intValue();
						tempStr = errTrapVect.elementAt(i++).ToString();
						trapNum = ((java.lang.Integer) errTrapVect.elementAt(i)).intValue();
						enterprise = getSnmpOID(tempStr);
						if (String.Equals(enterprise.ToString(), ".1.3.6.1.2.1.11"))
						{
							// The trap number is reported only for traps whose enterprise resolves
							// to the snmp group.
							finalString = finalString + ("#" + lineNo) + "#" + colNo + "#The trap '" + trapName + "' has invalid trap number : " + trapNum;
							if (errTrapNumTable.containsKey(key))
							{
								resetFinalString = (System.String) errTrapNumTable.get(key);
								errTrapNumTable.remove(key);
								finalString = finalString + resetFinalString;
							}
							errTrapNumTable.put(key, finalString);
							finalString = "";
						}
					}
					errTrapTable.remove(key);
				}
			}
		}
		
		/// <summary> Used to get the extension Name preceeded by the '.'.  To get the extension names 
		/// that are  given by the user , directly access the variables.
		/// <seealso cref="setMibFileExtension(String)">.</seealso>
		/// </summary>
		private void  setExtensionName()
		{
			if (!extFlag)
			{
				// Both ',' and '.' separate names, so "mib,.txt" also works. For example,
				// "mib,txt,my" gives { "", ".mib", ".txt", ".my" }.
				java.util.StringTokenizer parser = new java.util.StringTokenizer(extensionNames, ",.", false);
				int i = 1;
				extensionName = new System.String[parser.countTokens() + 1];
				// The bare name is tried before any extension.
				extensionName[0] = "";
				while (parser.hasMoreTokens())
				{
					extensionName[(i++)] = "." + parser.nextToken();
				}
				extFlag = true;
			}
		}
		
		/// <summary> Used to set the flag indicationg whether the error needs to be printed or not.
		/// </summary>
		private void  setErrMsg(bool debug)
		{
			errMsg = debug;
		}
		
		/// <summary> Used to initialise the standard nodes.
		/// </summary>
		private void  stdNodes()
		{
			standardNodes = new java.util.Vector(14);
			standardNodes.addElement("org");
			standardNodes.addElement("dod");
			standardNodes.addElement("internet");
			standardNodes.addElement("directory");
			standardNodes.addElement("mgmt");
			standardNodes.addElement("experimental");
			standardNodes.addElement("private");
			standardNodes.addElement("snmpV2");
			standardNodes.addElement("enterprises");
			standardNodes.addElement("mib-2");
			standardNodes.addElement("snmpDomains");
			standardNodes.addElement("snmpProxys");
			standardNodes.addElement("snmpModules");
			standardNodes.addElement("transmission");
		}
		
		/// <summary> Used to fill the Augment nodes with the information of the nodes, they actually augment.</summary>
		public virtual void  getAugInfo()
		{
			java.util.Enumeration keyEnum = modules.keys();
			MibModule tmp;
			while (keyEnum.hasMoreElements())
			{
				System.String name = (System.String) keyEnum.nextElement();
				tmp = (MibModule) modules.get(name);
				getAugInfo(tmp);
			}
		}
		
		/// <summary> Used to fill the Augment nodes of the module with the information of the nodes, they actually augment.
		/// 
		/// </summary>
		/// <param name="mod">Mibmodule whose AUGMENTS clause has to be resolved.
		/// </param>
		public virtual void  getAugInfo(MibModule mod)
		{
			for (int j = 0; j < mod.augList.size(); j++)
			{
				MibNode node = (MibNode) mod.augList.elementAt(j);
				node.augmentNode = getMibNode(node.augmentStr);
				// The augmenting entry takes over the INDEX names of the entry it augments.
				node.indexNames = node.augmentNode.indexNames;
			}
		}
		
		/// <summary> Used to get the Module Name from the File Path.</summary>
		/// <param name="path">the name of the file.
		/// 
		/// </param>
		/// <returns> the name of the module that is present within the file.
		/// 
		/// </returns>
		private System.String getModuleNameFromPath(System.String path)
		{
			System.String temp = null;
			path = path.Replace('\\', '/');
			int slash = path.LastIndexOf("/");
			int cmiIndex = path.IndexOf(".cmi");
			if (cmiIndex == -1)
				cmiIndex = path.IndexOf(".CMI");
			if (slash != -1)
			{
				if (cmiIndex != -1)
				{
					temp = path.Substring(slash = slash + 1, cmiIndex - (slash));
				}
				else
				{
					temp = path.Substring(slash = slash + 1);
				}
			}
			else if (cmiIndex != -1)
			{
				temp = path.Substring(0, cmiIndex);
			}
			else
			{
				temp = path;
			}
			if (temp != null)
			{
				temp = temp.Trim();
				// Both internal suffixes are five characters, so they are cut before a trailing
				// quote is removed.
				if (temp.EndsWith("&#$*@") || temp.EndsWith("@*$#&"))
				{
					temp = temp.Substring(0, temp.Length - 5);
				}
				if (temp.EndsWith("\""))
				{
					temp = temp.Substring(0, temp.Length - 1);
				}
			}
			return temp;
		}
		
		/// <summary> This method is used to validate the Http Url.
		/// 
		/// </summary>
		/// <param name="httpUrl">HttpURLConnection object to be validated.
		/// 
		/// </param>
		/// <returns> boolean Value .true=> If the URL is a valid one.
		/// 
		/// </returns>
		private bool validateUrl(java.net.HttpURLConnection httpUrl)
		{
			bool retVal;
			if (httpUrl.getResponseCode() != 200)
			{
				retVal = false;
			}
			else
			{
				retVal = true;
			}
			return retVal;
		}
		
		/// <summary> Used to log the debug messages based on the message class.
		/// also based on the value of <code>allowedLevel</code>
		/// A message is considered passed iff the message class is greater than or equal to the
		/// value of the allowedLevel
		/// Messages will be printed if the message is allowed & errMsg is true
		/// </summary>
		public static void  debugPrint(System.String msg, int msgClass)
		{
			// A message is printed only if its class is at least allowedLevel and errMsg is set.
			if (msgClass >= allowedLevel)
			{
				if (errMsg == true)
				{
					printLogMessage(msg, 1);
				}
			}
		}
		
		/// <param name="s">the SnmpOID in String
		/// </param>
		/// <returns> the SnmpOID
		/// </returns>
		public virtual SnmpOID getNumericOID(System.String s)
		{
			SnmpOID retOID = null;
			if (s == null || String.Equals(s.Trim(), ""))
				return null;
			retOID = new SnmpOID(s);
			if (retOID.ToValue() == null)
				return null;
			return retOID;
		}
		
		/// <summary> Used to display OID in a user understandable format.</summary>
		/// <param name="oid">SnmpOID to be displayed.
		/// </param>
		/// <param name="node">MibNode corresponding to the OID.
		/// 
		/// </param>
		/// <returns> the String format of the OID.
		/// 
		/// </returns>
		public virtual System.String toString(SnmpOID oid, MibNode node)
		{
			System.String retStr = null;
			if (node == null)
			{
				retStr = oid.ToString();
			}
			else
			{
				retStr = node.getOIDString() + getInstanceString(oid, node);
			}
			return retStr;
		}
		
		/// <summary> Method to display Subids that are >  Integer.MAX_VALUE
		/// </summary>
		private System.String subidString(int subid)
		{
			// Sub-identifiers are unsigned 32-bit values kept in an int. The low 31 bits are kept
			// and 2^31 is added back when the sign bit is set, so -1 prints as 4294967295.
			long value = ((long) subid) & 0x7fffffffL;
			if (subid < 0)
				value += 0x80000000L;
			return java.lang.Long.toString(value);
		}
		
		/// <summary> Used to Display messages by printing it to the console. Should be used by all user level classes.</summary>
		public static void  debugPrint(System.String debugOutput)
		{
			if (errMsg == true)
			{
				debugPrint(debugOutput, ALL_MESSAGES);
			}
		}
		
		private System.String toShortString(SnmpOID oid, MibNode node)
		{
			System.String retStr = null;
			if (oid != null)
			{
				if (node == null)
				{
					retStr = oid.ToString();
				}
				else
				{
					retStr = node.getLabel() + getInstanceString(oid, node);
				}
			}
			return retStr;
		}
		
		/// <summary> Used to convert a String representation of OID into a Vector form of OID.</summary>
		/// <param name="s">the OID string
		/// 
		/// </param>
		/// <returns> a Vector representation
		/// 
		/// </returns>
		public virtual java.util.Vector toVector(System.String s)
		{
			java.util.StringTokenizer t;
			java.util.Vector tVector = new java.util.Vector();

			// An OID without a leading '.' is taken as relative to SnmpAPI.Standard_Prefix.
			if (s[0] != '.')
			{
				s = SnmpAPI.Standard_Prefix + s;
			}

			t = new java.util.StringTokenizer(s, ".");
			
			while (t.hasMoreTokens())
			{
				tVector.addElement(t.nextToken());
			}
			return tVector;
		}
		
		/// <summary> Used to convert an OID given in labels, numbers or both into an SnmpOID, e.g.
		/// "ifDescr", "ifDescr.5", ".iso.org.dod.internet", "interfaces.ifTable.1.2" or
		/// ".1.3.6.1.2.1.1.1.0". Numbers without a leading '.' are relative to
		/// SnmpAPI.Standard_Prefix, as in toVector; a name that starts with a label is absolute.
		/// Each label gives the OID of its node, and the numbers after it are added to it.
		/// </summary>
		/// <param name="oid">the OID string
		/// </param>
		/// <param name="module">the module whose labels are used, or null for all the loaded modules.
		/// </param>
		/// <returns> the SnmpOID, or null if a label is not found
		/// </returns>
		public virtual SnmpOID getSnmpOid(System.String oid, MibModule module)
		{
			if (oid == null || String.Equals(oid = oid.Trim(), ""))
			{
				return null;
			}
			if (!java.lang.Character.isDigit(oid[0]) && oid[0] != '.')
			{
				oid = "." + oid;
			}
			java.util.Vector oidVector = toVector(oid);
			// The labels read since the last number, which must name the parents of the next label.
			java.util.Vector labels = new java.util.Vector();
			java.util.Vector subids = new java.util.Vector();
			for (int size = oidVector.size(), i = 0; i < size; i++)
			{
				System.String token = ((System.String) oidVector.elementAt(i)).Trim();
				if (token.Length > 0 && isNumber(token))
				{
					// Sub-ids up to 4294967295 are kept in an int, as SnmpOID keeps them.
					long subid;
					if (!System.Int64.TryParse(token, out subid) || subid > 0xFFFFFFFFL)
					{
						return null;
					}
					subids.addElement((int) subid);
					labels = new java.util.Vector();
					continue;
				}
				labels.addElement(token);
				MibNode node = null;
				if (module == null)
				{
					node = getMibNode(token, labels, labels.size() - 1);
				}
				else
				{
					node = (MibNode) module.nodeList.get(token);
					if (node != null && findCorrectNode(node, labels, labels.size() - 1))
					{
						node = null;
					}
				}
				if (node == null)
				{
					node = getStarterNode(token);
				}
				if (node == null)
				{
					return null;
				}
				subids = new java.util.Vector();
				int[] nodeOid = node.getOID();
				for (int j = 0; j < nodeOid.Length; j++)
				{
					subids.addElement(nodeOid[j]);
				}
			}
			if (subids.isEmpty())
			{
				return null;
			}
			int[] oidArray = new int[subids.size()];
			for (int i = 0; i < oidArray.Length; i++)
			{
				oidArray[i] = (int) subids.elementAt(i);
			}
			return new SnmpOID(oidArray);
		}
		
		/// <summary> Used to get the MibNode depending on its label, with its OID & the position of the OID.
		/// 
		/// </summary>
		/// <param name="nodeLabel">label of MibNode.
		/// </param>
		/// <param name="oidVector">OID of MibNode.
		/// </param>
		/// <param name="node_pos">node_pos position of node
		/// 
		/// </param>
		/// <returns> MibNode corresponding to the parameters given.
		/// 
		/// </returns>
		private MibNode getMibNode(System.String nodeLabel, java.util.Vector oidVector, int node_pos)
		{
			MibNode tempNode;
			if (nodeLabel == null)
				return null;
			java.util.Enumeration modEnum = modules.elements();
			while (modEnum.hasMoreElements())
			{
				MibModule nodeMod = (MibModule) modEnum.nextElement();
				
				if (errMsg)
				{
					printLogMessage(SnmpUtils.GetString("Searching in module") + " " + nodeMod.getName() + " " + SnmpUtils.GetString("for") + " " + nodeLabel, 2);
				}
				
				if ((tempNode = (MibNode) nodeMod.nodeList.get(nodeLabel)) != null)
				{
					// findCorrectNode returns true when the node's ancestors do not match the
					// labels before node_pos, so a same-named node under a different parent is
					// skipped.
					if (findCorrectNode(tempNode, oidVector, node_pos))
					{
						continue;
					}
					if (errMsg)
					{
						printLogMessage(SnmpUtils.GetString("Found node") + " " + tempNode.toTagString(), 2);
					}
					return tempNode;
				}
			}
			if (errMsg)
			{
				printLogMessage(SnmpUtils.GetString("Couldn't find it"), 2);
			}
			return null;
		}
		
		/// <summary> Used to find whether a nodelabel is repeated.</summary>
		private bool findCorrectNode(MibNode tempNode, java.util.Vector oidVector, int node_pos)
		{
			MibNode ancestor = tempNode.getParent();
			// The root labels iso and ccitt have no parents to compare, so they always match.
			if ((oidVector != null) && (!(String.Equals(tempNode.getLabel(), "iso"))) && (!(String.Equals(tempNode.getLabel(), "ccitt"))))
			{
				// The labels before node_pos are compared upward against the node's parents, one
				// level per step.
				for (int i = node_pos - 1; i >= (0); i--)
				{
					// A label above the topmost parent cannot match.
					if (ancestor == null)
						return true;
					if (!(String.Equals(ancestor.getLabel(), (System.String) oidVector.elementAt(i))))
						return true;
					ancestor = ancestor.getParent();
				}
			}
			return false;
		}
		
		public virtual MibNode getStarterNode(int subid)
		{
			if (subid > 2 || subid < 0)
				return null;
			return starters[subid];
		}
		
		public virtual MibNode getStarterNode(System.String nodeLabel)
		{
			// ccitt, iso and joint-iso-ccitt are the roots 0, 1 and 2, stored in starters at those
			// positions.
			if (String.Equals(nodeLabel, "iso"))
				return starters[1];
			else if (String.Equals(nodeLabel, "ccitt"))
				return starters[0];
			else if (String.Equals(nodeLabel, "joint-iso-ccitt"))
				return starters[2];
			return null;
		}
		
		private bool isNumber(System.String str)
		{
			bool isNum = true;
			if (String.Equals(str, " "))
			{
				return isNum;
			}
			for (int i = 0; i < str.Length; i++)
			{
				char c = str[i];
				if (!(java.lang.Character.isDigit(c)))
				{
					isNum = false;
					break;
				}
			}
			return isNum;
		}
		
		/// <summary> Used to post validate all checks that have to be done after all the modules have been loaded.</summary>
		/// <exception cref="MibException">
		/// </exception>
		private void  postValidation(System.String moduleNow)
		{
			// Modules pulled in as imports use the imports parsing level. The module asked for
			// uses the main parsing level.
			if (impModVect.contains(moduleNow))
			{
				MIBParser.setChecks(getChecks(importsParsingLevel));
			}
			else
			{
				MIBParser.setChecks(getChecks(parsingLevel));
			}
			bool debugFlag = isDebugLog(1);
			
			// The semantic checks run only when sources are being parsed, not when compiled
			// modules are only read.
			if (justParse == true || overWriteCMI == true)
			{
				// Negative numbers and small positive numbers are check codes. Each check runs
				// only if the active level contains that code.
				if (MIBParser.containsCheck(MibParserConstants.CHECK_SEQUENCE_CONSTRUCT))
					checkSequenceConstruct(moduleNow);
				if (MIBParser.containsCheck(MibParserConstants.CHECK_IMPLIED_NODE_TYPE))
					this.checkImpliedIndices(MIBParser.getImpliedIndexTable());
				if (MIBParser.containsCheck(MibParserConstants.CHECK_GENERIC_TRAP_NUMBER))
					this.checkGenericTrapNumber(MIBParser.getErrTrapNumber());
				
				try
				{
					if (MIBParser.containsCheck(MibParserConstants.CHECK_CREATION_REQUIRES))
						MIBParser.checkVariation(moduleNow);
					if (MIBParser.containsCheck(MibParserConstants.CHECK_ACCESS_FOR_CREATION_REQUIRES))
						MIBParser.checkCreationRequires(moduleNow);
					if (MIBParser.containsCheck(MibParserConstants.CHECK_MIN_ACCESS_CONSTRUCT))
						MIBParser.checkMinAccess(moduleNow);
					if (MIBParser.containsCheck(MibParserConstants.CHECK_NT_OBJECTS_ACCESS))
						MIBParser.checkAccessForNtObjects(moduleNow);
					if (MIBParser.containsCheck(MibParserConstants.CHECK_MIN_MAX_ACCESS))
						MIBParser.checkMaxAndMinAccess(moduleNow);
					if (MIBParser.containsCheck(MibParserConstants.CHECK_FOR_SCALAR_INDEX))
						this.checkIndices(MIBParser.getIndexTable());
					if (MIBParser.containsCheck(MibParserConstants.CHECK_INVALID_OID_DEFVAL))
						MIBParser.checkInvalidOIDDefVal(moduleNow);
					if (MIBParser.containsCheck(MibParserConstants.CHECK_ENTERPRISE_VALUE))
						MIBParser.checkEnterpriseValue(moduleNow);
					if (MIBParser.containsCheck(MibParserConstants.CHECK_ENTRY_IN_AUGMENTS_CONSTRUCT))
						this.checkAugments(MIBParser.getAugmentsTable(), MibParserConstants.CHECK_ENTRY_IN_AUGMENTS_CONSTRUCT, moduleNow);
					if (MIBParser.containsCheck(MibParserConstants.CHECK_RECURSIVE_AUGMENTS_CONSTRUCT))
						this.checkAugments(MIBParser.getRecAugTable(), MibParserConstants.CHECK_RECURSIVE_AUGMENTS_CONSTRUCT, moduleNow);
					if (MIBParser.containsCheck(MibParserConstants.CHECK_OID_OIDY_DEFVAL))
						MIBParser.checkObjIdfyDefVal(moduleNow);
					if (MIBParser.containsCheck(MibParserConstants.CHECK_TABLE_NAMING_CONVENTION))
						this.checkSequenceEntryAndTableNames(MIBParser.getTableAndSequence(), MIBParser.getEntryAndSequence());
					if (MIBParser.containsCheck(MibParserConstants.CHECK_DISPLAY_HINT_FORMAT))
						this.checkDisplayHint(MIBParser.getDispHintTable());
					if (MIBParser.containsCheck(MibParserConstants.CHECK_SIZE_FOR_OCTET_STRING))
						this.checkOctetString(MIBParser.getOctetStringTable());
					// The collected messages are moved into the parser's table last, after every
					// check for this module has added its entries.
					callPutErrorMessages(moduleNow);
				}
				catch (zenvatix.snmp.mibs.mibparser.ParseException e)
				{
					if (debugFlag)
					{
						System.String debugStr = SnmpUtils.GetString("Parsing error");
						debugLogging("loadMibModule2", "MibOps", debugStr);
					}
					throw new MibException(e.getMessage());
				}
			}
		}
		
		/// <summary> Used to load MibsModules.</summary>
		/// <param name="fileName">the path of the module.
		/// 
		/// </param>
		/// <returns> the MibModule loaded.
		/// 
		/// </returns>
		private MibModule loadModules(System.String fileName)
		{
			bool debugFlag = isDebugLog(1);
			bool endsWithStandardImport = false;
			moduleFileNameMatch = true;
			moduleParsed = false;
			//Check for user specific parsing checks.
			fileName = checkFileName(fileName);
			java.io.InputStream compiledMib = null;
			java.io.InputStream descFile = null;
			if (fileName == null)
			{
				return null;
			}
			System.String moduleName = null;
			System.String errorMessage;
			
			// The "&#$*@" suffix marks a file requested as an IMPORT. It selects the imports
			// parsing level and lets the module name be taken from the path.
			if (fileName.EndsWith("&#$*@"))
			{
				moduleName = getModuleNameFromPath(fileName);
				endsWithStandardImport = true;
				checks = getChecks(importsParsingLevel);
			}
			else
			{
				checks = getChecks(parsingLevel);
			}
			
			fileName = getFileName(fileName);
			
			errorMessage = "Could not find the file : " + fileName;
			if (searchPath != null)
			{
				errorMessage = "Could not find the file in the SearchPath specified : " + fileName;
			}
			System.Object[] objArray = new System.Object[4];
			objArray[0] = fileName;
			objArray[1] = compiledMib;
			objArray[2] = descFile;
			objArray[3] = moduleName;
			// findFile fills slot 0 with the resolved path, or "" when the file was not found.
			// Slots 1 and 2 get the compiled and description streams.
			objArray = findFile(objArray);
			fileName = (System.String) objArray[0];
			if (String.Equals(fileName, ""))
			{
				if (debugFlag)
				{
					System.String debugStr = SnmpUtils.GetString("Invalid file name");
					debugLogging("loadMibModule2", "MibOps", debugStr);
				}
				throw new java.io.FileNotFoundException(SnmpUtils.GetString(errorMessage));
			}
			MibModule thisMod = loadmibmodule(objArray);
			if (!loadedModules.contains(thisMod.getName()))
			{
				loadedModules.addElement(thisMod.getName());
			}
			// A file may define several modules. Each one is recorded as loaded so that
			// post-validation covers all of them.
			System.String[] thisModuleNames = getModuleNameDefinitions(thisMod.getFileName());
			for (int i = 0; i < thisModuleNames.Length; i++)
			{
				System.String tempModName = thisModuleNames[i];
				System.String thisModName = thisMod.getName();

				if (thisModuleNames[i] != null)
				{
					// When compiled modules are being read instead of sources, a module named in
					// the file but not yet registered is loaded from its .cmi in the same
					// directory.
					if (!justParse && !overWrite && (!modules.containsKey(tempModName)))
					{
						/* fileName is filePath and not the module name */
						thisMod = loadModules(mibFileDir + tempModName + ".cmi");
					}
					if (!loadedModules.contains(tempModName))
					{
						loadedModules.addElement(tempModName);
					}
					if (isMultipleRevision())
					{
						int sIndx = thisModName.IndexOf(revisionString);
						if (sIndx != -1 && String.Equals(tempModName, thisModName.Substring(0, sIndx)))
						{
							tempModName = thisModName;
						}
					}
				}
			}
			if (thisMod != null)
			{
				// Children and compliance syntaxes are dropped from the returned module before it
				// is returned.
				thisMod.removeChildren();
				thisMod.removeModuleComplianceSyntax();
			}
			if (endsWithStandardImport)
			{
				impModVect.addElement(thisMod.getName());
			}
			return thisMod;
		}
		
		/// <summary> Used to look up for a previously loaded mib module in the global imports.</summary>
		/// <param name="mName">the module name of the module which has to be returned.
		/// 
		/// </param>
		/// <returns> the MibModule with the name mName
		/// 
		/// </returns>
		public virtual MibModule getModuleFromGlobalImports(System.String mName)
		{
			if (globalImports != null)
			{
				java.util.Enumeration keyEnum = globalImports.keys();
				while (keyEnum.hasMoreElements())
				{
					System.String key = (System.String) keyEnum.nextElement();
					// The module's own entry is skipped. Only modules registered under another
					// importer's key are returned.
					if (String.Equals(key, mName))
						continue;
					java.util.Vector tVectr = (java.util.Vector) globalImports.get(key);
					for (int i = 0; i < tVectr.size(); i++)
					{
						MibModule tModule = (MibModule) tVectr.elementAt(i);
						if (String.Equals(tModule.getName(), mName))
						{
							return tModule;
						}
					}
				}
			}
			return null;
		}
		
		/// <summary> This method is used to check whether the writer version is equal to the reader version.</summary>
		/// <param name="inp">the stream of the compiled mib file
		/// </param>
		/// <param name="descInp">the stream of the description file.
		/// 
		/// </param>
		/// <exception cref="java.io.IOException">
		/// 
		/// </exception>
		/// <returns> always true; a mismatch is only reported
		/// </returns>
		public virtual bool isVersionOk(java.io.DataInputStream inp, java.io.DataInputStream descInp)
		{
			// A version mismatch is only printed. Loading always continues.
			inp.read(writerVer);
			if (writerVer[0] != readerVer[0] || writerVer[1] != readerVer[1])
			{
				debugPrint(SnmpUtils.GetString("Writer version :") + (int) writerVer[0] + "." + (int) writerVer[1]);
				debugPrint(SnmpUtils.GetString("Reader version :") + (int) readerVer[0] + "." + (int) readerVer[1]);
				debugPrint(SnmpUtils.GetString("Writer version doesn't match reader version \nContinuing anyway..."));
			}
			return true;
		}
		
		/// <summary> This method is used to read the module name.
		/// 
		/// </summary>
		/// <param name="inp">is a DataInputStream
		/// 
		/// </param>
		/// <exception cref="java.io.IOException">
		/// 
		/// </exception>
		public virtual System.String readMibModuleName(java.io.DataInputStream inp)
		{
			System.String name = inp.readUTF();
			debugPrint(SnmpUtils.GetString("Module Name :") + name);
			
			return name;
		}
		
		/// <summary> Used to read the module name through the MibOperations .</summary>
		/// <param name="istr">is a DataInputStream.
		/// </param>
		/// <exception cref="java.io.IOException">
		/// </exception>
		public virtual System.String readInitialisers(java.io.DataInputStream istr)
		{
			return readMibModuleName(istr);
		}
		
		/// <param name="varName">the OID in human readable numbers. Numeric OID could also be used.
		/// </param>
		/// <exception cref="java.lang.IllegalArgumentException">
		/// If the mib module that contains the variable hasn't been loaded or, the varName identifies an SMI entity that is not a leaf.
		/// </exception>
		private MibNode getNode(System.String varName)
		{
			bool debugFlag = isDebugLog(1);
			MibNode mib_node = null;
			if (isNumberedOIDString(varName))
			{
				SnmpOID oid = new SnmpOID(varName);
				mib_node = getMibNode(oid);
			}
			else
			{
				mib_node = getMibNode(varName);
			}
			if (mib_node == null)
			{
				if (debugFlag)
				{
					System.String debugStr = SnmpUtils.GetString("Mib not loaded");
					debugLogging("createCompiledMibs", "MibOps", debugStr);
				}
				throw new java.lang.IllegalArgumentException(SnmpUtils.GetString("MIB not loaded or not a valid OID.  Cannot find MIB node. OID:") + " " + varName);
			}
			if (mib_node.getSyntax() == null)
			{
				if (debugFlag)
				{
					System.String debugStr = SnmpUtils.GetString("The node is not a leaf node");
					debugLogging("createCompiledMibs", "MibOps", debugStr);
				}
				throw new java.lang.IllegalArgumentException(SnmpUtils.GetString("Not a leaf node. OID:") + " " + varName);
			}
			return mib_node;
		}
		
		private void  removeFromNodeList(System.String name)
		{
			if (name == null)
			{
				return;
			}
			MibModule mod = (MibModule) modules.get(name);
			if (mod != null)
			{
				java.util.Hashtable nList = mod.nodeList;
				java.util.Enumeration iter = mod.nodeList.keys();
				while (iter.hasMoreElements())
				{
					System.String key = (System.String) iter.nextElement();
					MibNode node = (MibNode) nList.get(key);
					System.String oidStr = node.getNumberedOIDString();
					// allNodeList is locked for each change, like in collectOids.
					lock (allNodeList)
					{
						if (allNodeList.get(oidStr) == node)
							allNodeList.remove(oidStr);
					}
					mod.nodeList.remove(key);
				}
			}
			collectedModules.removeElement(name);
		}
		
		private System.String getVarString(SnmpVar var, bool flag)
		{
			System.String retVal;
			if (var.GetType() == typeof(SnmpString))
				retVal = GetString((SnmpString) var, flag);
			else
				retVal = var.ToString();
			return retVal;
		}
		
		/// <summary> Used to displays SnmpVar as string.</summary>
		/// <param name="ss">the SnmpString object to be displayed.
		/// </param>
		/// <param name="flag">if true, the value is always shown in bytes.
		/// 
		/// </param>
		/// <returns> the String displaying the SnmpString.
		/// 
		/// </returns>
		private System.String GetString(SnmpString ss, bool flag)
		{
			bool printable;
			System.String retVal;
			sbyte[] bytes;
			int i, len;
			
			// toBytes is set by the toByteString overloads for the length of their call, so every
			// SnmpString they render is shown in bytes.
			if (toBytes == true || displayHintFlag == true)
			{
				retVal = ss.ToByteString();
			}
			else
			{
				printable = true;
				bytes = ss.ToBytes();
				// Overrule "sensitive" control codes
				if (flag == true)
				{
					retVal = ss.ToByteString();
				}
				else
				{
					for (len = bytes.Length, i = 0; i < len; i++)
					{
						// Any byte below space or above 126 makes the value shown as bytes.
						// Newline, tab and carriage return are let through only while
						// ignoreSpecificControlCodes is true.
						if (bytes[i] < ' ' || bytes[i] >= 127)
						{
							if ((bytes[i] == '\n' || bytes[i] == '\t' || bytes[i] == '\r') && ignoreSpecificControlCodes)
							{
								continue;
							}
							printable = false;
							break;
						}
					}
					if (printable)
						retVal = ss.ToString();
					else
						retVal = ss.ToByteString();
				}
			}
			return retVal;
		}
		
		/// <summary> Registers a module that imports from the named module.
		/// 
		/// </summary>
		/// <param name="moduleName">name of the imported mib
		/// </param>
		/// <param name="reader">importing Mib
		/// </param>
		public virtual void  registerImport(System.String moduleName, MibModule reader)
		{
			if (globalImports == null)
				globalImports = new java.util.Hashtable(1);
			java.util.Vector tVector = (java.util.Vector) globalImports.get(moduleName);
			if (tVector != null)
			{
				tVector.addElement(reader);
			}
			else
			{
				tVector = new java.util.Vector();
				tVector.addElement(reader);
				globalImports.put(moduleName, tVector);
			}
		}
		
		/// <summary> De-registers a module that imports from the named module.
		/// 
		/// </summary>
		/// <param name="moduleName">name of the imported mib
		/// </param>
		/// <param name="reader">importing Mib
		/// </param>
		public virtual void  deregisterImport(System.String moduleName, MibModule reader)
		{
			java.util.Vector tVector = (java.util.Vector) globalImports.get(moduleName);
			tVector.removeElement(reader);
			if (tVector.size() == 0)
			{
				globalImports.remove(moduleName);
			}
		}
		
		/// <summary> Used to initialize the syntax mapping between RFC1155 Mib syntaxes and JSyntax.</summary>
		public virtual void  initialiseSyntaxes()
		{
			RangeList int32Range = new RangeList(1, false);
			int32Range.preDefinedRange = true;
			// The first two numeric syntaxes use the signed 32-bit range. The next six use
			// 0..4294967295, and the ninth (type 72) uses 0..long.MaxValue.
			int32Range.addRange(2147483647L, -2147483648L);
			
			RangeList uint32Range = new RangeList(1, false);
			uint32Range.addRange(4294967295L, 0L);
			uint32Range.preDefinedRange = true;
			
			RangeList counter64Range = new RangeList(1, false);
			counter64Range.addRange(long.MaxValue, 0L);
			counter64Range.preDefinedRange = true;
			int i = 0;
			
			for (; i < 2; i++)
			{
				LeafSyntax int32Syntax = new LeafSyntax(i | 64, zenvatix.snmp.mibs.mibparser.MIBConstants.numericStr[i], int32Range);
				genericTcList.put(int32Syntax.getName(), int32Syntax);
			}

			for (; i < 8; i++)
			{
				LeafSyntax uint32Syntax = new LeafSyntax(i | 64, zenvatix.snmp.mibs.mibparser.MIBConstants.numericStr[i], uint32Range);
				genericTcList.put(uint32Syntax.getName(), uint32Syntax);
			}
			LeafSyntax lsC64 = new LeafSyntax(zenvatix.snmp.mibs.mibparser.MIBConstants.COUNTER64, zenvatix.snmp.mibs.mibparser.MIBConstants.numericStr[8], counter64Range);
			genericTcList.put(lsC64.getName(), lsC64);
			
			for (i = 0; i < 6; i++)
			{
				LeafSyntax ls = new LeafSyntax(i | 96, zenvatix.snmp.mibs.mibparser.MIBConstants.alphaStr[i], (RangeList) null);
				genericTcList.put(ls.getName(), ls);
			}
			
			LeafSyntax objectIDSyntax = new LeafSyntax(1, "OBJECT IDENTIFIER", (RangeList) null); // NOI18N
			genericTcList.put(objectIDSyntax.getName(), objectIDSyntax);
			
			LeafSyntax nullSyntax = new LeafSyntax(zenvatix.snmp.mibs.mibparser.MIBConstants.NULL, "NULL", (RangeList) null); // NOI18N
			genericTcList.put(nullSyntax.getName(), nullSyntax);
		}
		
		private void  initialiseRoots()
		{
			MibNode node1 = new MibNode();
			node1.subid = 0;
			node1.label = "ccitt"; // NOI18N
			node1.oid_array = new int[] { 0 };
			node1.oid_string = ".ccitt"; // NOI18N
			starters[0] = node1;
			node1 = new MibNode();
			node1.subid = 1;
			node1.label = "iso"; // NOI18N
			node1.oid_array = new int[] { 1 };
			node1.oid_string = ".iso"; // NOI18N
			starters[1] = node1;
			node1 = new MibNode();
			node1.subid = 2;
			node1.label = "joint-iso-ccitt"; // NOI18N
			node1.oid_array = new int[] { 2 };
			node1.oid_string = ".joint-iso-ccitt"; // NOI18N
			starters[2] = node1;
		}
		
		/// <summary> Returns true if this is a root node of the MIB (ccitt, iso, joint-iso-ccitt)</summary>
		public virtual bool isStarterNode(MibNode node)
		{
			return String.Equals(node.getLabel(), starters[0].getLabel()) || String.Equals(node.getLabel(), starters[1].getLabel()) || String.Equals(node.getLabel(), starters[2].getLabel());
		}
		
		/// <summary> Used to registers a module.</summary>
		/// <param name="module">the module to be registered
		/// </param>
		public virtual void  registerModule(MibModule module)
		{
			modules.put(module.getName(), module);
		}
		
		/// <summary> Finds the file of an imported module, also by searching the search path.</summary>
		/// <returns> the name of the file found, else null
		/// </returns>
		public virtual System.String findFileName(System.String fileName)
		{
			System.String retFile = null;
			System.String searchDir = null;
			if (fileName == null || String.Equals(fileName, ""))
			{
				return null;
			}
			fileName = fileName.Replace('\\', '/');
			retFile = getExistingFileName(fileName);
			if (retFile == null)
			{
				retFile = findFileNameFromSearchPath(fileName);
			}

			if (retFile == null && (searchPath != null))
			{
				for (int iSearchLim = searchPathDir.size(), iSearch = 0; iSearch < iSearchLim; iSearch++)
				{
					searchDir = (System.String) searchPathDir.elementAt(iSearch);
					// Only the last path component is joined to each search directory.
					int lastIndex = fileName.LastIndexOf("/");
					if (lastIndex != -1)
						fileName = fileName.Substring(lastIndex + 1);
					retFile = findFileNameFromSearchPath(searchDir + fileName); // NOI18N
					if (retFile != null)
						return retFile;
				}
			}
			return retFile;
		}
		
		/// <summary> Finds a file whose name matches the given one ignoring the case, with or without
		/// the extensions of setMibFileExtension, e.g. "mibs/if-mib" finds "mibs/IF-MIB.mib".
		/// </summary>
		/// <param name="fileName">the path of the file
		/// </param>
		/// <returns> the name of the file found, else null
		/// </returns>
		public virtual System.String findFileNameFromSearchPath(System.String fileName)
		{
			System.String retFile = getexistingfilename(fileName);
			if (retFile == null)
			{
				int lastIndex = fileName.LastIndexOf("/");
				System.String dirName = fileName.Substring(0, lastIndex + 1);
				System.String name = fileName.Substring(lastIndex + 1);
				for (int iCnt = 0; iCnt < extensionName.Length && retFile == null; iCnt++)
				{
					System.String tempName = dirName + getCorrectModuleName(String.Equals(dirName, "") ? "." : dirName, name + extensionName[iCnt]);
					if (new java.io.File(tempName).exists())
					{
						retFile = tempName;
					}
				}
			}
			return retFile;
		}
		
		/// <summary> Initialises the mapping between the syntax types and their names.
		/// </summary>
		public virtual void  initialiseEquivname()
		{
			// Both 66 and 64 are entered twice. The later put wins, so they map to Gauge32 and
			// NetworkAddress.
			equivName.put(new java.lang.Byte((sbyte) 66), "Integer32");
			equivName.put(new java.lang.Byte((sbyte) 70), "Counter64");
			equivName.put(new java.lang.Byte((sbyte) 64), "IpAddress");
			equivName.put(new java.lang.Byte((sbyte) 68), "Opaque");
			equivName.put(new java.lang.Byte((sbyte) 3), "BITS");
			equivName.put(new java.lang.Byte((sbyte) 71), "Unsigned32");
			equivName.put(new java.lang.Byte((sbyte) 69), "NsapAddress");
			equivName.put(new java.lang.Byte((sbyte) 3), "BITS");
			equivName.put(new java.lang.Byte((sbyte) 66), "Gauge32");
			equivName.put(new java.lang.Byte((sbyte) 65), "Counter32");
			equivName.put(new java.lang.Byte((sbyte) 2), "INTEGER");
			equivName.put(new java.lang.Byte((sbyte) 6), "OBJECT IDENTIFIER");
			equivName.put(new java.lang.Byte((sbyte) 64), "NetworkAddress");
			equivName.put(new java.lang.Byte((sbyte) 67), "TimeTicks");
			equivName.put(new java.lang.Byte((sbyte) 4), "OCTET STRING");
		}
		
		/// <summary> Used to remove the unrequited modules.</summary>
		public virtual void  removeModules()
		{
			java.util.Enumeration keyEnum = modules.keys();
			System.String modKey = "";
			MibModule modVal = null;
			bool flag = false;
			java.util.Vector rootVector = new java.util.Vector();
			while (keyEnum.hasMoreElements())
			{
				modKey = (System.String) keyEnum.nextElement();
				modVal = (MibModule) modules.get(modKey);
				modVal.removeChildren();
				rootVector = modVal.getRootNodes();
				if (rootVector.size() == 0 && modVal.getRootNode() == null)
				{
					flag = true;
				}
				
				if (flag && modVal.tcList.isEmpty() && modVal.trapList.isEmpty())
				{
					modules.remove(modKey);
				}
				flag = false;
			}
		}
		
		/// <summary> This method is used to return the actual module for the multiple revisions and 
		/// revert back the name of the loaded module.
		/// </summary>
		/// <param name="mod">is the MibModule.
		/// 
		/// </param>
		/// <returns> MibModule is the actual module.
		/// 
		/// </returns>
		public virtual MibModule getRevisionModule(MibModule mod)
		{
			System.String revName;
			
			// A file listed as a multiple revision is re-registered under the name from
			// getRevisionModuleName, and its nodes are relabelled to match. A file that is already
			// recorded as a revision is dropped from modules.
			if (checkMultipleRevision(mod.filename))
			{
				modules.remove(mod.name);
				revName = getRevisionModuleName(mod.name);
				
				if (revName != null)
				{
					mod.name = revName;
					modules.put(revName, mod);
					java.util.Enumeration keyEnum = mod.nodeList.keys();
					System.String nListKey;
					MibNode node;
					while (keyEnum.hasMoreElements())
					{
						nListKey = (System.String) keyEnum.nextElement();
						node = (MibNode) mod.nodeList.get(nListKey);
						node.moduleName = revName;
						mod.nodeList.put(nListKey, node);
					}
				}
			}
			else if (revisionFileNames.contains(mod.filename))
			{
				modules.remove(mod.getName());
			}
			revertBack();
			return mod;
		}
		
		/// <summary> used to check whether the file has multiple revison.
		/// 
		/// </summary>
		/// <param name="moduleName">file name.
		/// 
		/// </param>
		/// <returns> boolean true if the file has multiple revision
		/// 
		/// </returns>
		public virtual bool checkMultipleRevision(System.String moduleName)
		{
			if ((moduleName == null) || String.Equals(moduleName, ""))
			{
				return false;
			}

			moduleName = moduleName.Replace('\\', '/');
			System.String tokString = "";
			// The revision list is separated by spaces or '|', and entries may be quoted. Each
			// file is reported only once, because a match is recorded in revisionFileNames.
			java.util.StringTokenizer stkTokenz = new java.util.StringTokenizer(getMultipleRevision(), " |"); // NOI18N
			while (stkTokenz.hasMoreTokens())
			{
				tokString = stkTokenz.nextToken().Trim();
				tokString = tokString.Replace('\\', '/');
				if (tokString.StartsWith("\"") && tokString.EndsWith("\""))
				{
					tokString = tokString.Substring(1, tokString.Length - 2);
				}
				
				if (String.Equals(tokString, moduleName.Trim()) && (!(revisionFileNames.contains(tokString))))
				{
					revisionFileNames.addElement(tokString);
					return true;
				}
			}
			return false;
		}
		
		/// <summary> Used to get the name under which a revision of a module is registered when
		/// multiple revisions are loaded: the module name, revisionString and the number of the
		/// revision in load order, e.g. "IF-MIB-REVISION-1", "IF-MIB-REVISION-2".
		/// </summary>
		/// <param name="moduleName">name of the module.
		/// 
		/// </param>
		/// <returns> the first such name not yet loaded, or null for no module name.
		/// 
		/// </returns>
		public virtual System.String getRevisionModuleName(System.String moduleName)
		{
			System.String revName = null;
			if ((moduleName != null) && !String.Equals(moduleName, ""))
			{
				int revNo = 1;
				while (modules.get(moduleName + revisionString + revNo) != null)
				{
					revNo++;
				}
				revName = moduleName + revisionString + revNo;
			}
			return revName;
		}
		
		/// <summary> Used to get the names of the modules defined in the files of the multiple revision
		/// list. Files that do not exist are left out.
		/// </summary>
		/// <returns> Vector of module names.
		/// </returns>
		public virtual java.util.Vector getMultipleRevisionModuleNames()
		{
			multipleRevisionModuleNames = new java.util.Vector();
			System.String tokString = "";
			java.util.StringTokenizer stkTokenz = new java.util.StringTokenizer(getMultipleRevision(), " |"); // NOI18N
			while (stkTokenz.hasMoreTokens())
			{
				tokString = stkTokenz.nextToken().Trim().Replace('\\', '/');
				if (tokString.StartsWith("\"") && tokString.EndsWith("\""))
				{
					tokString = tokString.Substring(1, tokString.Length - 2);
				}
				if (new java.io.File(tokString).exists())
				{
					System.String[] names = getModuleNameDefinitions(tokString);
					for (int i = 0; names != null && i < names.Length; i++)
					{
						if (!multipleRevisionModuleNames.contains(names[i]))
						{
							multipleRevisionModuleNames.addElement(names[i]);
						}
					}
				}
			}
			return multipleRevisionModuleNames;
		}
		
		/// <summary> Used to change the module name if the module contains multiple revision</summary>
		public virtual void  changeModuleName()
		{
			java.util.Vector revName = getMultipleRevisionModuleNames();
			java.util.Enumeration keys = getMibModuleNames();
			System.String key = "";
			System.String temp = "";
			while (keys.hasMoreElements())
			{
				key = (System.String) keys.nextElement();
				if ((globalImports != null) && (!globalImports.containsKey(key)) && revName.contains(key))
				{
					// The "!##$##!" suffix hides an earlier revision under another key, so loading
					// a new revision of the same module does not collide with it.
					temp = key + "!##$##!";
					modules.put(temp, (MibModule) modules.get(key));
					modules.remove(key);
				}
			}
		}
		
		/// <summary> used to revert back the change made during for multiple revision module .</summary>
		public virtual void  revertBack()
		{
			java.util.Enumeration names = getMibModuleNames();
			System.String tempStr = "";
			System.String key = "";
			while (names.hasMoreElements())
			{
				key = (System.String) names.nextElement();
				if (key.EndsWith("!##$##!"))
				{
					// This restores every hidden module to its plain name.
					tempStr = key.Substring(0, key.IndexOf("!##$##!"));
					modules.put(tempStr, (MibModule) modules.get(key));
					modules.remove(key);
				}
			}
		}
		
		/// <summary> used to print the log message.
		/// 
		/// </summary>
		/// <param name="errorMessage">Error message to be printed
		/// </param>
		/// <param name="type">type of error (INFO or ERROR)
		/// </param>
		public static void  printLogMessage(System.String errorMessage, int type)
		{
			bool isLoggingEnabled = zenvatix.utils.LogManager.LogClients != null;
			if (type == 1)
			{
				if (isLoggingEnabled)
				{
					zenvatix.utils.LogManager.LogInfoMessage(errorMessage);
				}
				else
				{
					java.lang.System.@out.println(errorMessage);
				}
			}
			else if (type == 2)
			{
				if (isLoggingEnabled)
				{
					zenvatix.utils.LogManager.LogErrorMessage(errorMessage);
				}
				else
				{
					java.lang.System.err.println(errorMessage);
				}
			}
		}
		
		/// <summary> It's called if the user just wants to parse and not populate the tables.
		/// 
		/// </summary>
		/// <param name="obj">objects containing the file name, input stream, 
		/// description file and the module name.
		/// </param>
		/// <param name="moduleName">
		/// 
		/// </param>
		/// <returns> the loaded module
		/// </returns>
		public virtual MibModule loadMibsDirectly(System.Object[] obj, System.String moduleName)
		{
			bool flag = isPerformanceLog(1);
			bool debugFlag = isDebugLog(1);
			long beginTime = (long) 0;
			System.String fileName = (System.String) obj[0];
			System.String moduleName1 = (System.String) obj[3];
			if (flag == true)
			{
				beginTime = java.lang.System.currentTimeMillis();
			}

			System.Text.StringBuilder stringbuf;
			if (debugFlag == true)
			{
				stringbuf = new System.Text.StringBuilder(SnmpUtils.GetString("Input mib file")).Append(" : ").Append(fileName);
				debugLogging("loadMibsDirectly", "MibOps", stringbuf.ToString());
			}

			java.io.InputStream compiledMib = (java.io.InputStream) obj[1];
			MibModule thisMod = new MibModule(compiledMib, this, fileName);
			thisMod.filename = fileName;
			if (moduleName1 != null && (!String.Equals(thisMod.getName(), moduleName1)) && (modules.get(moduleName1) == null))
			{
				if (debugFlag == true)
				{
					System.String debugStr = SnmpUtils.GetString("Imported file name and module name mismatch");
					debugLogging("loadMibsDirectly", "MibOps", debugStr);
				}
				throw new MibException(SnmpUtils.GetString("imported file name") + " "
					+ moduleName1 + " " + SnmpUtils.GetString("and module name") + " "
					+ thisMod.getName() + " " + SnmpUtils.GetString("mismatch !"));
			}
			if (flag == true)
			{
				long endTime = java.lang.System.currentTimeMillis();
				performanceLogging("loadMibsDirectly(String, String, String)", "MibOps", (endTime - beginTime));
			}
			if (debugFlag == true)
			{
				System.String debugStr = null;
				if (thisMod != null)
				{
					debugStr = thisMod.getName();
				}
				debugLogging("loadMibsDirectly", "MibOps", debugStr);
			}
			return thisMod;
		}
		
		/// <summary> Used to perform table item checks where the corresponding MibNodes for the SEQUENCE construct will be
		/// compared along with the columnar object node.
		/// 
		/// </summary>
		/// <exception cref="MibException">
		/// 
		/// </exception>
		private void  checkTableItems(System.String moduleNow)
		{
			System.String firstItemName = "";
			MibNode tempNode = null;
			System.String tempTableName = "";
			System.String tempSeqName = "";
			System.String temp = "";
			System.String entryKey = "";
			
			Sequence seq = null;
			java.util.Vector elements = null;
			java.util.Vector types = null;
			int iSeqSize = 0;
			
			java.util.Vector chList = null;
			int chlSize = 0;
			
			MibNode firstNode = null;
			MibNode parentNode = null;
			
			LeafSyntax columnarNodeSyntax = null;
			System.String colNodeSyntaxString = "";
			System.String seqSyntaxString = "";
			
			MibModule tempMod = null;
			System.String tempKeyStr = "";
			System.String temp1 = "";
			
			int tempL = 0;
			int tempC = 0;
			
			java.util.Vector vec = null;
			
			for (java.util.Enumeration e = entryTable.keys(); e.hasMoreElements(); )
			{
				entryKey = (System.String) e.nextElement();
				// Keys have the form "module#firstItem". Records in the value come in threes: the
				// sequence name, the line and the column.
				java.util.StringTokenizer modStkTokenz = new java.util.StringTokenizer(entryKey, "#"); // NOI18N
				while (modStkTokenz.hasMoreTokens())
				{
					temp = modStkTokenz.nextToken();
					firstItemName = modStkTokenz.nextToken();
				}
				
				tempMod = getMibModule(temp);
				if (tempMod != null)
				{
					tempNode = getMibNode(firstItemName);
					if (tempNode != null)
					{
						chList = tempNode.getChildList();
						if (!chList.isEmpty())
						{
							firstNode = (MibNode) chList.elementAt(0);
							if (firstNode != null)
							{
								tempTableName = firstNode.getLabel();
							}
						}
					}
					
					vec = (java.util.Vector) entryTable.get(entryKey);
					for (int vCnt = 0; vCnt < vec.size(); vCnt++)
					{
						tempSeqName = (System.String) vec.elementAt(vCnt++);
						tempL = ((java.lang.Integer) vec.elementAt(vCnt++)).intValue();
						tempC = ((java.lang.Integer) vec.elementAt(vCnt)).intValue();
					}
					
					if (tempMod.seqList != null)
					{
						seq = (Sequence) tempMod.seqList.get(tempSeqName);
						elements = seq.getElements();
						types = seq.getTypes();
					}
					
					iSeqSize = elements.size();
					
					parentNode = tempMod.getMibNode(tempTableName);
					
					if ((parentNode != null) && (parentNode.isTableEntry()))
					{
						chList = parentNode.getChildList();
						chlSize = chList.size();
						
						if (iSeqSize != chlSize)
						{
							temp1 = temp1 + "#" + tempL + "#" + tempC + "#No. of nodes defined in the SEQUENCE '" + tempSeqName + "' differ from the no. of nodes actually defined";
							if (errDiffSizeTable.containsKey(tempMod.getName()))
							{
								tempKeyStr = (System.String) errDiffSizeTable.get(tempMod.getName());
								
								errDiffSizeTable.remove(tempMod.getName());
								temp1 = temp1 + tempKeyStr;
							}
							errDiffSizeTable.put(tempMod.getName(), temp1);
							temp1 = "";
						}
						
						for (int i = 0; i < chlSize; i++)
						{
							tempNode = (MibNode) chList.elementAt(i);
							columnarNodeSyntax = tempNode.getSyntax();
							colNodeSyntaxString = columnarNodeSyntax.ToString();
							
							for (int j = 0; j < iSeqSize; j++)
							{
								if (String.Equals(tempNode.getLabel(), (System.String) elements.elementAt(j)))
								{
									seqSyntaxString = (System.String) types.elementAt(j);
								
									// If the syntaxes are not equal,Gauge is to be checked 
									if (!(String.Equals(colNodeSyntaxString, seqSyntaxString)) && !((String.Equals(colNodeSyntaxString, "Gauge") || String.Equals(colNodeSyntaxString, "Gauge32")) && (String.Equals(seqSyntaxString, "Gauge") || String.Equals(seqSyntaxString, "Gauge32"))) && !((String.Equals(colNodeSyntaxString, "Counter") || String.Equals(colNodeSyntaxString, "Counter32")) && (String.Equals(seqSyntaxString, "Counter") || String.Equals(seqSyntaxString, "Counter32"))) && !((String.Equals(colNodeSyntaxString, "INTEGER") || String.Equals(colNodeSyntaxString, "Integer32")) && (String.Equals(seqSyntaxString, "INTEGER") || String.Equals(seqSyntaxString, "Integer32"))))
									{
										temp1 = temp1 + "#" + tempL + "#" + tempC + "#The syntax for the node '" + tempNode + "' is '" + colNodeSyntaxString + "' in the SEQUENCE construct and '" + seqSyntaxString + "' in the columnar node definition";
										
										if (errDiffSizeTable.containsKey(tempMod.getName()))
										{
											tempKeyStr = (System.String) errDiffSizeTable.get(tempMod.getName());
											
											errDiffSizeTable.remove(tempMod.getName());
											temp1 = temp1 + tempKeyStr;
										}
										errDiffSizeTable.put(tempMod.getName(), temp1);
										temp1 = "";
									}
								}
							}
						}
					}
				}
				// Each entry is removed once checked, so a later module's validation does not
				// report it again.
				entryTable.remove(entryKey);
			}
		}
		
		/// <summary> Used to check the validity of the file name.
		/// 
		/// </summary>
		/// <param name="fileName">name of the file to be checked.
		/// 
		/// </param>
		/// <returns> fileName if valid.
		/// 
		/// </returns>
		/// <exception cref="MibException">
		/// </exception>
		public virtual System.String checkFileName(System.String fileName)
		{
			bool debugFlag = isDebugLog(1);
			if (fileName == null || String.Equals(fileName = fileName.Trim(), ""))
			{
				return null;
			}
			if ((justParse == true) || (overWriteCMI == true))
			{
				if (fileName.EndsWith(".cmi") || fileName.EndsWith(".CMI"))
				{
					if (debugFlag)
					{
						System.String debugStr = SnmpUtils.GetString("Could not parse the cmi file");
						debugLogging("createCompiledMibs", "MibOps", debugStr);
					}
					throw new MibException(SnmpUtils.GetString("Could not parse the .cmi File"));
				}
			}
			if (!justParse)
			{
				if (fileName.EndsWith(".cds") || fileName.EndsWith(".CDS"))
				{
					if (debugFlag)
					{
						System.String debugStr = SnmpUtils.GetString("Could not load the .cds file");
						debugLogging("createCompiledMibs", "MibOps", debugStr);
					}
					throw new MibException(SnmpUtils.GetString("The .cds file could not be loaded."));
				}
			}
			return fileName;
		}
		
		/// <summary> This method is used to load the imports of the module.
		/// 
		/// </summary>
		/// <param name="fileName">name of the file.
		/// 
		/// </param>
		/// <exception cref="MibException">
		/// </exception>
		/// <exception cref="java.io.FileNotFoundException">
		/// </exception>
		/// <exception cref="java.io.IOException">
		/// </exception>
		public virtual void  loadImports(System.String fileName)
		{
			bool debugFlag = isDebugLog(1);
			mibFileDir = fileName.Substring(0, fileName.LastIndexOf("/") + 1);
			
			if (globalImports != null)
			{
				for (java.util.Enumeration e = globalImports.keys(); e.hasMoreElements(); )
				{
					System.String key = (System.String) e.nextElement();
					// globalImports holds the imports of every file of this load, and a nested load
					// moves mibFileDir: each import is looked for beside a file that imports it.
					java.util.Vector readers = (java.util.Vector) globalImports.get(key);
					System.String readerFile = readers == null ? fileName : ((MibModule) readers.elementAt(0)).filename;
					mibFileDir = readerFile.Substring(0, readerFile.LastIndexOf("/") + 1);
					try
					{
						// An import is loaded only if it is neither registered nor already held by
						// another importer in globalImports.
						if (modules.get(key) == null && getModuleFromGlobalImports(key) == null)
						{
							// Import names carry the "&#$*@" suffix so loadModules treats them as
							// imports. A directory with a space is quoted so the name survives as
							// one token.
							if (mibFileDir.IndexOf(" ") != -1)
							{
								loadModules("\"" + mibFileDir + key + "\"" + "&#$*@");
							}
							else
							{
								loadModules(mibFileDir + key + "&#$*@");
							}
						}
					}
					catch (java.io.FileNotFoundException fe)
					{
						// On a failed import the registry is dropped, and the message is prefixed
						// with "IMPORTS failed:" once so nested failures are not prefixed again.
						globalImports = null;
						System.String importFailErr = fe.getMessage();
						if (importFailErr.IndexOf("IMPORTS failed:") == -1)
						{
							importFailErr = SnmpUtils.GetString("IMPORTS failed:") + " " + importFailErr;
						}
						if (debugFlag)
						{
							System.String debugStr = SnmpUtils.GetString("Could not load the .cds file");
							debugLogging("createCompiledMibs", "MibOps", debugStr);
						}
						throw new java.io.FileNotFoundException(importFailErr);
					}
					catch (MibException ine)
					{
						globalImports = null;
						System.String importFailErr = ine.getMessage();
						if (importFailErr.IndexOf("IMPORTS failed:") == -1)
						{
							importFailErr = SnmpUtils.GetString("IMPORTS failed:") + " " + importFailErr;
						}
						if (debugFlag)
						{
							System.String debugStr = SnmpUtils.GetString("Could not load the .cds file");
							debugLogging("createCompiledMibs", "MibOps", debugStr);
						}
						throw new MibException(importFailErr);
					}
				}
			}
		}
		
		/// <summary> Used to get the actual name of the file.</summary>
		/// <param name="fileName">
		/// 
		/// </param>
		/// <returns> the file name
		/// </returns>
		public virtual System.String getFileName(System.String fileName)
		{
			// The suffix "@*$#&" is only stripped. The import suffix "&#$*@" also makes the name
			// looked up along the extensions and search path.
			if (fileName.EndsWith("@*$#&"))
			{
				fileName = fileName.Substring(0, fileName.Length - 5);
			}
			else if (fileName.EndsWith("&#$*@"))
			{
				fileName = fileName.Substring(0, fileName.Length - 5);
				System.String fileNameFromFindFile = findFileName(fileName);
				if (fileNameFromFindFile != null)
					fileName = fileNameFromFindFile;
			}
			else
			{
				// A name with no suffix is a top-level request, so the import registry starts
				// empty here for the load it begins.
				h = true;
				globalImports = new java.util.Hashtable(1);
			}

			// Quotes added around paths that contain spaces are removed before the name is used as
			// a path.
			if (fileName.StartsWith("\"") && fileName.EndsWith("\""))
			{
				fileName = fileName.Substring(1, fileName.Length - 2);
			}

			fileName = fileName.Replace('\\', '/');

			return fileName;
		}
		
		/// <summary> Used to find the file to be loaded and to open it. A URL (a name with a scheme
		/// such as http: or file:) is opened through loadFromURL, as given or with each extension of
		/// setMibFileExtension. A file is looked for with these extensions beside the given path,
		/// then in the directories of the search path, and opened through loadFromFile.
		/// </summary>
		/// <param name="obj">objects containing the file name, input stream,
		/// description file and the module name.
		/// 
		/// </param>
		/// <returns> objects containing the path or URL found, or "" when nothing is found, the
		/// input stream, the description file and the module name.
		/// 
		/// </returns>
		public virtual System.Object[] findFile(System.Object[] obj)
		{
			System.String fileName = (System.String) obj[0];
			System.String foundName = null;
			setExtensionName();
			if (System.Text.RegularExpressions.Regex.IsMatch(fileName, "^[A-Za-z][A-Za-z0-9+.-]+:"))
			{
				for (int iCnt = 0; iCnt < extensionName.Length && foundName == null; iCnt++)
				{
					obj[0] = fileName + extensionName[iCnt];
					try
					{
						obj = loadFromURL(obj);
						foundName = (System.String) obj[0];
					}
					catch (java.io.IOException)
					{
						// This name could not be opened; the next extension is tried.
					}
				}
			}
			else
			{
				foundName = findFileName(fileName);
				if (foundName != null)
				{
					obj[0] = foundName;
					obj = loadFromFile(obj);
				}
			}
			if (foundName == null)
			{
				obj[0] = "";
			}
			return obj;
		}
		
		/// <summary> This method is used to find the file, when the file is passed as the URL .</summary>
		/// <param name="obj">objects containing the file name, input stream, 
		/// description file and the module name.
		/// 
		/// </param>
		/// <returns> objects containing the URL string, input stream, description
		/// file and the module name.
		/// 
		/// </returns>
		public virtual System.Object[] loadFromURL(System.Object[] obj)
		{
			java.io.InputStream compiledMib = null;
			System.String fileName = (System.String) obj[0];
			java.net.URL theUrl = new java.net.URL(fileName);
			
			if (String.Equals(theUrl.getProtocol(), "http", StringComparison.OrdinalIgnoreCase))
			{
				java.net.HttpURLConnection httpUrl = (java.net.HttpURLConnection) theUrl.openConnection();
				if (validateUrl(httpUrl))
				{
					compiledMib = httpUrl.getInputStream();
				}
				else
				{
					throw new java.io.FileNotFoundException(theUrl.ToString());
				}
			}
			else
			{
				compiledMib = theUrl.openStream();
			}
			obj[0] = theUrl.ToString();
			obj[1] = compiledMib;

			return obj;
		}
		
		/// <summary> Used to check the every defined SEQUENCE construct and its corresponding column nodes</summary>
		/// <exception cref="MibException"></exception>
		public virtual void  checkSequenceConstruct(System.String moduleNow)
		{
			entryTable = MIBParser.getEntryTable();
			if ((entryTable != null) && (!entryTable.isEmpty()))
			{
				checkTableItems(moduleNow);
			}
		}
		
		/// <summary> This method is used to load the module from the file .</summary>
		/// <param name="obj">objects containing the file name, input stream,
		/// description file and the module name.
		/// 
		/// </param>
		/// <returns> objects containing the fileName, input stream, description
		/// file and the module name.
		/// 
		/// </returns>
		public virtual System.Object[] loadFromFile(System.Object[] obj)
		{
			System.String fileName = (System.String) obj[0];
			isLoadedFromApplURL = false;
			java.io.InputStream compiledMib = new java.io.FileInputStream(fileName);
			obj[1] = compiledMib;
			return obj;
		}
		
		/// <summary> Gets the module names defined in the file.
		/// </summary>
		/// <param name="fileName">name of the file
		/// </param>
		private System.String unloadAllMibs(System.String fileName)
		{
			System.String[] thisModuleNames = getModuleNameDefinitions(fileName);
			for (int i = 0; i < thisModuleNames.Length; i++)
			{
			}
			return fileName;
		}
		
		/// <summary> Used to load the description file.</summary>
		/// <param name="cmiUrl">URL of the compiled mib file.
		/// 
		/// </param>
		/// <param name="obj">objects containing the file name, input stream,
		/// description file and the module name.
		/// 
		/// </param>
		/// <returns> objects containing the fileName, input stream, description
		/// file and the module name.
		/// 
		/// </returns>
		/// <exception cref="java.io.IOException"></exception>
		private System.Object[] getDescriptionFile(java.net.URL cmiUrl, System.Object[] obj)
		{
			System.String descString = null;
			System.String cmiString = cmiUrl.ToString();
			// The last three characters of "cmi" are swapped for "cds".
			descString = cmiString.Substring(0, cmiString.Length - 3);
			descString = descString + "cds";
			java.net.URL cdsUrl = new java.net.URL(descString);
			
			java.io.InputStream descFile = cdsUrl.openStream();
			obj[2] = descFile;
			return obj;
		}
		
		/// <summary> used to load CMI from CLASSPATH</summary>
		private System.Object[] loadCMIFromClasspath(System.Object[] obj)
		{
			System.String fileName = (System.String) obj[0];
			System.String newFileName = fileName;
			java.net.URL url = null;
			
			if (!endsWithCMI)
			{
				newFileName = fileName + ".cmi";
			}
			url = java.lang.Class.FromType(GetType()).getResource(newFileName);
			
			if (url == null)
			{
				java.net.URL urlFileName = java.lang.Class.FromType(GetType()).getResource(fileName);
				moduleDefinition = mibFileDir + getModuleNameDefinition(urlFileName.ToString());
				url = java.lang.Class.FromType(GetType()).getResource(moduleDefinition + ".cmi");
				if (url != null)
				{
					moduleFileNameMatch = false;
				}
			}
			java.io.InputStream compiledMib = url.openStream();
			obj[1] = compiledMib;
			if (isReadDesc())
			{
				obj = getDescriptionFile(url, obj);
			}
			return obj;
		}
		
		/// <summary>Used to load CMI from a URL.</summary>
		private System.Object[] loadCMIFromURL(System.Object[] obj)
		{
			System.String fileName = (System.String) obj[0];
			java.io.InputStream compiledMib = null;
			java.net.URL url = null;
			System.String newFileName = fileName;

			if (!endsWithCMI)
			{
				newFileName = fileName + ".cmi";
			}
			url = new java.net.URL(newFileName);
			try
			{
				compiledMib = url.openStream();
			}
			catch (java.io.IOException)
			{
				java.net.URL urlFileName = new java.net.URL(fileName);
				moduleDefinition = mibFileDir + getModuleNameDefinition(urlFileName.ToString());
				url = new java.net.URL(moduleDefinition + ".cmi");
				compiledMib = url.openStream();
			}
			obj[1] = compiledMib;
			if (isReadDesc())
			{
				obj = getDescriptionFile(url, obj);
			}
			return obj;
		}

		private System.Object[] loadCMIMultipleModules(System.Object[] obj)
		{
			System.String fileName = (System.String) obj[0];
			java.net.URL url = new java.net.URL(fileName);
			java.io.InputStream compiledMib = null;
			java.io.InputStream descFile = null;
			java.io.InputStream mibStream = url.openStream();
			mibStream.Close();
			mibStream = null;
			System.String fName = MIBParser.parseMibModule(url, userLabel, checks, removedChecks, this);
			System.String tempDir = "./tmp/";
			compiledMib = new java.io.FileInputStream(tempDir + fName + ".cmi");
			if (isReadDesc())
			{
				descFile = new java.io.FileInputStream(tempDir + fName + ".cds");
			}
			System.String str = url.ToString();
			mibFileDir = str.Substring(0, str.LastIndexOf("/") + 1);
			isLoadedFromApplURL = true;
			obj[1] = compiledMib;
			obj[2] = descFile;
			return obj;
		}
		
		/// <summary> To load CMI from the file name.</summary>
		/// <param name="obj">objects containing the file name, input stream,
		/// description file and the module name.
		/// 
		/// </param>
		/// <returns> objects containing the fileName, input stream, description
		/// file and the module name.
		/// </returns>
		/// <exception cref="MibException">
		/// </exception>
		/// <exception cref="java.io.FileNotFoundException">
		/// </exception>
		private System.Object[] loadCMIFromFile(System.Object[] obj)
		{
			System.String fileName = (System.String) obj[0];
			System.String tempFileName = fileName;
			java.io.InputStream compiledMib = null;
			// initialise at null since it is overwritten later
			java.io.InputStream descFile = null;
			// initialise at null since it is overwritten later
			bool debugFlag = isDebugLog(1);
			
			// Without a .cmi suffix, a .cmi of the same name is looked for first. Failing that,
			// the name of the module defined in the file is used, in which case the file and
			// module names differ.
			endsWithCMI = isEndsWithCMI(fileName);
			if (!endsWithCMI)
				tempFileName = fileName + ".cmi";
			cmiFile = new java.io.File(tempFileName);
			
			if (!(cmiFile.exists()))
			{
				System.String tempStr = getModuleNameDefinition(fileName);
				if (tempStr == null)
				{
					throw new MibException(SnmpUtils.GetString("Not a valid MIB file") + " : " + fileName);
				}
				moduleDefinition = mibFileDir + tempStr;
				if (!(String.Equals(fileName, moduleDefinition)))
				{
					moduleFileNameMatch = false;
				}
				cmiFile = new java.io.File(moduleDefinition + ".cmi");
			}
			
			// An existing compiled file is used unless overWrite is set. Otherwise the source is
			// parsed to produce the .cmi beside it.
			if (cmiFile.exists() && !(overWrite))
			{
				compiledMib = new java.io.FileInputStream(cmiFile.ToString());
			}
			else if (!(endsWithCMI) && new java.io.File(fileName).exists())
			{
				System.String temp = null;
				try
				{
					temp = MIBParser.parseMibModule(fileName, userLabel, checks, removedChecks, this);
					mibFileName = fileName;
					moduleParsed = true;
					cdsFileName = mibFileDir + temp + ".cds";
				}
				catch (zenvatix.snmp.mibs.mibparser.ParseException e)
				{
					globalImports = null;
					if (debugFlag)
					{
						System.String debugStr = SnmpUtils.GetString("Invalid fileName");
						debugLogging("findFile", "MibOps", debugStr);
					}
					throw new MibException(e.getMessage());
				}
				compiledMib = new java.io.FileInputStream(mibFileDir + temp + ".cmi");
			}
			else
			{
				if (!(cmiFile.exists()))
				{
					if (debugFlag)
					{
						System.String debugStr = SnmpUtils.GetString("The cmi file does not exists");
						debugLogging("findFile", "MibOps", debugStr);
					}
					throw new java.io.FileNotFoundException(fileName);
				}
				compiledMib = new java.io.FileInputStream(cmiFile.ToString());
			}
			
			if (isReadDesc())
			{
				if (!(moduleParsed))
				{
					if (moduleFileNameMatch)
					{
						// The .cds shares the base name of the .cmi, the source, or the module
						// definition, whichever was used.
						if (endsWithCMI)
						{
							cdsFileName = fileName.Substring(0, fileName.Length - 4);
							cdsFileName = cdsFileName + ".cds";
						}
						else
						{
							cdsFileName = fileName + ".cds";
						}
					}
					else
					{
						cdsFileName = moduleDefinition + ".cds";
					}
				}
				descFile = new java.io.FileInputStream(cdsFileName);
			}
			
			obj[1] = compiledMib;
			obj[2] = descFile;
			return obj;
		}
		
		/// <summary> Used to check whether the mibs can be serialized.
		/// 
		/// </summary>
		/// <returns> true if the global imports exist and are empty, else false.
		/// 
		/// </returns>
		private bool canSerialize()
		{
			return (globalImports != null && globalImports.isEmpty());
		}
		
		/// <summary> Used to report the IMPLIED nodes that cannot be used for indexing.
		/// 
		/// </summary>
		/// <param name="impliedIndices">
		/// 
		/// </param>
		/// <exception cref="MibException">
		/// </exception>
		private void  checkImpliedIndices(java.util.Hashtable impliedIndices)
		{
			if (impliedIndices != null)
			{
				java.util.Vector iImplIndxVect = null;
				System.String iModName = "";
				for (java.util.Enumeration it = impliedIndices.keys(); it.hasMoreElements(); )
				{
					iModName = (System.String) it.nextElement();
					iImplIndxVect = (java.util.Vector) impliedIndices.get(iModName);
					System.String tempStr = "";
					System.String tempModuleBuf = "";
					System.String indxNodeName = "";
					System.String resetStr = "";
					int line = 0;
					int col = 0;
					for (int indx = 0; indx < iImplIndxVect.size(); indx++)
					{
						line = ((java.lang.Integer) iImplIndxVect.elementAt(indx++)).intValue();
						col = ((java.lang.Integer) iImplIndxVect.elementAt(indx++)).intValue();
						indxNodeName = (System.String) iImplIndxVect.elementAt(indx);
						indxNode = getMibNode(indxNodeName);
						if (indxNode != null)
						{
							syntax = indxNode.getSyntax();
							int type = syntax.getType();
							// An IMPLIED index must be an OBJECT IDENTIFIER or a variable-length
							// OCTET STRING. A fixed-length OCTET STRING is reported with its own
							// wording.
							if ((type != 6 && type != 4) || syntax.isFixedLen())
							{
								resetStr = "#The node '" + indxNode + "' is having the syntax '" + syntax + "'";
								if (type == 4)
								{
									resetStr = "#The node '" + indxNode + "' is having the syntax '" + syntax + "' with fixed length";
								}
								tempStr = tempStr + ("#" + line) + "#" + col + resetStr;
								if (errImpliedTable.containsKey(iModName))
								{
									tempModuleBuf = (System.String) errImpliedTable.get(iModName);
									errImpliedTable.remove(iModName);
									tempStr = tempStr + tempModuleBuf;
								}
								errImpliedTable.put(iModName, tempStr);
								tempStr = "";
							}
						}
					}
					impliedIndices.remove(iModName);
				}
			}
		}
		
		/// <summary> Used to check the DISPLAY-HINT of an INTEGER: "d", "d-n" (n digits after the
		/// decimal point), "x", "o" or "b".
		/// </summary>
		/// <param name="dh">the display hint, without quotes.
		/// </param>
		/// <returns> n for "d-n", else 0.
		/// </returns>
		/// <exception cref="MibException">
		/// If the display hint is none of these.
		/// </exception>
		private int checkDisplayFormatForInteger(System.String dh)
		{
			int decimalPlaces = 0;
			if (dh == null || String.Equals(dh.Trim(), ""))
			{
				throw new MibException("The DISPLAY-HINT field is empty");
			}
			if (dh.StartsWith("d") && dh.Length > 1)
			{
				System.String digits = dh.Substring(2);
				bool isDigits = dh[1] == '-' && digits.Length > 0 && digits.Length < 10;
				for (int i = 0; isDigits && i < digits.Length; i++)
				{
					isDigits = java.lang.Character.isDigit(digits[i]);
				}
				if (!isDigits)
				{
					throw new MibException("Expecting \'-\' and the number of decimal places after \'d\'");
				}
				decimalPlaces = java.lang.Integer.parseInt(digits);
			}
			else if (!String.Equals(dh, "d") && !String.Equals(dh, "x") && !String.Equals(dh, "o") && !String.Equals(dh, "b"))
			{
				throw new MibException("Encountered character other than \'d\',\'x\',\'o\',\'b\' in the DISPLAY-HINT of an INTEGER");
			}
			return decimalPlaces;
		}
		
		/// <summary> Used to convert an Integer syntax into a human readable form.
		/// 
		/// </summary>
		/// <param name="value">the SnmpVar data.
		/// </param>
		/// <param name="dh">the display hint field of the mib.
		/// 
		/// </param>
		/// <returns> the actual human readable String form.
		/// 
		/// </returns>
		/// <exception cref="MibException">
		/// </exception>
		private System.String integerDisplay(System.String value, System.String dh)
		{
			if (dh.StartsWith("\"") && dh.EndsWith("\""))
			{
				dh = dh.Substring(1, dh.Length - 2);
			}
			System.String retVal = value;
			int v = java.lang.Integer.parseInt(value);
			int initLen = value.Length;
			// The count returned for the display hint is the number of digits placed after the
			// decimal point for a "d-n" hint.
			int decimalPlaces = checkDisplayFormatForInteger(dh);
			// A plain "d" (or "d-0") leaves the digits as they are.
			if (dh.StartsWith("d") && decimalPlaces > 0)
			{
				// The result is one character longer than the value to hold the '.'. When the
				// value has too few digits, it grows so a leading "0." fits. For example, "1234"
				// with 2 gives "12.34", and "5" with 2 gives "0.05".
				int finalLen = initLen + 1;
				
				sbyte[] temp = com.ms.vjsharp.lang.StringImpl.getBytes(value);
				if (decimalPlaces >= initLen)
					finalLen = decimalPlaces + 2;
				sbyte[] finalValue = new sbyte[finalLen];
				
				int finalCount = finalLen - 1;
				int tempCount = initLen - 1;
				while (finalCount >= 0)
				{
					// The '.' is placed so exactly the counted number of digits follows it.
					// Missing high digits are filled with '0'.
					if (finalCount == (finalLen - decimalPlaces - 1))
					{
						finalValue[finalCount] = (sbyte) '.';
						finalCount--;
					}
						
					if (tempCount >= 0)
						finalValue[finalCount] = temp[tempCount];
					else if (finalCount >= 0)
						finalValue[finalCount] = (sbyte) '0';
					
					finalCount--;
					tempCount--;
				}
				retVal = com.ms.vjsharp.lang.StringImpl.createString(finalValue);
			}
			if (String.Equals(dh, "o"))
			{
				retVal = java.lang.Integer.toOctalString(v);
			}
			if (String.Equals(dh, "x"))
			{
				retVal = java.lang.Integer.toHexString(v);
				// Hex output of odd length is padded to whole octets.
				if (retVal.Length % 2 != 0)
				{
					retVal = padHexByte(retVal);
				}
			}
			if (String.Equals(dh, "b"))
			{
				retVal = java.lang.Integer.toBinaryString(v);
				// Binary output not a multiple of 8 bits is padded to eight characters.
				int tempLen = (retVal.Length) & 7;
				if (tempLen != 0)
				{
					retVal = padBinByte(retVal);
				}
			}
			return retVal;
		}
		
		/// <summary> Used to convert an String syntax into a human readable form.
		/// 
		/// </summary>
		/// <param name="finalVal">the SnmpVar data.
		/// </param>
		/// <param name="dh">the display hint field of the mib.
		/// 
		/// </param>
		/// <returns> the actual human readable String form.
		/// 
		/// </returns>
		/// <exception cref="MibException">
		/// </exception>
		private System.String stringDisplay(System.String finalVal, System.String dh)
		{
			if (dh.StartsWith("\"") && dh.EndsWith("\""))
			{
				dh = dh.Substring(1, dh.Length - 2);
			}
			System.String entireRetVal = "";
			System.String retStringValue = ""; //return string value
			System.String tempStr = "";
			System.String lastSep = "";
			int tempRepCount = 0;
			int m = 0;
			
			sbyte[] sbValue = getByteValues(finalVal);
			int sbLength = sbValue.Length;
			
			java.util.Vector vDispHintVect = returnDispFormat(dh, sbValue);
			for (int temp_Size = vDispHintVect.size(), i = 0; i < temp_Size; i++)
			{
				System.String v = (System.String) vDispHintVect.elementAt(i);
				char tempCh = '\x0000';
				System.String separator = "";
				System.String terminator = "";
				System.String tempString = "";
				java.util.StringTokenizer st = new java.util.StringTokenizer(v, "*");
				while (st.hasMoreTokens())
				{
					tempRepCount = java.lang.Integer.parseInt(st.nextToken());
					tempCh = st.nextToken()[0];
					separator = st.nextToken();
					terminator = st.nextToken();
					tempStr = st.nextToken();
				}
				// A separator or terminator equal to "0" means none was given. The terminator is
				// joined only when a separator is present.
				if (!(String.Equals(separator, "0")))
				{
					if (!(String.Equals(terminator, "0")))
					{
						tempString = separator + terminator;
					}
					else
					{
						tempString = separator;
					}
				}
				
				// The repeat count is capped at the bytes still unread, so the last group can be
				// shorter than the hint asks for.
				if (tempRepCount > (sbLength - m))
				{
					tempRepCount = sbLength - m;
				}
				sbyte[] tempSbValues = new sbyte[tempRepCount];
				// For a '*' construct, the count byte itself is not printed. The separator text is
				// repeated count times instead, and the separator is cleared.
				if (String.Equals(tempStr, "true"))
				{
					System.String tempStr1 = "";
					
					for (int cnt = 0; cnt < tempRepCount; cnt++)
					{
						tempStr1 = tempStr1 + separator;
					}
					tempSbValues = com.ms.vjsharp.lang.StringImpl.getBytes(tempStr1);
					tempString = "";
				}
				else
				{
					for (int cnt = 0; cnt < tempRepCount; cnt++)
					{
						if (m > (sbLength - 1))
							break;
						
						tempSbValues[cnt] = sbValue[m];
						m++;
					}
				}
				
				if (tempSbValues.Length != 0)
				{
					if (tempCh == 'o')
					{
						retStringValue = octalStringDisplay(tempString, tempSbValues);
					}
					if (tempCh == 'b')
					{
						retStringValue = binaryStringDisplay(tempString, tempSbValues);
					}
					if (tempCh == 'x')
					{
						retStringValue = hexStringDisplay(tempString, tempSbValues);
					}
					if (tempCh == 'a')
					{
						retStringValue = asciiStringDisplay(tempString, tempSbValues);
					}
					if (tempCh == 'd')
					{
						retStringValue = decimalStringDisplay(tempString, tempSbValues);
					}
					
					entireRetVal = entireRetVal + retStringValue;
					lastSep = tempString;
				}
			}
			// No separator follows the last octets displayed.
			if (lastSep.Length > 0 && entireRetVal.EndsWith(lastSep))
			{
				entireRetVal = entireRetVal.Substring(0, entireRetVal.Length - lastSep.Length);
			}
			return entireRetVal;
		}
		
		/// <summary> This method parses the DisplayHint field and gets the various constructs formed by them.
		/// 
		/// </summary>
		/// <param name="dh">String containing the display hint.
		/// 
		/// </param>
		/// <returns> a vector containing the various constructs in the display hint field.
		/// 
		/// </returns>
		/// <exception cref="MibException"></exception>
		private java.util.Vector returnDispFormat(System.String dh, sbyte[] bytes)
		{
			java.util.Vector temp = new java.util.Vector();
			dh = dh.Trim();
			int dhLen = dh.Length;
			if (dhLen == 0)
			{
				throw new MibException("The DISPLAY-HINT field is empty");
			}
			int cnt = 0;
			int repeatCount = 1;
			int cnt1 = 0;
			int lenDec = 0;
			int byteArrLen = 0;
			bool repCount = false;
			bool viewFormat = false;
			bool asteriskPres = false;
			
			System.String construct = "";
			
			// Each pass reads one construct of the DISPLAY-HINT: an optional '*', a repeat count,
			// a format letter, and then an optional separator and terminator.
			while (cnt < dhLen - 1)
			{
				repCount = false;
				viewFormat = false;
				asteriskPres = false;
				
				for (cnt1 = cnt; cnt1 < dhLen; cnt1++)
				{
					if (!(repCount))
					{
						// A leading '*' means the repeat count is taken from the next data byte
						// rather than from the hint. This is applied below only when bytes are
						// given.
						if (dh[cnt1] == '*')
						{
							cnt1++;
							cnt++;
							asteriskPres = true;
						}
					}
					
					char ch = dh[cnt1];
					if (java.lang.Character.isDigit(ch))
					{
						repCount = true;
					}
					else
					{
						if (ch != 'd' && ch != 'x' && ch != 'o' && ch != 'a')
						{
							if (repCount)
							{
								throw new MibException("Encountered character other than \'d\',\'x\',\'o\',\'a\' after repeat count");
							}
						}
						if (!(repCount))
						{
							throw new MibException("Expecting the repeat count number");
						}
						// The digits between the start of the construct and the format letter are
						// the repeat count. For example, "255a" gives a count of 255 with format
						// 'a'.
						repeatCount = java.lang.Integer.parseInt(dh.Substring(cnt, cnt1 - cnt));
						viewFormat = true;
						cnt = cnt1;
						break;
					}
				}
				
				if (bytes != null)
				{
					if (asteriskPres)
					{
						repeatCount = (int) bytes[byteArrLen];
						byteArrLen++;
					}
				}
				
				if (!viewFormat)
				{
					throw new MibException("Expecting display format at the end");
				}
				
				lenDec += repeatCount;
				
				char separator = '0';
				char terminator = '0';
				
				char dispFormat = dh[cnt];
				if (dhLen > cnt + 1)
				{
					separator = dh[cnt + 1];
					if (separator == '*')
					{
						throw new MibException("\nThe \'*\' should not be used as a seperation character");
					}
					// A digit 1-9 right after the format letter begins the next construct, so this
					// construct has no separator. The '0' placeholder stands for "none" in
					// stringDisplay.
					if (separator > '0' && separator < ':')
					{
						separator = '0';
						cnt++;
					}
					else
					{
						cnt += 2;
						if (dhLen > cnt)
						{
							terminator = dh[cnt];
							// A digit after the separator likewise begins the next construct, so
							// the terminator stays '0' and the position is not advanced past it.
							if (terminator > '0' && terminator < ':')
							{
								terminator = '0';
							}
							else
							{
								cnt++;
								if (terminator == '*')
								{
									throw new MibException("\nThe \'*\' should not be used as a repeat terminator character");
								}
							}
						}
					}
				}
				
				// Each construct is stored as "count*format*separator*terminator*star".
				// stringDisplay splits it back on '*', which is why '*' may not appear as a
				// separator or terminator.
				construct = java.lang.Integer.toString(repeatCount) + "*" + dispFormat + "*" + separator + "*" + terminator + "*" + (asteriskPres ? "true" : "false");
				temp.addElement(construct);
			}
			
			if (bytes != null)
			{
				int slen = bytes.Length;
				int diff = 0;
				// Bytes left after all constructs reuse the last construct enough times to cover
				// them. For example, hint "1x:" with 6 bytes adds 5 more copies, one per byte.
				if (slen > lenDec)
				{
					diff = (slen - lenDec) / repeatCount;
					if ((slen - lenDec) % repeatCount != 0)
						diff++;
					while (diff != 0)
					{
						temp.addElement(construct);
						diff--;
					}
				}
			}
			
			return temp;
		}
		
		/// <summary> Used to convert an String syntax into - octalStringDisplay form.
		/// 
		/// </summary>
		/// <param name="sepChar">the seperator specified in the display hint field.
		/// </param>
		/// <param name="bt">the SnmpVar data.
		/// 
		/// </param>
		/// <returns> the actual octalStringDisplay form.
		/// 
		/// </returns>
		private System.String octalStringDisplay(System.String sepChar, sbyte[] bt)
		{
			System.String retVal = "";
			for (int octlCount = 0; octlCount < bt.Length; octlCount++)
			{
				retVal = retVal + java.lang.Integer.toOctalString(bt[octlCount] & 0xff);
			}
			retVal = retVal + sepChar;
			return retVal;
		}
		
		/// <summary> Used to convert an String syntax into - binaryStringDisplay form.
		/// 
		/// </summary>
		/// <param name="sepChar">the seperator specified in the display hint field.
		/// </param>
		/// <param name="bt">the SnmpVar data.
		/// 
		/// </param>
		/// <returns> the actual binaryStringDisplay form.
		/// 
		/// </returns>
		private System.String binaryStringDisplay(System.String sepChar, sbyte[] bt)
		{
			System.String retVal = "";
			System.String chkByte = "";
			for (int binCount = 0; binCount < bt.Length; binCount++)
			{
				chkByte = java.lang.Integer.toBinaryString(bt[binCount] & 0xff);
				
				int len = (chkByte.Length) & 7;
				if (len != 0)
				{
					retVal = retVal + padBinByte(chkByte);
				}
				else
				{
					retVal = retVal + chkByte;
				}
			}
			retVal = retVal + sepChar;
			return retVal;
		}
		
		/// <summary> Used to convert an String syntax into - hexStringDisplay form.
		/// 
		/// </summary>
		/// <param name="sepChar">the seperator specified in the display hint field.
		/// </param>
		/// <param name="bt">the SnmpVar data.
		/// 
		/// </param>
		/// <returns> the actual hexStringDisplay form.
		/// 
		/// </returns>
		private System.String hexStringDisplay(System.String sepChar, sbyte[] bt)
		{
			System.String retVal = "";
			System.String chkByte = "";
			
			for (int hexCnt = 0; hexCnt < bt.Length; hexCnt++)
			{
				chkByte = java.lang.Integer.toHexString(bt[hexCnt] & 0xff);
				if ((chkByte.Length & 1) != 0)
				{
					retVal = retVal + padHexByte(chkByte);
				}
				else
				{
					retVal = retVal + chkByte;
				}
			}
			retVal = retVal + sepChar;
			return retVal;
		}
		
		/// <summary> Used to convert an String syntax into - asciiStringDisplay form.
		/// 
		/// </summary>
		/// <param name="sepChar">the seperator specified in the display hint field.
		/// </param>
		/// <param name="bt">the SnmpVar data.
		/// 
		/// </param>
		/// <returns> the actual asciiStringDisplay form.
		/// 
		/// </returns>
		private System.String asciiStringDisplay(System.String sepChar, sbyte[] bt)
		{
			System.String retVal = "";
			retVal = retVal + com.ms.vjsharp.lang.StringImpl.createString(bt);
			if (!(String.Equals(sepChar, "")))
			{
				retVal = retVal + sepChar;
			}
			return retVal;
		}
		
		/// <summary> Used to convert an String syntax into - decimalStringDisplay form.
		/// 
		/// </summary>
		/// <param name="sepChar">the seperator specified in the display hint field.
		/// </param>
		/// <param name="bt">the SnmpVar data.
		/// 
		/// </param>
		/// <returns> the actual decimalStringDisplay form.
		/// 
		/// </returns>
		private System.String decimalStringDisplay(System.String sepChar, sbyte[] bt)
		{
			System.String retVal = "";
			long tot = 0;
			long prev = 1;
			// The bytes are read as one unsigned big-endian number, so { 1, 2 } gives 258. The
			// running multiplier is a long and grows by 256 per byte.
			for (int decCount = bt.Length - 1; decCount >= 0; decCount--)
			{
				tot += (prev * (bt[decCount] & 0xff));
				prev = prev * 256;
			}
			
			retVal = java.lang.Long.toString(tot);
			retVal = retVal + sepChar;
			return retVal;
		}
		
		/// <summary> Used to prepend the extra '0' for the proper formatting of the Binary String.
		/// 
		/// </summary>
		/// <param name="retVal">the string to be padded.
		/// 
		/// </param>
		/// <returns> the padded string for a proper display.
		/// 
		/// </returns>
		private System.String padBinByte(System.String retVal)
		{
			sbyte[] returnSbArr = com.ms.vjsharp.lang.StringImpl.getBytes(retVal);
			sbyte[] tempSbArr;
			int retCount, i, j;
			tempSbArr = new sbyte[8];
			
			// This left-pads with '0' to eight characters and keeps the last eight, so "101"
			// becomes "00000101".
			retCount = retVal.Length - 1;
			i = 7;
			j = retCount;
			while (i >= 0)
			{
				if (j >= 0)
					tempSbArr[i] = returnSbArr[j];
				else if (i >= 0)
					tempSbArr[i] = (sbyte) '0';
				
				i--;
				j--;
			}
			
			return com.ms.vjsharp.lang.StringImpl.createString(tempSbArr);
		}
		
		/// <summary> Used to prepend the extra '0' for the proper formatting of the Hex String.
		/// 
		/// </summary>
		/// <param name="retVal">the string to be padded.
		/// 
		/// </param>
		/// <returns> the padded string for a proper display.
		/// 
		/// </returns>
		private System.String padHexByte(System.String retVal)
		{
			// This prepends a single '0' so odd-length hex reads as whole octets, so "a" becomes
			// "0a".
			int len = retVal.Length + 1;
			sbyte[] tempArr = com.ms.vjsharp.lang.StringImpl.getBytes(retVal);
			sbyte[] tempVal;
			int i, j;
			tempVal = new sbyte[len];
			
			tempVal[0] = (sbyte) '0';
			i = 1;
			j = 0;
			while (i < len)
			{
				tempVal[i] = tempArr[j];
				i++;
				j++;
			}
			
			return com.ms.vjsharp.lang.StringImpl.createString(tempVal);
		}

		/// <summary> Used to check the indices of a table that has INDEX or AUGMENTS clause.</summary>
		/// <param name="indexTable">Hashtable containing the table entries that has either INDEX or AUGMENTS clause.
		/// 
		/// </param>
		/// <exception cref="MibException">
		/// </exception>
		private void  checkIndices(java.util.Hashtable indexTable)
		{
			System.String modName = "";
			System.String tempStr = "";
			System.String line = "";
			System.String col = "";
			java.util.Vector vectTemp = new java.util.Vector();
			for (java.util.Enumeration e = indexTable.keys(); e.hasMoreElements(); )
			{
				System.String key = (System.String) e.nextElement();
				java.util.StringTokenizer st = new java.util.StringTokenizer(key, "#"); // NOI18N
				while (st.hasMoreTokens())
				{
					modName = st.nextToken();
					tempStr = st.nextToken();
					line = st.nextToken();
					col = st.nextToken();
				}
				
				vectTemp = (java.util.Vector) indexTable.get(key);
				for (int j = vectTemp.size(), k = 0; k < j; k++)
				{
					System.String tempErr = "";
					System.String tempErr1 = "";
					System.String whatIndx = (System.String) vectTemp.elementAt(k);
					MibModule tMod = getMibModule(modName);
					if (tMod != null)
					{
						MibNode tNode = getMibNode(whatIndx);
						// A scalar node named in an INDEX clause is reported against the module
						// from the key "module#name#line#col".
						if (tNode != null && tNode.isScalar())
						{
							tempErr1 = "#" + line + "#" + col + "#The index " + whatIndx + " is a scalar node";
							if (errIndexTable.containsKey(modName))
							{
								tempErr = (System.String) errIndexTable.get(modName);
								errIndexTable.remove(modName);
								tempErr1 = tempErr1 + tempErr;
							}
							errIndexTable.put(modName, tempErr1);
						}
					}
				}
				indexTable.remove(key);
			}
		}
		
		/// <summary> Used to check the augments table.</summary>
		/// <param name="augmentsTable">Hashtable containing the AUGMENTS entries.
		/// </param>
		/// <param name="augCheck">augment type check.
		/// 
		/// </param>
		/// <exception cref="MibException">
		/// </exception>
		private void  checkAugments(java.util.Hashtable augmentsTable, sbyte augCheck, System.String moduleNow)
		{
			System.String moduleName = "";
			System.String entryName = "";
			System.String augmentsName = "";
			int line = 0;
			int col = 0;
			java.util.Vector augEntries = new java.util.Vector();
			
			for (java.util.Enumeration e = augmentsTable.keys(); e.hasMoreElements(); )
			{
				moduleName = (System.String) e.nextElement();
				if (String.Equals(moduleName, moduleNow))
				{
					augEntries = (java.util.Vector) augmentsTable.get(moduleName);
					for (int h = 0; h < augEntries.size(); h++)
					{
						entryName = (System.String) augEntries.elementAt(h++);
						augmentsName = (System.String) augEntries.elementAt(h++);
						line = ((java.lang.Integer) augEntries.elementAt(h++)).intValue();
						col = ((java.lang.Integer) augEntries.elementAt(h)).intValue();
						MibModule tempMod = getMibModule(moduleName);
						if (tempMod != null)
						{
							MibNode tempNode = tempMod.getMibNodeByName(augmentsName);
							if (tempNode != null)
							{
								// Code -86 reports an AUGMENTS target that is not a table entry.
								// The other code reports a target that itself has an AUGMENTS
								// clause.
								if (augCheck == MibParserConstants.CHECK_ENTRY_IN_AUGMENTS_CONSTRUCT)
								{
									if ((!(tempNode.isTableEntry())) && (!(tempNode.isAugments())))
									{
										System.String errorString = "";
										System.String resetString = "#" + line + "#" + col + "#For the entry " + entryName + " the augment node `" + tempNode + "' is not a table entry.";
										if (errAugNotEntryTable.containsKey(moduleName))
										{
											errorString = (System.String) errAugNotEntryTable.get(moduleName);
											errAugNotEntryTable.remove(moduleName);
											resetString = resetString + errorString;
										}
										errAugNotEntryTable.put(moduleName, resetString);
									}
								}
								else
								{
									if (tempNode.isAugments())
									{
										System.String errStr = "";
										System.String temp2Str = "#" + line + "#" + col + "#For the table entry '" + entryName + "', the augment node `" + tempNode + "' contains AUGMENTS clause.";
										if (errRecrAugEntryTable.containsKey(moduleName))
										{
											errStr = (System.String) errRecrAugEntryTable.get(moduleName);
											errRecrAugEntryTable.remove(moduleName);
											temp2Str = temp2Str + errStr;
										}
										errRecrAugEntryTable.put(moduleName, temp2Str);
									}
								}
							}
						}
					}
				}
			}
		}
		
		/// <summary> Used to set the file name</summary>
		public virtual void  setFileName(System.String fileName)
		{
			mibFileName = fileName;
		}
		
		/// <summary> Used to check the defintion of the OBJECT IDENTIFER, SEQUENCE and the SEQUENCE OF constructs.</summary>
		/// <param name="tableAndSequence">Hashtable containing the OBJECT IDENTIFIER node to Sequence relations.
		/// 
		/// </param>
		/// <param name="entryAndSequence">Hashtable containing the Sequence to create Table and Entry Names.
		/// 
		/// </param>
		/// <exception cref="MibException">
		/// </exception>
		private void  checkSequenceEntryAndTableNames(java.util.Hashtable tableAndSequence, java.util.Hashtable entryAndSequence)
		{
			System.String asSequenceEntryString = "";
			System.String tableName = "";
			System.String entryName = "";
			System.String temp2 = "";
			System.String temp = "";
			System.String temp1 = "";
			System.String tErr = "";
			System.String modName = "";
			System.String tE = "";
			System.String tName = "";
			int line1 = 0;
			int col1 = 0;
			int line2 = 0;
			int col2 = 0;
			int line3 = 0;
			int col3 = 0;
			java.util.Vector sequenceEntryNameStr = new java.util.Vector();
			java.util.Vector oidOfSeqVect = new java.util.Vector();
			
			for (java.util.Enumeration e = tableAndSequence.keys(); e.hasMoreElements(); )
			{
				tName = (System.String) e.nextElement();
				// Keys hold text before a '$' and the module name after it. Only the module name
				// is used to group errors.
				modName = tName.Substring(tName.IndexOf("$") + 1);
				oidOfSeqVect = (java.util.Vector) tableAndSequence.get(tName);
				for (int i = 0; i < oidOfSeqVect.size(); i++)
				{
					tableName = (System.String) oidOfSeqVect.elementAt(i++);
					line1 = ((java.lang.Integer) oidOfSeqVect.elementAt(i++)).intValue();
					col1 = ((java.lang.Integer) oidOfSeqVect.elementAt(i)).intValue();
				}

				sequenceEntryNameStr = (java.util.Vector) entryAndSequence.get(tName);
				if ((sequenceEntryNameStr != null))
				{
					for (int j = 0; j < sequenceEntryNameStr.size(); j++)
					{
						entryName = (System.String) sequenceEntryNameStr.elementAt(j++);
						line3 = ((java.lang.Integer) sequenceEntryNameStr.elementAt(j++)).intValue();
						col3 = ((java.lang.Integer) sequenceEntryNameStr.elementAt(j++)).intValue();
						asSequenceEntryString = (System.String) sequenceEntryNameStr.elementAt(j++);
						line2 = ((java.lang.Integer) sequenceEntryNameStr.elementAt(j++)).intValue();
						col2 = ((java.lang.Integer) sequenceEntryNameStr.elementAt(j)).intValue();
					}
					int seLen = entryName.Length;
					int tLen = tableName.Length;
					int sLen = asSequenceEntryString.Length;
					if (seLen > 5)
					{
						// Substring(1, len - 6) drops the first letter and the five-letter suffix.
						// For example, "ifTable" and "ifEntry" both give "f", so the stems can be
						// compared.
						temp2 = entryName.Substring(1, seLen - 6);
					}
					if (sLen > 5)
					{
						temp1 = asSequenceEntryString.Substring(1, sLen - 6);
					}
					if (tLen > 5)
					{
						temp = tableName.Substring(1, tLen - 6);
					}
					char a1 = asSequenceEntryString[0];
					char a2 = entryName[0];
					char a3 = tableName[0];
					// A table name must end in "Table" and start with a lowercase letter.
					if (!tableName.EndsWith("Table") || java.lang.Character.isUpperCase(a3))
					{
						tE = "#" + line1 + "#" + col1 + "#The table '" + tableName + "' violate the naming conventions";
						if (errNamesTable.containsKey(modName))
						{
							tErr = (System.String) errNamesTable.get(modName);
							
							errNamesTable.remove(modName);
							tE = tE + tErr;
						}
						errNamesTable.put(modName, tE);
					}
					else if (!entryName.EndsWith("Entry") || (!String.Equals(temp2, temp)) || (a2 != (a1 + 32)))
					{
						tE = "#" + line3 + "#" + col3 + "#The table entry '" + entryName + "' violate the naming conventions";
						if (errNamesTable.containsKey(modName))
						{
							tErr = (System.String) errNamesTable.get(modName);
							
							errNamesTable.remove(modName);
							tE = tE + tErr;
						}
						errNamesTable.put(modName, tE);
					}
					// for SEQUENCE
					else if (!(asSequenceEntryString.EndsWith("Entry")) || (!(java.lang.Character.isUpperCase(a1))) || (!String.Equals(temp2, temp1)) || (!String.Equals(temp1, temp)))
					{
						tE = "#" + line2 + "#" + col2 + "#The SEQUENCE '" + asSequenceEntryString + "' violate the naming conventions";
						if (errNamesTable.containsKey(modName))
						{
							tErr = (System.String) errNamesTable.get(modName);

							errNamesTable.remove(modName);
							tE = tE + tErr;
						}
						errNamesTable.put(modName, tE);
					}
				}
				tableAndSequence.remove(tName);
				entryAndSequence.remove(tName);
			}
		}
		
		/// <summary> Used to check the display hints defined.</summary>
		/// <param name="dispHintTable">Hashtable containing all the display hints.
		/// 
		/// </param>
		/// <exception cref="MibException"></exception>
		private void  checkDisplayHint(java.util.Hashtable dispHintTable)
		{
			System.String modName = "";
			System.String dispHint = "";
			System.String tcName = "";
			int syntaxType = 0;
			int line = 0;
			int col = 0;
			LeafSyntax tcSyntax;
			java.util.Vector vectTempDispHint = new java.util.Vector();
			for (java.util.Enumeration e = dispHintTable.keys(); e.hasMoreElements(); )
			{
				modName = (System.String) e.nextElement();
				vectTempDispHint = (java.util.Vector) dispHintTable.get(modName);
				
				for (int i = 0; i < vectTempDispHint.size(); i++)
				{
					dispHint = (System.String) vectTempDispHint.elementAt(i++);
					line = ((java.lang.Integer) vectTempDispHint.elementAt(i++)).intValue();
					col = ((java.lang.Integer) vectTempDispHint.elementAt(i++)).intValue();
					tcName = (System.String) vectTempDispHint.elementAt(i);
					
					if (dispHint.StartsWith("\"") && dispHint.EndsWith("\""))
					{
						dispHint = dispHint.Substring(1, dispHint.Length - 2);
					}
					dispHint = dispHint.Trim();
					syntaxType = 0;
					tcSyntax = getSyntaxByName(tcName);
					if (tcSyntax != null)
					{
						syntaxType = tcSyntax.getType();
					}
					
					try
					{
						// Type 2 hints are checked as integer formats and type 4 hints as
						// octet-string formats. A MibException becomes one recorded error for the
						// TC.
						if (syntaxType == 2)
						{
							checkDisplayFormatForInteger(dispHint);
						}
						else if (syntaxType == 4)
						{
							returnDispFormat(dispHint, null);
						}
					}
					catch (MibException me)
					{
						System.String errorMsg = me.getMessage();
						if (errorMsg == null)
						{
							errorMsg = "";
						}
						System.String resetStr = "#" + line + "#" + col + "#Error in the TC  " + tcName + " : " + dispHint + " " + errorMsg;
						System.String temp1 = "";
						if (errDispHintTable.containsKey(modName))
						{
							temp1 = (System.String) errDispHintTable.get(modName);
							errDispHintTable.remove(modName);
							resetStr = resetStr + temp1;
						}
						errDispHintTable.put(modName, resetStr);
						resetStr = "";
					}
				}
				dispHintTable.remove(modName);
			}
		}
		
		/// <summary> Used to check whether the size of an Octet String is greater than 65535; if yes then it is errorneous.</summary>
		/// <param name="octetStrTable">Hashtable containing the values of all the Octet String nodes and their sizes.
		/// 
		/// </param>
		private void  checkOctetString(java.util.Hashtable octetStrTable)
		{
			System.String moduleName = "";
			
			System.String nodeName = "";
			
			LeafSyntax oSVal = null;
			int oSSize = 0;
			
			int lineNo = 0;
			int colNo = 0;
			
			java.util.Vector mVector = new java.util.Vector();
			
			java.util.Enumeration modNamekey = octetStrTable.keys();
			while (modNamekey.hasMoreElements())
			{
				moduleName = (System.String) modNamekey.nextElement();
				mVector = (java.util.Vector) octetStrTable.get(moduleName);
				
				for (int i = 0; i < mVector.size(); i++)
				{
					nodeName = (System.String) mVector.elementAt(i++);
					lineNo = ((java.lang.Integer) mVector.elementAt(i++)).intValue();
					colNo = ((java.lang.Integer) mVector.elementAt(i)).intValue();
					
					MibModule tempModule = getMibModule(moduleName);
					if (tempModule != null)
					{
						MibNode tempNode = tempModule.getMibNode(nodeName);
						if (tempNode != null)
						{
							oSVal = tempNode.getSyntax();
							if (oSVal != null)
							{
								oSSize = oSVal.getSize();
								// Octet strings larger than 65535 are reported.
								if (oSSize > 65535)
								{
									System.String errorStr = "";
									System.String tempStr = "#" + lineNo + "#" + colNo + "#The node " + nodeName + " is having the syntax size " + oSSize;
									
									if (errOctetStrSizeTable.containsKey(moduleName))
									{
										errorStr = (System.String) errOctetStrSizeTable.get(moduleName);
										errOctetStrSizeTable.remove(moduleName);
										tempStr = tempStr + errorStr;
									}
									errOctetStrSizeTable.put(moduleName, tempStr);
								}
							}
						}
					}
				}
				octetStrTable.remove(moduleName);
			}
		}
		
		/// <summary> Moves the collected error messages of the module into the parser's error table.
		/// </summary>
		/// <param name="moduleName">
		/// </param>
		private void  callPutErrorMessages(System.String moduleName)
		{
			if (!errIndexTable.isEmpty())
			{
				putErrorMessages(errIndexTable, MibParserConstants.CHECK_FOR_SCALAR_INDEX, moduleName);
			}
			if (!errAugNotEntryTable.isEmpty())
			{
				putErrorMessages(errAugNotEntryTable, MibParserConstants.CHECK_ENTRY_IN_AUGMENTS_CONSTRUCT, moduleName);
			}
			if (!errRecrAugEntryTable.isEmpty())
			{
				putErrorMessages(errRecrAugEntryTable, MibParserConstants.CHECK_RECURSIVE_AUGMENTS_CONSTRUCT, moduleName);
			}
			if (!errOctetStrSizeTable.isEmpty())
			{
				putErrorMessages(errOctetStrSizeTable, MibParserConstants.CHECK_SIZE_FOR_OCTET_STRING, moduleName);
			}
			if (!errDispHintTable.isEmpty())
			{
				putErrorMessages(errDispHintTable, MibParserConstants.CHECK_DISPLAY_HINT_FORMAT, moduleName);
			}
			if (!errNamesTable.isEmpty())
			{
				putErrorMessages(errNamesTable, MibParserConstants.CHECK_TABLE_NAMING_CONVENTION, moduleName);
			}
			if (!errDiffSizeTable.isEmpty())
			{
				putErrorMessages(errDiffSizeTable, MibParserConstants.CHECK_SEQUENCE_CONSTRUCT, moduleName);
			}
			if (!errImpliedTable.isEmpty())
			{
				putErrorMessages(errImpliedTable, MibParserConstants.CHECK_IMPLIED_NODE_TYPE, moduleName);
			}
			if (!errTrapNumTable.isEmpty())
			{
				putErrorMessages(errTrapNumTable, MibParserConstants.CHECK_GENERIC_TRAP_NUMBER, moduleName);
			}
		}
		
		/// <summary>
		/// Only the entry for this module is moved, and it is then removed from the error table.
		/// </summary>
		private void  putErrorMessages(java.util.Hashtable errorTable, sbyte check, System.String module)
		{
			for (java.util.Enumeration e = errorTable.keys(); e.hasMoreElements(); )
			{
				System.String key = (System.String) e.nextElement();
				if (String.Equals(key, module))
				{
					System.String temp = (System.String) errorTable.get(key);
					// A module that already has messages gets this one appended through the
					// parser. Otherwise a new Byte/String pair list is started for it.
					if (MIBParser.errMsgTable.containsKey(key))
					{
						MIBParser.addErrMsgVect(key, check, temp);
					}
					else
					{
						java.util.Vector errVector = new java.util.Vector();
						errVector.addElement(new java.lang.Byte(check));
						errVector.addElement(temp);
						if (!errVector.isEmpty())
						{
							MIBParser.errMsgTable.put(key, errVector);
						}
					}
					errorTable.remove(key);
				}
			}
		}
		
		/// <summary> Used to print the error messages.</summary>
		private System.String printErrorMessages()
		{
			System.Text.StringBuilder errMsgBuf = new System.Text.StringBuilder();
			java.util.Enumeration keyEnum = MIBParser.errMsgTable.keys();
			System.String module;
			while (keyEnum.hasMoreElements())
			{
				module = (System.String) keyEnum.nextElement();
				printErrorMessages(module, errMsgBuf);
			}
			return errMsgBuf.ToString();
		}
		
		/// <summary> Used to print the error messages.</summary>
		private void  printErrorMessages(System.String module, System.Text.StringBuilder sbuf)
		{
			sbyte errorNo;
			System.String errorMessage = "";
			java.util.Vector errVect = (java.util.Vector) MIBParser.errMsgTable.get(module);
			if (errVect != null)
			{
				if (!errVect.isEmpty())
				{
					sbuf.Append("\n\n\n==================\n" + module + "\n==================");
				}
				// Each message holds one or more "#line#col#text" records, newest first, because
				// checks prepend new records.
				for (int i = 0; i < errVect.size(); i++)
				{
					errorNo = ((java.lang.Byte) errVect.elementAt(i++)).byteValue();
					errorMessage = (System.String) errVect.elementAt(i);
					MibErrorMessages error = new MibErrorMessages(errorNo, errorMessage);
					
					java.util.StringTokenizer tempTokenizer = new java.util.StringTokenizer(errorMessage, "#"); // NOI18N
					
					System.String lineColNames = "lineNo\tcolNo\tError";
					
					System.String tempLine = "";
					System.String tempCol = "";
					System.String tempActErr = "";
					System.String printErrorMsg = "";
					
					tempActErr = error.getErrorMessage();
					printErrorMsg = error.getType() + tempActErr;
					sbuf.Append("\n" + printErrorMsg);
					
					while (tempTokenizer.hasMoreTokens())
					{
						System.String temp = tempTokenizer.nextToken();
						// A numeric token begins a record. Anything else is a heading printed on
						// its own line before the line number. isNumber treats " " as numeric so
						// the "# # #" records from resolveDefOID print with blank positions.
						if (isNumber(temp))
						{
							tempLine = temp;
						}
						else
						{
							// where the module name is printed.
							sbuf.Append("\n" + temp);
							tempLine = tempTokenizer.nextToken();
						}
						tempCol = tempTokenizer.nextToken();
						temp = tempTokenizer.nextToken();
						
						if (!(String.Equals(lineColNames, "")))
						{
							sbuf.Append("\n" + lineColNames);
						}
						lineColNames = "";
						
						sbuf.Append("\n" + tempLine + "\t" + tempCol + "\t" + temp);
					}
					sbuf.Append("\n-----------------------------------------------------------");
				}
			}
		}
		
		private void  removeErrorModules()
		{
			// specific checks
			sbyte[] veryCrit = MIBParser.getVeryCriticalChecks();
			java.util.Vector modNames = null;
			java.util.Vector checkVector = null;
			System.String mName = "";
			MibErrorMessages emsg = null;
			int error = 0xff;
			sbyte errorCode = -1;
			bool innerBreak = false;
			bool found = false;
			modNames = getErrorModuleNames();
			for (int v1 = 0; v1 < modNames.size(); v1++)
			{
				mName = (System.String) modNames.elementAt(v1);
				checkVector = getErrorMessages(mName);
				// At NORMAL level or above, any message removes the module. At LENIENT, only a
				// message whose code is in the parser's very critical list removes it.
				if ((parsingLevel >= NORMAL || importsParsingLevel >= NORMAL) && (!checkVector.isEmpty()))
				{
					found = true;
					removeMibModule(mName);
					continue;
				}
				for (int count = 0; count < checkVector.size(); count++)
				{
					// Get the MibErrorMessages
					emsg = (MibErrorMessages) checkVector.elementAt(count);
					error = emsg.getErrorNo();
					errorCode = (sbyte) error;
					for (int critIdx = 0; critIdx < veryCrit.Length; critIdx++)
					{
						sbyte chk = veryCrit[critIdx];
						// Codes are compared as unsigned bytes, because getErrorNo returns the
						// code as 0..255.
						if ((chk & 0xff) == error)
						{
							removeMibModule(mName);
							found = true;
							innerBreak = true;
							break;
						}
					}
					if (innerBreak)
					{
						innerBreak = false;
						break;
					}
				}
			}
			// If any module was removed, every module loaded by this call is unloaded too, so no
			// import is left behind without its importer.
			if (found)
			{
				System.String loadedName = null;
				for (int j = 0; j < loadedModules.size(); j++)
				{
					loadedName = (System.String) loadedModules.elementAt(j);
					removeMibModule(loadedName);
				}
			}
		}
		
		private void  removeMibModule(System.String module)
		{
			unloadMibModule(module);
		}
		
		private void  free()
		{
			errIndexTable = new java.util.Hashtable();
			errAugNotEntryTable = new java.util.Hashtable();
			errRecrAugEntryTable = new java.util.Hashtable();
			errOctetStrSizeTable = new java.util.Hashtable();
			errDispHintTable = new java.util.Hashtable();
			errNamesTable = new java.util.Hashtable();
			errDiffSizeTable = new java.util.Hashtable();
			errImpliedTable = new java.util.Hashtable();
			errTrapNumTable = new java.util.Hashtable();
			modNameDefnTable = new java.util.Hashtable();
			impModVect = new java.util.Vector();
			collectedModules = new java.util.Vector();
		}
		
		/// <summary> Used to load MibsModules.</summary>
		/// <param name="obj">objects containing the file name, input stream,
		/// description file and the module name.
		/// 
		/// </param>
		/// <returns> the MibModule loaded.
		/// 
		/// </returns>
		/// <exception cref="MibException">
		/// </exception>
		/// <exception cref="java.io.FileNotFoundException">
		/// </exception>
		/// <exception cref="java.io.IOException">
		/// 
		/// </exception>
		// Here methd is synchronized so that load Mibs is doesn't happen in parallel
		// results in corruption in values if done parallelly
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual MibModule loadmibmodule(System.Object[] obj)
		{
			MibModule newMod;
			System.String fileName = (System.String) obj[0];
			System.String moduleName = (System.String) obj[3];
			// endsWithCMI is shared state read later by the CMI loaders, so it is set here for
			// each file.
			endsWithCMI = (fileName.EndsWith(".cmi") || fileName.EndsWith(".CMI"))?true:false;
			if (isMultipleRevision())
			{
				// Modules with other revisions are renamed with a marker while this file loads.
				// getRevisionModule calls revertBack afterwards.
				changeModuleName();
			}
			
			MibModule thisMod = null;
			setFileName(fileName);
			System.String[] thisModuleNames = getModuleNameDefinitions(fileName);
			if (thisModuleNames == null)
			{
				throw new MibException(SnmpUtils.GetString("Not a valid MIB file") + " : " + fileName);
			}
			
			// Only the first module name of the file is checked against the requested import name.
			if (justParse || loadDirect)
			{
				thisMod = loadMibsDirectly(obj, thisModuleNames[0]);
			}
			
			//Load imports of this module. This may load different
			// modules from the definition and import clause.
			loadImports(fileName);
			resolveImports(thisMod.getName(), moduleName);
			// Modules with no root nodes, no TCs and no traps are unregistered after the imports
			// are resolved.
			removeModules();
			// If multiple revision is set, then return the actual MibModule.
			if (isMultipleRevision())
			{
				newMod = getRevisionModule(thisMod);
			}
			else
			{
				newMod = thisMod;
			}
			return newMod;
		}
		
		/// <summary> Used to resolve the imports after a module and its imports are loaded. Every module
		/// that waits in globalImports for a module now loaded is resolved against it, and is
		/// registered once none of its imports is pending.
		/// </summary>
		/// <param name="moduleName">the name of the module loaded.
		/// </param>
		/// <param name="importName">the name under which the module was imported, or null.
		/// </param>
		public virtual void  resolveImports(System.String moduleName, System.String importName)
		{
			if (globalImports != null)
			{
				resolver.performResolution();
			}
		}
		
		public static void  performanceLogging(System.String methodName, System.String className, long timeDiff)
		{
		}
		
		public static void  debugLogging(System.String methodName, System.String className, System.String debugStr)
		{
		}
		
		public static bool isPerformanceLog(int level)
		{
			return false;
		}
		
		public static bool isDebugLog(int level)
		{
			return false;
		}
		
		/// <summary> Used to get the filename if the file has proper extension, also searching the search path.
		/// 
		/// </summary>
		/// <param name="fileName">name of the file to be checked.
		/// 
		/// </param>
		/// <returns> fileName with proper extension if exists else null.
		/// 
		/// </returns>
		public virtual System.String getExistingFileName(System.String fileName)
		{
			System.String searchDir = null;
			System.String tempName = null;
			System.String retFileName = getexistingfilename(fileName);
			if (retFileName == null && (searchPath != null))
			{
				for (int cnt = searchPathDir.size(), itr = 0; itr < cnt; itr++)
				{
					searchDir = (System.String) searchPathDir.elementAt(itr);
					
					// A leading "./" is removed before the name is joined to each search
					// directory.
					if (fileName.StartsWith("./"))
						fileName = fileName.Substring(2); // NOI18N
					tempName = getexistingfilename(searchDir + fileName); // NOI18N
					if (tempName != null)
					{
						retFileName = tempName;
						break;
					}
				}
			}
			return retFileName;
		}

		/// <summary> Used to get the filename if the file has proper extension.
		/// 
		/// </summary>
		/// <param name="fileName">name of the file to be checked.
		/// 
		/// </param>
		/// <returns> fileName with proper extension if exists else null.
		/// 
		/// </returns>
		public virtual System.String getexistingfilename(System.String fileName)
		{
			System.String retFileName = null;
			if (fileName.StartsWith("\"") && fileName.EndsWith("\""))
			{
				fileName = fileName.Substring(1, fileName.Length - 2);
			}
			// The first existing file among name-plus-extension is returned, in the order of
			// extensionName.
			for (int iCnt = 0; iCnt < extensionName.Length; iCnt++)
			{
				retFileName = fileName + extensionName[iCnt];
				java.io.File file = new java.io.File(retFileName); // NOI18N
				if (file.exists())
					return retFileName;
			}
			return null;
		}
		
		/// <summary> Used to check whether the file is a cmi file or not.
		/// true if ends with cmi, false otherwise.
		/// </summary>
		/// <param name="fileName">name of the file to be checked.
		/// 
		/// </param>
		/// <returns> 
		/// </returns>
		public virtual bool isEndsWithCMI(System.String fileName)
		{
			return fileName.EndsWith(".cmi") || fileName.EndsWith(".CMI"); // NOI18N
		}
		
		/// <summary> Used to resolve the Default OID string for a module.
		/// 
		/// </summary>
		/// <param name="module">the module for which the default value must be resolved.
		/// 
		/// </param>
		/// <exception cref="MibException">
		/// 
		/// </exception>
		public virtual void  resolveDefOID(MibModule module)
		{
			System.String modName = module.getName();
			for (java.util.Enumeration nodes = module.getDefinedNodes(); nodes.hasMoreElements(); )
			{
				MibNode node = (MibNode) nodes.nextElement();
				
				System.String defVal = node.getDefval();
				System.String errStr = "";
				
				if (defVal != null && (!String.Equals(defVal, "")))
				{
					LeafSyntax sntx = node.getSyntax();
					if (sntx != null)
					{
						if (sntx.getType() == 6)
						{
							// A default OID not in braces is a node name. It is resolved to its
							// numbered OID when the name is found in this module.
							if (!defVal.StartsWith("{"))
							{
								MibNode objIden = module.getMibNode(defVal);
								if (objIden != null)
								{
									node.defOIDStr = objIden.getNumberedOIDString();
									module.nodeList.put(node.getLabel(), node);
								}
								else
								{
									if (MIBParser.containsCheck(MibParserConstants.VALIDATE_DEFVAL))
									{
										errStr = "# # #" + "Default value \"" + defVal + "\" for the node \"" + node + "\" contradicts with its syntax '" + sntx + "'";
										if (errInAppDefvalTable.containsKey(modName))
										{
											System.String prevErrVal = (System.String) errInAppDefvalTable.get(modName);
											errInAppDefvalTable.remove(modName);
											errStr = errStr + prevErrVal;
										}
										errInAppDefvalTable.put(modName, errStr);
									}
								}
							}
						}
						else if (MIBParser.containsCheck(MibParserConstants.VALIDATE_DEFVAL))
						{
							try
							{
								// The default value is only test-converted with the node's syntax.
								// A failure records -104 for the module.
								SnmpVar defVar = sntx.createVariable(defVal);
							}
							catch (zenvatix.snmp.snmp2.SnmpException)
							{
								errStr = "# # #" + "Default value \"" + defVal + "\" for the node \"" + node + "\" contradicts with its syntax '" + sntx + "'";
								if (errInAppDefvalTable.containsKey(modName))
								{
									System.String prevErrVal = (System.String) errInAppDefvalTable.get(modName);
									errInAppDefvalTable.remove(modName);
									errStr = errStr + prevErrVal;
								}
								errInAppDefvalTable.put(modName, errStr);
							}
						}
					}
				}
			}
			if (!errInAppDefvalTable.isEmpty())
			{
				putErrorMessages(errInAppDefvalTable, MibParserConstants.VALIDATE_DEFVAL, modName);
			}
		}
		
		/// <summary> Used to get the file name in the directory that matches the module name
		/// ignoring the case.
		/// 
		/// </summary>
		/// <param name="dName">Directory name.
		/// 
		/// </param>
		/// <param name="mName">Module name.
		/// 
		/// </param>
		/// <returns> Module Name.
		/// 
		/// </returns>
		private System.String getCorrectModuleName(System.String dName, System.String mName)
		{
			java.io.File file1 = new java.io.File(dName);
			if (file1.isDirectory())
			{
				System.String[] files = file1.list();
				for (int itr = 0; itr < files.Length; itr++)
				{
					System.String temp = files[itr];
					if (String.Equals(temp, mName, StringComparison.OrdinalIgnoreCase) && !String.Equals(temp, mName))
					{
						mName = temp;
						break;
					}
				}
			}
			return mName;
		}
		
		/// <summary> Used to collect all the OIDs ad MibNodes in the tables  allNodeList.</summary>
		/// <param name="mo">module to be collected.
		/// 
		/// </param>
		private void  collectOids(MibModule mo)
		{
			java.util.Hashtable nList = mo.nodeList;
			java.util.Enumeration nListKeys = nList.keys();
			while (nListKeys.hasMoreElements())
			{
				System.String key = (System.String) nListKeys.nextElement();
				MibNode node = (MibNode) nList.get(key);
				System.String oidStr = node.getNumberedOIDString();
				// The copy of an imported node never hides the node of the module that defines it.
				if (node.isImportedNode() && allNodeList.get(oidStr) != null)
					continue;
				lock (allNodeList)
				{
					allNodeList.put(oidStr, node);
				}
			}
		}
		
		/// <summary> Used to get the node from the OID string.
		/// 
		/// </summary>
		/// <param name="oidStr">the OID string.
		/// 
		/// </param>
		/// <returns> MibNode corresponding to the OID.
		/// 
		/// </returns>
		private MibNode getNodeFromNumberedOID(System.String oidStr)
		{
			// An exact match on the numbered OID is tried first. If there is none, the last
			// sub-identifier is dropped again and again until some node matches, so
			// ".1.3.6.1.2.1.1.1.0" falls back to ".1.3.6.1.2.1.1.1".
			MibNode node = (MibNode) allNodeList.get(oidStr);
			if (node == null)
			{
				int lastPos = -1;
				while (true)
				{
					lastPos = oidStr.LastIndexOf('.');
					if (lastPos == -1)
						break;
					oidStr = oidStr.Substring(0, lastPos);
					
					node = (MibNode) allNodeList.get(oidStr);
					if (node != null)
					{
						// The first ancestor found ends the search. It is returned only if it
						// carries a syntax (a leaf), so an instance under a non-leaf node resolves
						// to null rather than to a parent group.
						if (node.syntax == null)
						{
							node = null;
						}
						break;
					}
				}
			}
			return node;
		}
		
		/// <summary> Used to check whetherthe OID is a Numbered string or not.
		/// 
		/// </summary>
		/// <param name="str"> 
		/// </param>
		/// <returns> true - if it is a numbered string else false.
		/// 
		/// </returns>
		private bool isNumberedOIDString(System.String str)
		{
			str = str.Trim();
			// The string must not be empty, and a leading '.' needs a second character. Otherwise
			// indexing past the end throws.
			return (java.lang.Character.isDigit(str[0]) || (str.StartsWith(".") && java.lang.Character.isDigit(str[1])));
		}
		
		/// <summary> Used to update the OID strings of the module identities, compliances, notifications and groups.</summary>
		/// <param name="mod">the MibModule.
		/// 
		/// </param>
		private void  updateOIDString(MibModule mod)
		{
			java.util.Hashtable hash;
			System.String key = "";
			MibNode mNode = null;
			ModuleIdentity modIdentityObject = null;
			ModuleCompliance modComplianceObject = null;
			NotificationType notiTypeObject = null;
			NotificationGroup notiGroupObject = null;
			ObjectGroup objGroupObject = null;
			
			hash = mod.getModIdenTable();
			for (java.util.Enumeration it = hash.keys(); it.hasMoreElements(); )
			{
				key = (System.String) it.nextElement();
				mNode = getMibNode(key);
				modIdentityObject = (ModuleIdentity) hash.get(key);
				modIdentityObject.OIDString = mNode.getOIDString();
				modIdentityObject.numOid = mNode.getNumberedOIDString();
			}
			
			hash = mod.getModComTable();
			for (java.util.Enumeration it = hash.keys(); it.hasMoreElements(); )
			{
				key = (System.String) it.nextElement();
				mNode = getMibNode(key);
				modComplianceObject = (ModuleCompliance) hash.get(key);
				modComplianceObject.OIDString = mNode.getOIDString();
				modComplianceObject.numOid = mNode.getNumberedOIDString();
			}
			
			hash = mod.getNotiTypeTable();
			for (java.util.Enumeration it = hash.keys(); it.hasMoreElements(); )
			{
				key = (System.String) it.nextElement();
				mNode = getMibNode(key);
				notiTypeObject = (NotificationType) hash.get(key);
				notiTypeObject.OIDString = mNode.getOIDString();
				notiTypeObject.numOid = mNode.getNumberedOIDString();
			}
			
			hash = mod.getNotiGrpTable();
			for (java.util.Enumeration it = hash.keys(); it.hasMoreElements(); )
			{
				key = (System.String) it.nextElement();
				mNode = getMibNode(key);
				notiGroupObject = (NotificationGroup) hash.get(key);
				notiGroupObject.OIDString = mNode.getOIDString();
				notiGroupObject.numOid = mNode.getNumberedOIDString();
			}

			hash = mod.getObjGrpTable();
			for (java.util.Enumeration it = hash.keys(); it.hasMoreElements(); )
			{
				key = (System.String) it.nextElement();
				mNode = getMibNode(key);
				objGroupObject = (ObjectGroup) hash.get(key);
				objGroupObject.OIDString = mNode.getOIDString();
				objGroupObject.numOid = mNode.getNumberedOIDString();
			}
		}
	}
}
