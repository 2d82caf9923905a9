using System;
using System.Collections;
using zenvatix.snmp.mibs.mibparser;
using zenvatix.snmp.snmp2;
using zenvatix.utils;

namespace zenvatix.snmp.mibs
{
	/// <summary> The Base class of all the mibs.This holds a group of MibNodes in a hashtable
	/// There could be one or more root nodes for a module
	/// </summary>
	[System.Serializable]
	public partial class MibModule:MIBConstants
	{
        
        /// <returns> if mib defines a version of SNMP (SNMPv1/SNMP v2c/SNMP_v3)
        /// so that the tables can be printed in a simple format
        /// </returns>
		public virtual bool  getMibVersion()
		{
			return this.isVersion2Mib;
		}
        /// <returns> the name of the module
		/// </returns>
		public virtual string  getName()
		{
			return this.name;
		}
        
        /// <summary>Returns the MibModule's name.</summary>
		public override string ToString()
		{
			return this.name;
		}
        /// <returns>Vector
		/// </returns>
		public virtual java.util.Vector getRootNodes()
		{
			return new java.util.Vector(getRoots());
		}
        /// <returns> Vector
		/// </returns>
		public virtual System.Collections.IEnumerator getDefinedTraps()
		{
			return trapList.Values.GetEnumerator();
		}
        /// <summary> 
		/// gets the Mib node with name
        /// </summary>
		/// <param name="name">name of the required trap
		/// </param>
		/// <returns> mibnode 
		/// </returns>
		public virtual MibTrap getMibTrap(System.String name)
		{
			return (MibTrap) trapList[name];
		}
        
        /// <summary> Method getDefinedNotifications
		/// Gets the defined notifications in the mib.
		/// This method returns an Enumeration of MibNodes
		/// </summary>
		/// <returns> Enumeration -- Notifications defined in the mib
		/// </returns>
		public virtual System.Collections.IEnumerator getDefinedNotifications()
		{
			return notificationList.Values.GetEnumerator();
		}
        
        /// <summary> gets a notification with name<I>name</I>
		/// </summary>
		/// <param name="name">name of the notification. 
		/// name is the lowercase of notificationName
		/// </param>
		/// <returns> MibNode -- object containing the scalar desc,defval,syntax,ACCESS,STATUS
		/// </returns>
		public virtual MibNode getMibNotification(System.String name)
		{
			return (MibNode) notificationList[name];
		}
        
        /// <summary> gets all defined nodes in the module       
		/// </summary>
		/// <returns> Enumeration
		/// </returns>
		public virtual java.util.Enumeration getDefinedNodes()
		{
			return nodeList.elements();
		}
        /// <summary> 
		/// get the mibfiles Name 
        /// </summary>
		/// <returns> String
		/// </returns>
		public virtual System.String getFileName()
		{
			
			// Forward slashes are converted to the platform separator on every call. The stored
			// filename is left unchanged.
			return this.filename.Replace('/', System.IO.Path.DirectorySeparatorChar);
		}
        
        /// <summary> Returns the root MIB object.</summary>
		public virtual MibNode getModuleIdentity()
		{
			return this.moduleIdentity;
		}
        
        /// <summary> Returns the comments before the MODULE-IDENTITY keyword.</summary>
		public virtual System.String getPreModuleComments()
		{
			return this.preModuleComments;
		}
        
        /// <summary> Gets the basic information about the AGENT-CAPABILITIES.
		/// For more information call the methods in the AgentCapabilities.
		/// </summary>
		/// <returns> Enumeration
		/// </returns>
		/// <seealso cref="getAgentCapabilities(String)">
		/// </seealso>
		public virtual System.Collections.IEnumerator getDefinedAgentCapabilities()
		{
			return this.agentCapVect.GetEnumerator();
		}
        
        /// <summary> Returns the MibModule.AgentCapabilities 
		/// </summary>
		/// <param name="acName">AGENT-CAPABILITIES name.
		/// </param>
		/// <returns> AgentCapabilities object.
		/// </returns>
		public virtual AgentCapabilities getAgentCapabilities(System.String acName)
		{
			// The match is exact and case-sensitive, and the first match wins. It returns null
			// when nothing matches.
			AgentCapabilities ac = null;
			AgentCapabilities inAcComp = null;
			for (int i = 0; i < this.agentCapVect.Count; i++)
			{
				inAcComp = (AgentCapabilities) this.agentCapVect[i];
				if (inAcComp.getName().Equals(acName))
				{
					ac = inAcComp;
					break;
				}
			}
			return ac;
		}
        
        /// <summary> Gets all the ModuleCompliances defined in the mib
		/// </summary>
		/// <returns> Enumeration
		/// </returns>
		public virtual System.Collections.IEnumerator getDefinedModuleCompliances()
		{
			return this.moduleCompliance.GetEnumerator();
		}
        
        /// <summary> Gets all the ModuleCompliance of a mib module
		/// </summary>
		/// <returns> ModuleCompliance
		/// </returns>
		public virtual ModuleCompliance getModuleCompliance(System.String mcName)
		{
			// The match is exact and case-sensitive on getName, and the first match wins. It
			// returns null when nothing matches.
			ModuleCompliance mc = null;
			ModuleCompliance inMcComp = null;
			for (int i = 0; i < this.moduleCompliance.Count; i++)
			{
				inMcComp = (ModuleCompliance) this.moduleCompliance[i];
				if (inMcComp.getName().Equals(mcName))
				{
					mc = inMcComp;
					break;
				}
			}
			return mc;
		}
        
        
        
        /// <summary> Removes the SYNTAX syntax of each object in MODULE-COMPLIANCE in Mibnode 
		/// The syntax of objects in nodelist gets overwritten in MODULE-COMPLIANCE
		/// </summary>
		public virtual void  removeModuleComplianceSyntax()
		{
			System.String name = null;
			MibNode outNode = null;
			for (int i = 0; i < moduleCompliance.Count; i++)
			{
				// The compliance's ToString result is used as the nodeList key. Matching nodes
				// have their syntax cleared so that the compliance definition overrides it.
				name = ((ModuleCompliance) moduleCompliance[i]).ToString();
				outNode = (MibNode) nodeList[name];
				if (outNode != null)
				{
					outNode.syntax = null;
					nodeList[name] = outNode;
				}
			}
		}
        
        /// <summary> 
		/// gets the list of module imports for the mib
        /// </summary>
		/// <returns> String
		/// </returns>
		public virtual System.String getImportedModules()
		{
			return this.importedModules;
		}
        public java.util.Vector augList = new java.util.Vector();
        public System.Collections.ArrayList moduleComps = new System.Collections.ArrayList();
		public bool isVersion2Mib = false;
		public System.String name=null; // The Module Name
        public MibNode root =null; // The Base of all the nodes with the module
        public java.util.Hashtable nodeList = new java.util.Hashtable(50); // Hashtable containing all nodes present in the module
        public java.util.Hashtable trapList = new java.util.Hashtable(1); // Hashtable containg all the traps found in the module
        public System.String filename; // The name of the file from which this module was initialized
        public MibOperations mibOps = null; // Reference to MibOperations using which parsing should be done
		public java.util.Hashtable notificationList = new java.util.Hashtable(1); // Hashtable containg all the notifications found in the module
		public java.util.Hashtable notificationTypeList = new java.util.Hashtable(1); // Hashtable containing all NotificationType from module
		
		public java.util.Hashtable notificationGroupList = new java.util.Hashtable(1); // Hashtable containing all NotificationGroup from module
		
		public java.util.Hashtable objectGroupList = new java.util.Hashtable(1); // Hashtable containing all ObjectGroup from MibModule
		
		public java.util.Hashtable moduleIdentityList = new java.util.Hashtable(1); // Hashtable containing all ModuleIdentity from module
		
		public java.util.Hashtable modComList = new java.util.Hashtable(1); // Hashtable containing all ModuleCompliance from module
		
		public MibNode moduleIdentity = null; // MID
		
		public MibNode agentCapabilitiesNode = null; // the same MID treated as again as the agent capabilities node.
		
		public java.util.Vector agentCapVect = new java.util.Vector(); // Vector containing all agentCapabilities oids.
		
		public System.String preModuleComments = ""; // Pre module comments from parsing
		
		public java.util.Vector moduleCompliance = new java.util.Vector(); // Location of all MODULE-COMPLIANCE list
		
		public System.String importedModules = ""; // General imported modules list
		
		public System.Collections.ArrayList importsVector = new System.Collections.ArrayList(); // Vector of imports objects of the mib
		
		public System.Collections.ArrayList vectorOID = new System.Collections.ArrayList(); // The OID Vector
		
		public System.Collections.ArrayList stc = new System.Collections.ArrayList(); // Temporarily reference other nodes.
        public System.Collections.ArrayList rootNodes = new System.Collections.ArrayList(); // Vector containing all root nodes of the mib
		public System.Collections.ArrayList oidVector = new System.Collections.ArrayList(); // OID Vector
		public System.Collections.Hashtable imports = new System.Collections.Hashtable(1); // Hashtable containing imported mib information indexed with module name
		public System.String importsString = null; // string containing import module list
		
		public java.io.DataInputStream inp = null; // Imports input stream file
		
		public java.io.DataInputStream descInp = null; // Description input stream file
		
		
		public System.String mibModules = null; // Mib Modules
		private int line = 1; //the current line to be processed or being processed.
		public java.util.Hashtable seqList = new java.util.Hashtable(1); // Hashtable containing the sequnces in a mib
		public System.Collections.Hashtable unResolvedNodes = new System.Collections.Hashtable(1); // Hashtable containing all unresolved nodes based on imports
        
        
		/// <summary> Hashtable containing all the TCs in the module and its known imports
		/// unResolvedNodes contains its list of imported TC names.
		/// All these unresolved TC's will be finally stored in tcList
		/// whenever getDefinedTCs are invoked.
		/// tcList contains the key in the format ModuleName.TCName This is becoz
		/// there may be 2 TC's in the same module and 2 imports with the same TC
		/// Imported TCs and defined TCs from Imports are  added to this list
		/// </summary>
		public java.util.Hashtable unResolvedTCList = new java.util.Hashtable(1);
		
		/// <summary> tcList contains all tcs defined in and imported from this module</summary>
		public java.util.Hashtable tcList = new java.util.Hashtable(2);
		
		/// <since> 3.6
		/// When the imported  module for a TC doesnt have the right syntax "SEQUENCE OF"
		///the  right syntax will be got from the tcList containing these TCs resolved using
		/// MibOperations.most StandardTcs.The nonDefnStdTCs are not predefined syntax
		/// Imported  TCs when fetched these will be looked up in the most standard TC's
		/// if it is not  defined in MibModule.
		/// class to support the not yet defined between the imports.
		/// the syntax is taken from here if no definition is found in the module
		/// this is the case defn is imported from a module but definition is taken from mibOps
		/// </since>
		public System.Collections.Hashtable nonDefnStdTCs = new System.Collections.Hashtable(2);
        
		public System.Collections.ArrayList impVect = new System.Collections.ArrayList();
        
        
        public MibModule()
		{
		}
        /// <summary> Constructs a new module with the given name
        /// </summary>
        /// <param name="name">name of the module
		/// </param>
		public MibModule(System.String name)
		{
			this.name = name;
		}
        
		/// <summary> Constructs a new module from the given mib stream
		/// which operates on the mib given with the mibOperations object.
		/// The mibOperations cannot be null.
		/// </summary>
		/// <param name="fileName">name of the mib file
		/// </param>
        public MibModule(System.IO.Stream istr, MibOperations mibOps, System.String fileName)
		{
			this.mibOps = mibOps;
			
			try
			{
				// The parser works through static state, which readFromHashtables reads next.
				// MIBParser.free clears it afterwards on both the success path and the
				// resolution-failure path.
				MIBParser.parseMibModule(istr, mibOps.userLabel,  mibOps, null, mibOps.checks, mibOps.removedChecks, fileName);
			}
			catch (zenvatix.snmp.mibs.mibparser.ParseException ex)
			{
				istr.Close();
				// On a parse failure the stream is closed and the shared globalImports are reset
				// before the MibException is thrown.
				mibOps.globalImports = null;
				throw new MibException(SnmpUtils.GetString("Could not parse the file") + " " + mibOps.mibFileName + " " + ex.Message);
			}
			try
			{
				readFromHashtables();
			}
			catch (MibException ex)
			{
				mibOps.globalImports = null;
                MIBParser.free();
				istr.Close();
				throw new MibException(ex.Message);
			}
            

            MIBParser.free();
			// The module is registered only when the imports table is empty. Modules with pending
			// imports are left for later resolution.
			if (isResolved())
			{
				
				// To register the module with mibOperations
				mibOps.registerModule(this);
			}
			
			//if file contains multiple modules
			bool hasMoreModules = false;
             
			// Each further module in the same stream is parsed by a recursive constructor call on
			// the same stream. That call registers itself, so tempMod is not kept here.
			while (MIBParser.containsMultipleModules())
			{
				/* end of our Mib */
				MibModule tempMod = new MibModule(istr, mibOps, mibOps.mibFileName);
				tempMod.filename = mibOps.mibFileName;
				hasMoreModules = true;
			}
			// The stream is closed here only after every module in the file has been read.
			istr.Close();
			/* retry to resolve parent nodes now */
			if (hasMoreModules)
				mibOps.resolver.performResolution();
		}
        
        /// <summary> Reads the MibNode information from the given hashtables
        /// </summary>
        /// <exception cref="MibException"> MibException
        /// </exception>
		public virtual void  readFromHashtables()
		{
			System.Collections.Hashtable importedOidTable = null;
			System.Collections.Hashtable importedTCTable = null;
			System.Collections.Hashtable oidTable = null;
			System.Collections.Hashtable tcTable = null;
			System.Collections.Hashtable trapTable = null;
			System.Collections.Hashtable seqTable = null;
			System.Collections.Hashtable stdTCTable = null;
			importedOidTable = MIBParser.getImportedOidTable();
			importedTCTable = MIBParser.getImportedTCTable();
			oidTable = MIBParser.getOIDTable();
			tcTable = MIBParser.getTCTable();
			trapTable = MIBParser.getTrapTable();
			seqTable = MIBParser.getSequenceTable();
			stdTCTable = MIBParser.getUsedStdTCs();
			this.name = MIBParser.moduleName;
			this.preModuleComments = MIBParser.preModuleComments;
			this.importsString = MIBParser.getImportAsInMIB();
			
			//add the root link fixes
			System.Collections.Hashtable tempOID = new System.Collections.Hashtable(10);
			// The top-level arcs iso, ccitt and joint-iso-ccitt are collected together with the
			// imported OIDs into tempOID. Each entry becomes a root candidate at the end of this
			// method.
			SyntaxOID iso = (SyntaxOID) oidTable["iso"];
			SyntaxOID ccitt = (SyntaxOID) oidTable["ccitt"];
			SyntaxOID joint = (SyntaxOID) oidTable["joint-iso-ccitt"];
			if (iso != null)
				tempOID["iso"] = iso;
			if (ccitt != null)
				tempOID["ccitt"] = ccitt;
			if (joint != null)
				tempOID["joint-iso-ccitt"] = joint;
			
			
			// adding imports object
			System.Collections.IEnumerator ienum = importedOidTable.Keys.GetEnumerator();
			while (ienum.MoveNext())
			{
				System.String key = (System.String) ienum.Current;
                
				ImportsClass impClass = getImportsClass(key);
				System.Collections.ArrayList importOidVector = (System.Collections.ArrayList) importedOidTable[key];
				System.Collections.IEnumerator importOidEnum;
				importOidEnum = importOidVector.GetEnumerator();
				while (importOidEnum.MoveNext())
				{
					SyntaxOID s = (SyntaxOID) importOidEnum.Current;
					ImportOid impOidObj = new MibModule.ImportOid(this, s.getName());
					// Each imported OID is also kept as a root candidate, so nodes that hang off
					// imported parents can be reached.
					tempOID[s.getName()] = s;
					System.Collections.IEnumerator childOidEnum = s.childOIDList.GetEnumerator();
					while (childOidEnum.MoveNext())
					{
						impOidObj.addChild(((SyntaxOID) childOidEnum.Current).getName());
					}
					impClass.addOidElement(impOidObj);
					
				}
			}
			
			ienum = importedTCTable.Keys.GetEnumerator();
			while (ienum.MoveNext())
			{
				System.String key = (System.String) ienum.Current;
                
				ImportsClass impClass = getImportsClass(key);
				System.Collections.ArrayList importTCVector = (System.Collections.ArrayList) importedTCTable[key];
				System.Collections.IEnumerator importTCEnum;
				importTCEnum = importTCVector.GetEnumerator();
				while (importTCEnum.MoveNext())
				{
					SyntaxTextualConvention s = (SyntaxTextualConvention) importTCEnum.Current;
					if (s != null)
					{
						impClass.addTCElement(s.getName());
					}
				}
			}

			ienum = tcTable.Keys.GetEnumerator();
			while (ienum.MoveNext())
			{
				SyntaxTextualConvention s = (SyntaxTextualConvention) tcTable[ienum.Current];
				MibTC tc = new MibTC();
				tc.readElements(s, this);
				this.tcList[tc.getName()] = tc;
			}
			
			//since 3.6 for nonStandardTCs
			ienum = stdTCTable.Keys.GetEnumerator();
			while (ienum.MoveNext())
			{
				SyntaxTextualConvention s = (SyntaxTextualConvention) stdTCTable[ienum.Current];
				MibTC tc = new MibTC();
				tc.readElements(s, this);
				this.nonDefnStdTCs[tc.getName()] = tc;
			}
			// Conventions that name a convention of this module read after them take its
			// syntax now.
			for (java.util.Enumeration e = unResolvedTCList.keys(); e.hasMoreElements(); )
			{
				resolveTC(this, (System.String) e.nextElement());
			}

			ienum = trapTable.Keys.GetEnumerator();
			while (ienum.MoveNext())
			{
				SyntaxTrapType s = (SyntaxTrapType) trapTable[ienum.Current];
				MibTrap mt = new MibTrap();
				mt.readElements(s, this);
				this.trapList[mt.getName()] = mt;
			}
			// sequences
			ienum = seqTable.Keys.GetEnumerator();
			while (ienum.MoveNext())
			{
				SyntaxSequence s = (SyntaxSequence) seqTable[ienum.Current];
				Sequence seq = new Sequence(s.getName());
				// The parser's sequence list alternates name and type, so i is advanced twice per
				// element. For example, [a, INTEGER, b, OCTET] gives the pairs (a, INTEGER) and
				// (b, OCTET). An odd count would read past the end.
				for (int i = 0; i < s.getSequence().Count; i++)
				{
					System.String nme = (System.String) s.getSequence()[i];
					i++;
					System.String type = (System.String) s.getSequence()[i];
					seq.addElement(nme, type);
				}
				seqList[seq.getName()] = seq;
			}
			ienum = tempOID.Keys.GetEnumerator();
			while (ienum.MoveNext())
			{
				SyntaxOID s = (SyntaxOID) tempOID[ienum.Current];
				MibNode root = new MibNode().readElements(s, null, this);
				System.String key1 = root.getLabel();
				
				// An existing node with the same label is not overwritten.
				if (nodeList[key1] == null)
					nodeList[key1] = root;
				// Starter nodes still go into nodeList, but they are never added to rootNodes.
				if (!mibOps.isStarterNode(root))
				{
					rootNodes.Add(root);
				}
			}
			// AUGMENTS rows read before the row they augment are linked to it now.
			resolveAugments(this);
		}
        
		/// <summary> translate the OID to names
        /// </summary>
        /// <param name="oid">OID to be translated. The format can be anything but the
        /// result will have correct promotion of subids. If sub-id are mutually
        /// exclusive  names, each parent will have a name associated with it.
		/// </param>
        /// <returns> String OID in proper label format
        /// </returns>
		public virtual System.String translateToNames(System.String oid)
		{
			bool performLog = MibOperations.isPerformanceLog(1); 
			bool debugLog = MibOperations.isDebugLog(1); 
			long startTime = 0; 
			if (performLog) 
				startTime = (System.DateTime.UtcNow.Ticks - 621355968000000000) / 10000; 
            if (debugLog)
            {
				System.Text.StringBuilder sb;
                sb = new System.Text.StringBuilder(SnmpUtils.GetString("MibModule is")).Append(" ").Append(getName());
                sb.Append(SnmpUtils.GetString("input oid is")).Append(" ").Append(oid);
				MibOperations.debugLogging("transToNames", "MibNode", sb.ToString()); 
            }
            System.String strOid = null;
            
            if (oid != null)
            {
                MibNode myNode = getMibNode(oid);
                if (myNode != null)
                {
                    // The node lookup only acts as a guard. The names come from converting the
                    // whole OID with mibOps.
                    SnmpOID sOid = mibOps.getSnmpOID(oid);
                    if ((sOid != null) && (sOid.ToString() != null))
                        strOid = mibOps.toString(sOid, myNode);
                }
            }
			if (performLog) 
			{ 
				long endTime = (System.DateTime.UtcNow.Ticks - 621355968000000000) / 10000; 
				MibOperations.performanceLogging("translateToNames(String)", "MibNode", (endTime - startTime)); 
			} 
			if (debugLog) 
			{ 
				System.String msg = ""; 
				if (strOid != null) 
				{ 
					System.Text.StringBuilder sb;
					sb = new System.Text.StringBuilder(SnmpUtils.GetString("MibModule is")).Append(" ").Append(getName());
					sb.Append(SnmpUtils.GetString("translateToNames is")).Append(" ").Append(strOid);
					msg = sb.ToString();
				} 
				MibOperations.debugLogging("transToNames", "MibNode", msg); 
			} 
			return strOid;
		}
        
        /// <summary> translate the OID to numbers
        /// </summary>
        /// <param name="oid">to be translated. oid must be valid
		///  </param>
        /// <returns> String</returns>
		public virtual System.String translateToNumbers(System.String oid)
		{
			bool performLog = MibOperations.isPerformanceLog(1); 
			bool debugLog = MibOperations.isDebugLog(1); 
			long startTime = 0; 
			if (performLog) 
				startTime = (System.DateTime.UtcNow.Ticks - 621355968000000000) / 10000; 
            if (debugLog)
            {
				System.Text.StringBuilder sb;
                sb = new System.Text.StringBuilder(SnmpUtils.GetString("MibModule is")).Append(getName());
                sb.Append(SnmpUtils.GetString("input oid is")).Append(" ").Append(oid);
				MibOperations.debugLogging("transToNumbers", "MibNode", sb.ToString()); 
            }
            System.String numOID = null;
            if (performLog) 
			{ 
				long endTime = (System.DateTime.UtcNow.Ticks - 621355968000000000) / 10000; 
				MibOperations.performanceLogging("translateToNumbers(String)", "MibNode", (endTime - startTime)); 
			} 
			if (debugLog) 
			{ 
				System.String msg = ""; 
				if (numOID != null) 
				{ 
					System.Text.StringBuilder sb;
					sb = new System.Text.StringBuilder(SnmpUtils.GetString("MibModule is")).Append(" ").Append(getName());
					sb.Append(SnmpUtils.GetString("translateToNumber is")).Append(" ").Append(numOID);
					msg = sb.ToString();
				} 
				MibOperations.debugLogging("transToNumbers", "MibNode", msg); 
			} 
            // The conversion happens after both log blocks, so the timing and the debug message do
            // not include this result.
            SnmpOID sOid = this.mibOps.getSnmpOid(oid, this);
            if (sOid != null)
            {
                numOID = sOid.ToString();
            }
            return numOID;
        }
        
        
        /// <summary> gets the Node corresponding to the labelName
        /// </summary>
        /// <param name="nodeLabel">The label of the node to be searched.
        /// </param>
        /// <returns> null if there is no node with nodeLabel
		/// </returns>
        public virtual MibNode getMibNodeByName(System.String nodeLabel)
        {
            return (MibNode) nodeList[nodeLabel];
        }

        /// <summary> 
		/// gets the Mib node for a specific Universal OID 
        /// </summary>
		/// <param name="oid">OID string
		/// </param>
		/// <returns> MibNode
		/// </returns>
		public virtual MibNode getMibNode(System.String oid)
		{
            
			MibNode node = null; 
			if ((oid != null) && (!oid.Equals(""))) 
			{
				// A bare relative OID that starts with a digit is treated as lying under
				// 1.3.6.1.2.1. For example, "1.1" becomes ".1.3.6.1.2.1.1.1". Strings that start
				// with "." or already start with 1.3.6.1.2.1 are left unchanged.
				if (!oid.StartsWith(".") && !oid.StartsWith("1.3.6.1.2.1") && isDigit(oid)) 
				{ 
					oid = ".1.3.6.1.2.1." + oid; 
				} 
				node = getMibNode(getOidVector(oid));
			} 
			return node;
		}
        
        /// <summary> 
		/// gets the Mib node for an OID given as its sub-ids, root first. Each sub-id may be a
		/// label or a number, e.g. [sysDescr], [iso, org, 6] or [1, 3, 6, 1, 2, 1, 1, 1].
        /// </summary>
		/// <param name="oid">the sub-ids as Strings
		/// </param>
		/// <returns> MibNode, or null if the labels are not of this module or the OID is not in
		/// its tree. Numbers after a leaf are its instance and give the leaf.
		/// </returns>
		public virtual MibNode getMibNode(System.Collections.ArrayList oid)
		{
			if (oid == null || oid.Count == 0)
			{
				return null;
			}
			// The last label names the node; the numbers after it lead down from it.
			int last = - 1;
			for (int i = 0; i < oid.Count; i++)
			{
				if (!isSubidNumber((System.String) oid[i]))
				{
					last = i;
				}
			}
			MibNode node = (last == - 1)?null:(MibNode) nodeList[oid[last]];
			if (node == null)
			{
				// Numbers alone, or a starter node not defined in this module and the numbers
				// after it, are looked up in the tree of this module.
				MibNode starter = (last == 0)?mibOps.getStarterNode((System.String) oid[0]):null;
				if (last != - 1 && starter == null)
				{
					return null;
				}
				int[] subids = new int[oid.Count];
				for (int i = 0; i < oid.Count; i++)
				{
					subids[i] = (i == last)?starter.subid:(int) System.Int64.Parse((System.String) oid[i]);
				}
				return getMibNode(subids);
			}
			// The labels or numbers before it must be those of its parents, as far as they go.
			MibNode up = node.parent;
			for (int i = last - 1; i >= 0 && up != null; i--)
			{
				System.String token = (System.String) oid[i];
				if (!token.Equals(up.label) && !token.Equals(System.Convert.ToString((uint) up.subid)))
				{
					return null;
				}
				up = up.parent;
			}
			for (int i = last + 1; i < oid.Count && node != null; i++)
			{
				if (node.syntax != null)
				{
					break;
				}
				node = node.getChild((int) System.Int64.Parse((System.String) oid[i]));
			}
			return node;
		}
        
        /// <summary> Checks whether the string is a sub-id in numbers, e.g. "6"</summary>
		private bool isSubidNumber(System.String token)
		{
			if (token.Length == 0 || token.Length > 10)
			{
				return false;
			}
			for (int i = 0; i < token.Length; i++)
			{
				if (token[i] < '0' || token[i] > '9')
				{
					return false;
				}
			}
			return System.Int64.Parse(token) <= 0xFFFFFFFFL;
		}
        /// <summary> returns the Leaf syntax for the given OID in the MibNode</summary>
        /// <param name="oid">OID</param>
        /// <returns>LeafSyntax</returns>
        public virtual LeafSyntax getLeafSyntax(SnmpOID oid)
        {
            MibNode node = getMibNode(oid);
            LeafSyntax syntax = null;
            if (node != null)
                syntax = node.syntax;
            return syntax;
        }
        /// <summary> 
		/// gets the Mib node for a specific Universal OID
        /// </summary>
		/// <param name="oid">Universal OID as SnmpOID
		/// </param>
		/// <returns> MibNode</returns>
		/// <version> 	4.0</version>
		public virtual MibNode getMibNode(SnmpOID oid)
		{
			MibNode node = null;
			if (oid != null)
			{
				node = getMibNode((int[]) oid.ToValue());
			}
			return node;
            
		}

        /// <summary>loops through the node in root to find the
        /// deepest match. If maxMatch is done, root's base class is started from
        /// root. the oid is calculated from node's idToken. push token -> the new
        /// OID should not match other sub-trees. </summary>
        /// <param name="node">The root node
        /// </param>
        /// <param name="stc">Stack of IDToken
        /// </param>
        /// <version>  ve1.2
        /// </version>
        private MibNode getNodeFromStack(MibNode node, System.Collections.ArrayList stc)
        {
            
			int len = stc.Count; 
			if (MibOperations.errMsg) 
				MibOperations.printLogMessage(SnmpUtils.GetString("Stack size :") + " " + len, 2); 
			for (int i = len - 1; i >= 0; i--) 
			{ 
				// The stack is consumed from its end, which makes the last entry the first subid
				// below node. The walk stops at the first leaf, even if entries remain.
				int id = (int) stc[i]; 
				if (MibOperations.errMsg) 
					MibOperations.printLogMessage(SnmpUtils.GetString("Node data printin...") + node.getLabel() + node.toTagString(), 2); 
				node = node.getChild(id); 
				if (node == null) 
				{ 
					if (MibOperations.errMsg)
						MibOperations.printLogMessage(SnmpUtils.GetString("Node data printin.1..") + "null", 2);
					return null; 
				} 
                else if ((node.isLeaf())) 
                {
                    return node; 
                }
			}
			return node;
            
        }
        
        /// <summary> Gets the Mib node with the given oid
        /// </summary>
        /// <param name="oid">The subids of the oid
		/// </param>
        /// <returns> The mib node
		/// </returns>
        /// <since> version 1.0
		/// </since>
        /// <version> 3.7 getMibNode now returns maximal mismatch nodes with syntax</version>
        /// <version> 	4.0 </version>
        public virtual MibNode getMibNode(int[] oid)
        {
			bool performLog = MibOperations.isPerformanceLog(1); 
			bool debugLog = MibOperations.isDebugLog(1); 
			long startTime = 0; 
			if (performLog) 
				startTime = (System.DateTime.UtcNow.Ticks - 621355968000000000) / 10000; 
            if (debugLog)
            {
				System.Text.StringBuilder sb;
                sb = new System.Text.StringBuilder(SnmpUtils.GetString("MibModule is")).Append(" ").Append(getName());
                sb.Append(SnmpUtils.GetString("input oid is")).Append(" ").Append(oid);
				MibOperations.debugLogging("getMibNode", "MibNode", sb.ToString()); 
            }
            MibNode node = null;
            MibNode tempNode = null;
            if (oid != null)
            {
                int i = 0;
                System.Collections.ArrayList roots = getRoots(); // the starter currentRoot
                
                for (int j = 0; j < roots.Count; j++)
                {
                    tempNode = (MibNode) roots[j]; // take the next root to search oid
                    int[] rootOID = tempNode.getOID();
                    
                    // A root deeper than the OID cannot be its prefix, so that root is skipped.
                    if (oid.Length < rootOID.Length)
                        continue;
                    
                    i = 0;
                    
                    // Find a rootOID => match with oid
                    for (; i < rootOID.Length; i++)
                    {
                        // if unequal  => different roots
                        if (oid[i] != rootOID[i])
                        {
                            break;
                        }
                    }
                    
                    // The loop broke early, so the OID diverges from this root's prefix. The
                    // search tries the next root.
                    if (i < rootOID.Length)
                        continue;
                    
                    // if rootOID == oid, the matching root is found
                    // start from root and look for the deepest match for oid in
                    // the tree
                    
                    node = tempNode;
                    for (; i < oid.Length; i++)
                    {
                        // When a child lookup failed, node stays null and the remaining subids are
                        // skipped, so the search falls through to the next root.
                        if (node == null)
                            continue;
                        
                        // The walk stops at the first node that carries a syntax, even if OID
                        // subids remain. Those remaining subids are treated as an instance suffix.
                        if (node.syntax != null)
                        {
                            return node;
                        }
                        
                        System.Collections.IEnumerator childEnum = node.childList.GetEnumerator();
                        bool hasMoreElements = childEnum.MoveNext();
                        while (hasMoreElements)
                        {
                            // get children of the matching node and match oid[i] with it
                            node = (MibNode) childEnum.Current;
                            if (oid[i] == node.subid)
                            {
                                break;
                            }
                            // node is cleared on each mismatch, so it stays null when no child has
                            // subid oid[i].
                            node = null;
                            hasMoreElements = childEnum.MoveNext();
                        }
                    }
                    
                    // if not found search the next root again for oid
                    if (node == null)
                        continue;
                    else if (node.getOID().Length < oid.Length && node.syntax == null)
                        node = null;
                    else
                        // if found (may not be deepest, but the maximal
                        // contiguous match)
                        break;
                }
            }
            if (performLog) 
			{ 
				long endTime = (System.DateTime.UtcNow.Ticks - 621355968000000000) / 10000; 
				MibOperations.performanceLogging("getMibNode(int[])", "MibNode", (endTime - startTime)); 
			} 
			if (debugLog) 
			{ 
				System.String msg = ""; 
				if (node != null) 
				{ 
					System.Text.StringBuilder sb;
					sb = new System.Text.StringBuilder(SnmpUtils.GetString("MibModule is")).Append(" ").Append(getName());
					sb.Append(SnmpUtils.GetString("MibNode is")).Append(" ").Append(node);
					msg = sb.ToString();
				} 
				MibOperations.debugLogging("getMibNode", "MibNode", msg); 
			} 	
			return node;
		}
        
        
        /// <summary> gets the nearest node given an oid
        /// </summary>
        /// <param name="oid">of the mibNode
        /// </param>
        /// <returns> nearest node if exact match is not found else null
		/// </returns>
		public virtual MibNode getNearestNode(int[] oid)
		{
			System.Collections.ArrayList roots = getRoots();
			return getnearestnode(roots, oid);
		}
        
        /// <summary> 
        /// gets the SnmpOID universal representation
        /// </summary>
		/// <param name="s">String 
		/// </param>
		/// <returns> SnmpOID
		/// </returns>
		public  virtual SnmpOID getSnmpOID(System.String s)
		{
			return mibOps.getSnmpOid(s, this);
		}
        
        
        
        /// <summary>  
		/// gets the String name of the Accesstype from its number<BR>
        /// -1 is unknown<BR>
        /// 0 - read-only<BR>
        /// 1 - read-write<BR>
        /// 2 - read-create<BR>
        /// 3 - write-only<BR>
		/// 5 - accessible-for-notify<BR>
        /// 6 - not-accessible(At RootNode)
        /// </summary>
        /// <param name="type">Accesstype in number
		/// </param>
		/// <returns> Acces type in String
		/// </returns>
		public virtual System.String getAccessStr(int type)
		{
			// type is used directly as an index. Values outside accessStr throw instead of
			// returning null.
			return MIBConstants.accessStr[type];
		}
        
        /// <summary> converts database access representation to Mib access 
        /// which is bit by bit. 
        /// Used to convert in refreshVarBindList 
        /// </summary>
		public virtual int getAccess(int type)
		{
			// Any type outside 0 to 6 returns -1. Types 0 and 6 both map to 0.
			int newAccess = - 1;
			switch (type)
			{
				
				case MIBConstants.ACCESS_NOT_ACCESSIBLE:  newAccess = 0; break;
				
				case MIBConstants.ACCESS_READ_ONLY: newAccess = 0xAAAA; break;
				
				case MIBConstants.ACCESS_READ_WRITE: newAccess = 0xAABA; break;
				
				case MIBConstants.ACCESS_WRITE_ONLY: newAccess = 0xAAAB; break;
				
				case MIBConstants.ACCESS_READ_CREATE: newAccess = 0xAABC; break;
				
				case MIBConstants.ACCESS_ACCESSIBLE_FOR_NOTIFY: newAccess = 1; break;
				
				case MIBConstants.ACCESS_NOT_IMPLEMENTED: newAccess = 0; break;
				
			}
			
			return newAccess;
		}
        
        
        
        
        /// <summary> This method gets the syntax type for a given int
        /// The types in universal class like the Universal
		/// constants are
        /// 
		/// INTEGER => 1, OCTET STRING => 4, NULL => 5,
		/// OBJECT IDENTIFIER => 6, SEQUENCE => 16, SEQUENCE OF => 17<P>
        /// Counter64 => 30, IpAddress => 0, Counter => 1, Gauge => 2, Opaque => 4
		/// TimeTicks => 3
		/// 
        /// </summary>
        /// <returns> the name of the syntax type
		/// </returns>
			public virtual System.String getSyntaxType(int type)
			{
				System.String syntax;
			// The high nibble picks the name table and the low nibble indexes into it. For
			// example, 0x42 is numericStr[2] and 0x61 is alphaStr[1]. Any other high nibble gives
			// null.
			if ((type & 0xF0) == 0x40)
			{
				syntax = MIBConstants.numericStr[type & 0x0F];
			}
			else if ((type & 0xF0) == 0x60)
			{
				syntax = MIBConstants.alphaStr[type & 0x0F];
			}
			else if ((type & 0xF0) == 0x20)
			{
				syntax = MIBConstants.macroStr[type & 0x0F];
			}
			else
			{
				if (MibOperations.errMsg)
				{
					 
					MibOperations.printLogMessage(SnmpUtils.GetString("ASSERT:Invalid type"), 2);
				}
				syntax = null;
			}
			return syntax;
		}
        
        
		
        
        /// <summary> Constants needed for Status Type </summary>
        /// <param name="value">the value to be converted
		/// </param>
		/// <returns> Status type in string
		/// </returns>
		public virtual System.String getStatus(int value)
		{
            System.String status;
			// Only the values 0 to 4 index statusStr. Anything else is logged and gives null.
			if ((value < 5) && (value >= 0))
			{
				
				status = MIBConstants.statusStr[value]; 
			}
			else
			{
				if (MibOperations.errMsg)
				{
					 
					MibOperations.printLogMessage(SnmpUtils.GetString("ASSERT:Invalid Status value"), 2);
				}
				status = null;
			}
			return status;
		}
        
        
        /// <summary> gets the import as an object from a BER input Stream or input file
        /// </summary>
		/// <param name="moduleName">the name of the modules.
        /// </param>
        /// <returns> ImportsClass
		/// </returns>
        private ImportsClass getImportsClass(System.String moduleName)
        {
            
            MibOperations.debugPrint(SnmpUtils.GetString("Retrieving imports object for") + moduleName, MibOperations.ALL_MESSAGES);
            
            //Fetching the ImportsClass from hashtable if exists.
            
            ImportsClass importedModule =(ImportsClass) imports[moduleName];
            
            if (importedModule == null)
            {
                
                importedModule = new MibModule.ImportsClass(this); 
                importedModule.moduleName = moduleName;
                imports[moduleName] = importedModule;
                mibOps.registerImport(moduleName, this);
                
                //updates the importsVector and the importedModules string
                //this is because directly assiging hastable will affect import ordering
                
                this.importedModules = this.importedModules + (moduleName + " ");
                importsVector.Add(importedModule);
                
            }
            return importedModule;
        }
        
        /// <summary> Removes the ImportsClass from the global Imports Class</summary>
        /// <param name="moduleName">name of the module
		/// </param>
		private void  removeImportsClass(System.String moduleName)
		{
			imports.Remove(moduleName);
			// The import is dropped locally and deregistered from mibOps, which mirrors
			// registerImport.
			mibOps.deregisterImport(moduleName, this);
		}
        
        
        /// <summary> returns the ImportsClass from the ModuleName hashtable </summary>
		private ImportsClass getImportsClassForResolution(System.String moduleName)
		{
			return (ImportsClass) imports[moduleName];
		}
        
        /// <summary> Resolves the imports this module takes from the given module.
        /// Each imported OID that is a root of this module takes the parent and sub-id of its
        /// definition in the provider, which gives the OID of the nodes under it; the provider's
        /// tree is left as it is. The objects waiting for an imported textual convention get
        /// its syntax, and the AUGMENTS rows get the rows of the provider they augment.
        /// Once no imports are pending, the module is registered with mibOps.
        /// </summary>
        /// <param name="provider">the module that defines the imported items
		/// </param>
		public virtual void  performResolution(MibModule provider)
		{
			System.String provName = provider.getName();
			ImportsClass importsObj = getImportsClassForResolution(provName);
			if (importsObj == null)
			{
				return ;
			}
			for (int i = 0; i < importsObj.importOids.Count; i++)
			{
				System.String oidName = ((ImportOid) importsObj.importOids[i]).getOidName();
				MibNode impNode = (MibNode) nodeList[oidName];
				MibNode defNode = provider.getMibNodeByName(oidName);
				if (defNode != null && defNode.isImportedNode() && defNode.parent == null)
				{
					// The provider imports it too and has not placed it yet.
					defNode = mibOps.getMibNode(oidName);
				}
				if (impNode == null || !impNode.isImportedNode() || defNode == null || defNode == impNode)
				{
					continue;
				}
				impNode.parent = defNode.parent;
				impNode.subid = defNode.subid;
				impNode.moduleName = provName;
			}
			for (int i = 0; i < importsObj.tcList.Count; i++)
			{
				resolveTC(provider, (System.String) importsObj.tcList[i]);
			}
			resolveAugments(provider);
			removeImportsClass(provName);
			if (isResolved())
			{
				mibOps.registerModule(this);
			}
		}
        
        /// <summary> Links each AUGMENTS row not yet linked to the row it augments, if the given
        /// module defines that row (an imported copy does not count). The row then shares the
        /// INDEX names of the augmented row.
        /// </summary>
		private void  resolveAugments(MibModule definer)
		{
			for (int i = 0; i < augList.size(); i++)
			{
				MibNode node = (MibNode) augList.elementAt(i);
				MibNode augNode = definer.getMibNodeByName(node.augmentStr);
				if (node.indexNames == null && augNode != null && !augNode.isImportedNode())
				{
					node.augmentNode = augNode;
					node.indexNames = augNode.indexNames;
				}
			}
		}
        
        /// <summary> Gives the objects waiting for the textual convention tcName its syntax, if
        /// the given module defines it.
        /// </summary>
		private void  resolveTC(MibModule definer, System.String tcName)
		{
			java.util.Vector users = (java.util.Vector) unResolvedTCList.get(tcName);
			LeafSyntax tc = definer.getMibTC(tcName);
			if (tc == null)
			{
				tc = definer.getNonDefinedStdTC(tcName);
			}
			if (users == null || tc == null)
			{
				return ;
			}
			// Each user holds a placeholder syntax named after the convention, which now
			// takes the convention's syntax.
			for (int j = 0; j < users.size(); j++)
			{
				System.Object user = users.elementAt(j);
				if (user is MibTC)
				{
					// The objects of the convention read before now hold copies of it, which
					// share its placeholder.
					updateTCSyntax(((MibTC) user).syntax, tcName, tc);
					((MibTC) user).updateSyntax(tc);
				}
				else if (user is MibNode)
				{
					updateTCSyntax(((MibNode) user).syntax, tcName, tc);
				}
				else if (user is ACVariation)
				{
					updateTCSyntax(((ACVariation) user).syntax, tcName, tc);
					updateTCSyntax(((ACVariation) user).writeSyntax, tcName, tc);
				}
			}
			unResolvedTCList.remove(tcName);
		}
        
        /// <summary> Links a placeholder syntax named tcName to the textual convention.</summary>
		private void  updateTCSyntax(LeafSyntax placeholder, System.String tcName, LeafSyntax tc)
		{
			if (placeholder != null && tcName.Equals(placeholder.getName()))
			{
				placeholder.updateSyntax(tc);
			}
		}
        
        /// <summary> UpDates the root and its children and so on through the chain of parents.</summary>
        /// <param name="rootNode">The current root node
        /// </param>
        /// <param name="node">child node with the new oid could be parent later on.
		/// </param>
        /// <version> ve1.2</version>
		public virtual void  upDateRootsChildren(MibNode rootNode, MibNode node)
		{
			
			// If the node is the root itself or ccitt, it replaces root and no parent chain is
			// rewritten.
			if (rootNode.label.Equals(node.label) || node.label.Equals("ccitt"))
			{
				root = node;
			}
			else
			{
				MibNode parent = node.parent;
				// This walks upward until the root's label is found. Each parent on the way keeps
				// only the child that is on this path.
				while (!parent.label.Equals(rootNode.label))
				{
					update(parent, node);
					node = parent;
					parent = parent.parent;
					if (parent == null)
						break;
				}
				update(parent, node);
			}
		}
        
        /// <summary> Updates the parent to have child node as its parent</summary>
        /// <param name="parent">Parental node.
        /// </param>
        /// <param name="node">childnode
		/// </param>
        /// <version> ve1.2
		/// </version>
		public virtual void  update(MibNode parent, MibNode node)
		{
			
			if (parent == null)
				return ;
			// Every existing child of parent is discarded. Only node remains as its child.
			parent.childList = new System.Collections.ArrayList();
			parent.addChild(node);
			
		}
        /// <returns> the corrrect node after checking if the original node is modified
		/// by other mib.
		/// </returns>
		/// <since> version 6.1  Used when imports access objects defined at different
		/// index in import list</since>
		private MibNode getCorrectOID(MibNode node1)
		{
			
			while (node1.parent != null)
				node1 = node1.parent;
			// The node is first climbed to its topmost ancestor. That ancestor's moduleName picks
			// the module whose imports are searched.
			MibModule module = (MibModule) mibOps.modules[node1.moduleName];
			if (module == null)
				module = mibOps.getModuleFromGlobalImports(node1.moduleName);
			
			System.String assModule = null;
			System.Collections.IEnumerator keyEnum = module.imports.Keys.GetEnumerator();
			bool hasMoreElements = keyEnum.MoveNext();
			while (hasMoreElements)
			{
				assModule = (System.String) keyEnum.Current;
				ImportsClass importsObj = (ImportsClass) module.imports[assModule];
				System.Collections.ArrayList importOids = importsObj.importOids;
				int j = 0;
				for (j = 0; j < importOids.Count; j++)
				{
					ImportOid importOid = (ImportOid) importOids[j];
					if (importOid.oidName.Equals(node1.label))
						break;
				}
				// j below Count means the label was found among this module's imports, and
				// assModule names the source module. If it is never found, assModule ends as the
				// last key enumerated, or null when there are no imports.
				if (j != importOids.Count)
					break;
				
				hasMoreElements = keyEnum.MoveNext();
			}
			node1.moduleName = assModule;
			return node1;
		}
        
        /// <summary> calculate an oid from the node and all its parents</summary>
        /// <param name="node">Mibnode to calculate the OID
        /// </param>
        /// <version>  ve1.2
		/// </version>
		private int[] calcOID(MibNode node)
		{
			
			System.Collections.ArrayList temp = new System.Collections.ArrayList();
			while (node != null)
			{
				// Subids are inserted at the front, so the array runs from the root to the node.
				// For example, iso(1), org(3), dod(6) gives [1, 3, 6].
				temp.Insert(0, node.subid);
				node = node.parent;
			}
            
			int i, len;
			len = temp.Count;
			int[] oid = new int[len];
			i = 0;
			System.Collections.IEnumerator elemEnum = temp.GetEnumerator();
			bool hasMoreElements = elemEnum.MoveNext();
			while (hasMoreElements)
			{
                
				oid[i++] = ((System.Int32) elemEnum.Current);

                hasMoreElements = elemEnum.MoveNext();
			}
			return oid;
		}

        /// <summary> Read the description before seeking,
        /// Used for lazy loading. Reading the description.
		/// Description and cds are interchangeably used. They both mean the same
		/// thing
		/// </summary>
        /// <version> 	ve1.2
		/// </version>
		public virtual System.String readNextDesc()
		{
			if (mibOps.isReadDesc() && descInp != null)
			{
                System.String desc = descInp.readUTF();
                MibOperations.debugPrint(SnmpUtils.GetString("cds read in :") + " " + desc, MibOperations.ALL_MESSAGES);
				return desc;
			}
			else
				return null;
		}

        /// <summary> Skips anything til eol. not a good practice since comments might be
        /// removed in the future.
        /// A better practice is to detect is string tokens and cds.
        /// Needed to skip any unparsed elements.
		/// </summary>
		public virtual void  skipToEol()
		{
			line++;
			sbyte tmp = (sbyte) 's';
			int i = - 1;
			// Each byte is read until a newline. i counts the bytes skipped, excluding the
			// newline. A stream without a newline ends in whatever exception readByte raises at
			// end of stream.
			while (tmp != '\n')
			{
                tmp = inp.readByte();
				i++;
			}
			debugPrint(SnmpUtils.GetString("Skipped") + " " + i + SnmpUtils.GetString("additional bytes"));
		}

        /// <summary> reads a list of sequences from the imports object</summary>
		public virtual void  readSequences()
		{
			// The layout is a count, the rest of the line, and then for each sequence a record
			// followed by the rest of its line.
			int count_val = inp.readInt();
			debugPrint(SnmpUtils.GetString("Sequence List Count :") + " " + count_val);
			skipToEol();
			for (int i = 0; i < count_val; i++)
			{
				Sequence seq = readSequence();
				skipToEol();
				seqList[seq.getName()] = seq;
			}
		}

        /// <summary> reads a particular sequence from the imports object</summary>
        public virtual Sequence readSequence()
        {
            // The record layout is a name, an element count, and then a name and type pair for
            // each element.
            Sequence seq = new Sequence(inp.readUTF());
            debugPrint(SnmpUtils.GetString("Reading Sequence") + " " + seq.getName());
            int count_val = inp.readInt();
            debugPrint(SnmpUtils.GetString("Number of Elements") + " " + count_val);

            for (int i = 0; i < count_val; i++)
            {

                System.String name = inp.readUTF();
                debugPrint("\n\t" + i + "." + name);

                System.String type = inp.readUTF();
                debugPrint("\t" + SnmpUtils.GetString("Type :") + " " + type);
                seq.addElement(name, type);
            }
            debugPrint("\n");
            return seq;
        }

        /// <summary> adds the given node to the node hashtable</summary>
        /// <param name="node">to be added to the nodelist of the Mibmodule
		/// </param>
        private void  addToModule(MibNode node)
        {
            // add to module's node hashtable
            nodeList[node.getLabel()] = node;
        }
        
		public virtual void  debugPrint(System.String s)
		{
			MibOperations.debugPrint(s, MibOperations.SERIOUS_MESSAGES);
		}

        /// <summary>Function added for debug purpose.
		/// </summary>
		public virtual System.String printOctets(sbyte[] data, int length)
		{
			System.Text.StringBuilder str = new System.Text.StringBuilder();
			
			int counter = 0;
			int breakline = 20;
			
            // length is clamped to the array size, so a length that is too large does not overrun.
            if (data.Length < length)
			{
				length = data.Length;
			}
			
			for (int i = 0; i < length; i++)
			{
				
				counter++;
				// This wraps the line after every 20 bytes. Each byte is printed as two lowercase
				// hex digits followed by a space.
				if (counter > 20)
				{
					counter = 1;
					str.Append("\n");
				}
				System.String numStr = System.Convert.ToString(byteToInt(data[i]), 16);
				if (numStr.Length < 2)
				numStr = "0" + numStr;
				str.Append(numStr + " ");
			}
			return str.ToString();
		}
        
        /// <summary>Needed to convert the signed byte to an int value.</summary>
		public virtual int byteToInt(sbyte b)
		{
			// The mask turns the signed byte into 0 to 255. For example, -1 becomes 255.
			return b & 0xFF;
		}

        /// <summary>returns true if the there are no imports pending</summary>
		public virtual bool isResolved()
		{
            int num;
			if (MibOperations.errMsg)
			{
				if (imports.Count == 0)
					num = 0;
				else
					num = 1;
				MibOperations.printLogMessage(new System.Text.StringBuilder(SnmpUtils.GetString("Checking if imports pending") + " ").Append(num != 0).ToString(), 2);
			}
            // The module counts as resolved only when no import entries remain.
            if (imports.Count != 0)
                num = 0;
            else
                num = 1;
            return num != 0;
		}
        
	/// <summary> returns all the TCs defined in MibModule</summary>
	/// <since> version 3.5</since>
	public virtual System.Collections.IEnumerator getDefinedTCs()
	{
		return tcList.Values.GetEnumerator();
	}
        
        
	/// <summary> returns a MibTC object corresponding to the name</summary>
	/// <since> version 3.5</since>
	public virtual MibTC getMibTC(System.String name)
	{
		MibTC tc = null;
		if (tcList != null)
		{
			tc = (MibTC) tcList[name];
		}
		return tc;
	}
        
        /// <summary> returns the imports hashtable used for resolving the parent of a mibNode
        /// that belongs to a different MibParser</summary>
        /// <since> ve 1.2</since>
        /// <version> 	ve1.2</version>
		public virtual System.Collections.Hashtable getImports()
		{
			System.Collections.Hashtable imports = null;
			System.Collections.ArrayList importVector = null;
			System.String token = null;
			
			// The import text is split on whitespace and commas. Each "FROM" closes the current
			// group, and the token after it becomes the module key. For example, "a, b FROM M1 c
			// FROM M2" gives M1 mapped to [a, b] and M2 mapped to [c]. It returns null when there
			// are no tokens.
			System.String[] sTokens = importsString.Split(new char[] {'\n', '\t', '\r', ' ', ','}, System.StringSplitOptions.RemoveEmptyEntries);

			if (sTokens.Length > 0)
			{
				imports = new System.Collections.Hashtable();
				importVector = new System.Collections.ArrayList();
				
				for(int i = 0; i<sTokens.Length ; i++)
				{
					token = sTokens[i];
					if (!token.Equals("FROM"))
					{
						importVector.Add(token);
					}
					else
					{
						// A trailing "FROM" with no module name after it would index past the
						// array.
						token = sTokens[++i];
						imports[token] = importVector;
						importVector = new System.Collections.ArrayList();
					}
				}
			}
			return imports;
		}

		public virtual void  removeChildren()
		{
			MibNode node = null;
			MibNode parent = null;
			MibNode child = null;
			int size = impVect.Count;
			int child_cnt = 0;
			for (int i = 0; i < size; i++)
			{
				node = (MibNode) impVect[i];
				node = (MibNode) nodeList[node.label];
				parent = node.parent;
				// The walk climbs while the parent has this node as its only child, or the parent
				// is a table entry. It then detaches the highest such ancestor from its own
				// parent.
				while (node.parent != null && (node.parent.childList.Count == 1 || node.parent.isTableEntry()))
				{
					node = node.parent;
					parent = node.parent;
				}
				// When the climb is skipped, the node itself is detached from its parent.
				if (parent != null)
				{
					child_cnt = parent.childList.Count;
					for (int j = 0; j < child_cnt; j++)
					{
						child = (MibNode) parent.childList[j];
						if (child.label.Equals(node.label))
						{
							parent.childList.RemoveAt(j);
							break;
						}
					}
					nodeList[parent.label] = parent;
				}
			}
			// The list is replaced with a new one, so each imported node is pruned only once.
			impVect = new System.Collections.ArrayList();
		}

		/// <summary> 
		/// gets the NotificationTypes in the mib
		/// </summary>
		/// <returns> Enumeration containing all NotificationType objects
		/// </returns>
		/// <version> 4.0</version>
		public virtual java.util.Enumeration getDefinedNotificationTypes()
		{
			return notificationTypeList.elements();
		}
        
        /// <summary> gets all the notificationTypes in the mib corresponding to the name
        /// </summary>
        /// <param name="name">name of the notification type.
		/// </param>
        /// <returns> NotificationType -- object containing the notificationType specific params
		/// </returns>
        /// <version> 	4.0</version>
		public virtual NotificationType getNotificationType(System.String name)
		{
			return (NotificationType) notificationTypeList[name];
		}

		/// <summary> gets the NotificationGroup from module
		/// </summary>
		/// <returns> Enumeration containing all NotificationGroup objects
		/// </returns>
		/// <version> 	4.0</version>
		public virtual System.Collections.IEnumerator getDefinedNotificationGroups()
		{
			return notificationGroupList.Values.GetEnumerator();
		}

		/// <summary> gets the notification group that has the given name in the mib
		/// </summary>
		/// <returns> NotificationGroup object that describes a notification configuration..
		/// </returns>
		/// <version> 	4.0</version>
		public virtual NotificationGroup getNotificationGroup(System.String name)
		{
			return (NotificationGroup) notificationGroupList[name];
		}

		/// <summary> gets the ObjectGroups from module
		/// </summary>
		/// <returns> Enumeration containing all ObjectGroup objects
		/// </returns>
		/// <version> 	4.0</version>
		public virtual System.Collections.IEnumerator getDefinedObjectGroups()
		{
			return objectGroupList.Values.GetEnumerator();
		}

		/// <summary> gets the object group that has the given name in the mib
		/// </summary>
		/// <returns> ObjectGroup object that describes a object configuration.
		/// </returns>
		/// <version> 	4.0</version>
		public virtual ObjectGroup getObjectGroup(System.String name)
		{
			return (ObjectGroup) objectGroupList[name];
		}

		/// <summary> gets the ModuleIdentity values contained in the MibModule object.</summary>
		/// <returns> ModuleIdentity
		/// </returns>
		/// <version> 	4.0</version>
		public virtual ModuleIdentity getMibModuleIdentity()
		{ 
			ModuleIdentity moduleIdty = null;
			// A Hashtable has no order, so with several entries any one of them may be returned.
			if (moduleIdentityList.Count != 0)
			{
				System.Collections.IEnumerator modeIdenEnum = moduleIdentityList.Values.GetEnumerator();
				modeIdenEnum.MoveNext();
				moduleIdty = (ModuleIdentity) modeIdenEnum.Current;
			}
			return moduleIdty;
		}

		/// <summary> gets the number of available root nodes of performing resolution in the
		/// context of the given module
		/// 
		/// Note: Previously, the base roots are checked to see there is a common ancestor
		/// for all of them, if so that common ancestor is returned and if not all the base
		/// roots are returned for resolution.  This need seems to have been changed and is
		/// not needed so for the time being, the function will return the base roots of
		/// a mib if there is no restricing is set, else no roots will be returned.
		/// 
		/// </summary>
		/// <returns> the number of root nodes
		/// </returns>
		/// <version> 	ve1.2
		/// </version>
		private System.Collections.ArrayList getRoots()
		{
			// getRootNode decides the result. When it returns null, every merged base root is
			// searched instead of a single root.
			MibNode r = getRootNode();
			System.Collections.ArrayList v = new System.Collections.ArrayList();
			if (r == null)
			{
				v = getAllRoots();
			}
			else
			{
				v.Add(r);
			}
			return v;
		}
        
        /// <summary> gets the root node of the module, the one node under which the module's
        /// nodes are searched. A module whose nodes hang off iso (or ccitt, joint-iso-ccitt)
        /// alone has that node as its root; when it also has imported roots, that node is
        /// searched as one of them.
        /// </summary>
        /// <returns> the root node, or null when the roots are those of getRootNodes
        /// </returns>
		public virtual MibNode getRootNode()
		{
			if (root == null)
			{
				MibNode starter = (MibNode) nodeList["iso"];
				if (starter == null)
					starter = (MibNode) nodeList["ccitt"];
				if (starter == null)
					starter = (MibNode) nodeList["joint-iso-ccitt"];
				if (rootNodes.Count == 0)
					root = starter;
				else if (starter != null && !rootNodes.Contains(starter))
					rootNodes.Add(starter);
			}
			return root;
		}

		/// <summary> gets the nearest maximum match node</summary>
		/// <since> ve1.2</since>
		/// <version> 	ve1.2
		/// </version>
		private MibNode getnearestnode(System.Collections.ArrayList rootNodes, int[] oid)
		{
			int i = 0;
			MibNode node = null;
			MibNode tempNode = null;
			for (int j = 0; j < rootNodes.Count; j++)
			{
				tempNode = (MibNode) rootNodes[j]; // take the next root to search oid
				int[] rootOID = tempNode.getOID();
				
				if (oid.Length < rootOID.Length)
					continue;
				
				i = 0;
				
				// Find a rootOID => match with oid
				for (; i < rootOID.Length; i++)
				{
					// if unequal  => different roots
					if (oid[i] != rootOID[i])
					{
						break;
					}
				}
				
				if (i < rootOID.Length)
					continue;
				
				// if rootOID == oid, the matching root is found
				// start from root and look for the deepest match for oid in
				// the tree
				
				node = tempNode;
				MibNode prev = null;
				// Unlike getMibNode, a failed child match returns the last matched node (prev)
				// instead of null, which gives the deepest partial match.
				for (; i < oid.Length; i++)
				{
					prev = node;
					if (node.syntax != null)
					{
						return node;
					}
					
					System.Collections.IEnumerator childEnum = node.childList.GetEnumerator();
					bool hasMoreElements = childEnum.MoveNext();
					while (hasMoreElements)
					{
						// get children of the matching node and match oid[i] with it
						node = (MibNode) childEnum.Current;
						if (oid[i] == node.subid)
						{
							break;
						}
						
						hasMoreElements = childEnum.MoveNext();
						// prev is only returned once every child has been checked without a match.
						// A node with no children keeps node unchanged and continues with it.
						if (!hasMoreElements)
						{
							return prev;
						}
					}
				}
                
				// This returns after the first root whose prefix matches. Later roots are never
				// tried, even if this walk ended early.
				return node;
			}
			return null;
		}

		/// <summary> Gets the node from the stack of names passed 
		/// Simply Retrieve the node with nodes in the reverse order in the
		/// stack
		/// </summary>
		/// <since> version 6.1  Used while getting child on imports
		/// </since>
		private MibNode getnode(System.Collections.ArrayList stc)
		{
			
			int[] oid;
			int j, i;
			
            int len = stc.Count;
			oid = new int[len];
			// The stack holds subids with the deepest one last, so it is read backwards to form
			// the OID from the root down.
			j = stc.Count - 1;
			
			i = 0;
			while (j >= 0)
			{
				oid[i] = (System.Int32) stc[j];
				j --;
				i++;
			}
			return getMibNode(new SnmpOID(oid));
		}

		
		/// <summary> Looks for greatest common root for all the nodes defined in the module
		/// 
		/// If there is a common root for all the nodes defined in the current module,
		/// the the common parent is returned.
		/// 
		/// A mib is assumed to have only ONE current root.
		/// Say, a MIB defines a OID with "ccitt" and another OID with "iso", there
		/// will be a common root "root" for ccitt and iso.
		/// But for proper resolution, when a mib tries to resolve an object out of either
		/// root, it has to return both roots, else the mib would lookup the wrong parent of
		/// the unresolved node.
		/// only when a MIB contains oid rooted with objid, there will be ONLY one base root
		/// and that shuold be returned, All other base nodes are under objId.
		/// 
		/// Hence for ccitt and iso, both should be returned. because ccitt and iso are not
		/// values for objId but are other base nodes.
		/// 
		/// But while loading such mib and if it also defines objId, then the parent examined
		/// would still search preferrably under objId, correctly.
		/// 
		/// Hence to have consistent behaviour, whenever MIB defines nodes for parsing
		/// or resolution purpose only using started base nodes, it alone should be returned
		/// as the root.
		/// 
		/// if the mib module also defines another parse node, then there is a common root
		/// of all base nodes and hence will return that common root.
		/// </summary>
		/// <since> version 6.1 Fix for resolution when root holds multiple
		/// base nodes Resolving nodes when there are two baseNodes using intermediate
		/// nodes 
		/// </since>
		/// <version> 	ve1.2
		/// </version>
		private System.Collections.ArrayList getAllRoots()
		{
			
			
			int numRoots = rootNodes.Count;
			// v is the same list as rootNodes, so the removals below change the module's stored
			// roots, not a copy. Only the returned list is cloned.
			System.Collections.ArrayList v = rootNodes;
			MibNode tempNode;
			MibNode r = null;
			
            // With zero or one root there is nothing to merge, and the list is returned as is.
            if (numRoots == 0) { }
            else if (numRoots == 1) { }
            else
            {
                int temp = 0;
                for (int j = 0; j < v.Count; j++)
                {
                    temp = j + 1;
                    // Removals can shrink the list inside the loop, so the single-root exit is
                    // checked again on every pass.
                    if (v.Count == 1)
                        return v; // nothing to do if there is only root

                    tempNode = (MibNode)v[j];
                    if (tempNode == null)
                    {
                        v.RemoveAt(j);
                        if (v.Count == 1)
                            return v;
                    }
                    else if (temp < v.Count)
                    {
                        
                        r = (MibNode) v[temp];
                        if (r == null)
                        {
                            v.RemoveAt(temp);
                            ++temp;
                        }
                        else if (tempNode.isAncestorOf(r))
                        {
                            // hold to the ancestor. go to the next node
                            // removed r and did temp++
                            // because r doesnt make any sense
                            v.RemoveAt(temp);
                            ++temp;
                        }
                        else if (tempNode.isDescendentOf(r))
                        {
                            // hold to the descendent move to the next node
                            // and restart
                            v.RemoveAt(j);
                            // The descendant was dropped, so indexes shifted. j is set to -1 so
                            // the scan restarts at index 0, and temp is pushed past Count so this
                            // pass does nothing further.
                            temp = v.Count + 1;
                            j = -1;
                        }
                        else if (tempNode == r)
                        {
                            v.RemoveAt(temp);
                            ++temp;
                        }
                        else
                        {
                            // Neither node is an ancestor of the other, so both are replaced by
                            // their common ancestor and the scan restarts from index 0. For
                            // example, roots 1.3.6.1.2 and 1.3.6.1.4 collapse into 1.3.6.1. If no
                            // common ancestor exists, both are kept and the scan moves on.
                            r = tempNode.getCommonAncestorWith(r);
                            // if there is a common ancestor between the two nodes
                            // remove the individual nodes from the Vector and add
                            // the common ancestor to the Vector
                            
                            if (r != null)
                            {
                                v.RemoveAt(temp);
                                v.RemoveAt(j);
                                v.Add(r);
                                temp = v.Count + 1;
                                j = -1;
                            }
                        }
                    } // end else
                }
            }
            return (System.Collections.ArrayList)v.Clone();
		}
        
        
        
        /// <summary>  searches the current mib for the current root node to perform
        /// resolutions. 
        /// The current root will be the highest of the ancestors of the root nodes.</summary>
        /// <returns> MibNode whose oid contains all other roots
        /// </returns>
        /// <version> 	ve1.2</version>
        public virtual MibNode getCurrentRoot()
        {
			bool performLog = MibOperations.isPerformanceLog(1); 
			bool debugLog = MibOperations.isDebugLog(1); 
			long startTime = 0; 
			if (performLog) 
				startTime = (System.DateTime.UtcNow.Ticks - 621355968000000000) / 10000; 
            if (debugLog)
            {
				System.Text.StringBuilder sb;
                sb = new System.Text.StringBuilder(SnmpUtils.GetString("MibModule")).Append(" : ").Append(getName());
				MibOperations.debugLogging("getCurrentRoot", "MibNode", sb.ToString()); 
            }
            int numRoots = rootNodes.Count;
            MibNode nextRoot;
            MibNode currRoot = null;
            MibNode tempRoot;
            System.Collections.ArrayList v = rootNodes;
            if (numRoots == 0)
            {
                currRoot = null;
            }
            else
            {
                tempRoot = (MibNode) v[0];
                if (numRoots == 1)
                {
                    currRoot = tempRoot;
                }
                else
                {
                    for (int j = 1; j < v.Count; j++)
                    {
                        if (tempRoot == null)
                        {
                            currRoot = null;
                            break;
                        }
                        nextRoot = (MibNode) v[j];
                        // Nested roots are removed from rootNodes only when the current root
                        // belongs to this module. Roots owned by imported modules stay in the
                        // list.
                        System.Boolean localnode = tempRoot.getModuleName().Equals(getName());
                        if (tempRoot.isAncestorOf(nextRoot))
                        {
                            if (localnode) 
                            { 
								// j is decremented after the removal so the element that shifted
								// into slot j is not skipped.
								v.RemoveAt(j--); 
                            }
                        }
                        else if (tempRoot.isDescendentOf(nextRoot))
                        {
                            // The descendant is dropped and the ancestor stays. The descendant
                            // stands before j, so j is decremented to keep nextRoot's new slot.
                            if (localnode && v.Contains(tempRoot)) 
                            { 
								v.Remove(tempRoot); 
								j--; 
                            }
                            tempRoot = nextRoot;
                        }
                        else
                        {
                            if (tempRoot == nextRoot)
                            {
                                currRoot = tempRoot;
                                continue;
                            }
                            // hold the roots. See if any other naother nodes are there.
                            //if none is found, return the root
                            if (isBaseNode(tempRoot))
                            {
                                currRoot = tempRoot;
                                break;
                            }
                            // getCommonAncestorWith may return null, and the next pass then sets
                            // currRoot to null and stops.
                            tempRoot = tempRoot.getCommonAncestorWith(nextRoot);
                        }
                        currRoot = tempRoot;
                    }
                } // end else
            }
            if (performLog) 
			{ 
				long endTime = (System.DateTime.UtcNow.Ticks - 621355968000000000) / 10000; 
				MibOperations.performanceLogging("getCurrentRoot()", "MibNode", (endTime - startTime)); 
			} 
			if (debugLog) 
			{ 
				System.String msg = null; 
				if (currRoot != null) 
				{ 
					System.Text.StringBuilder sb;
					sb = new System.Text.StringBuilder(SnmpUtils.GetString("MibModule")).Append(": ").Append(getName());
					sb.Append(SnmpUtils.GetString("root Node")).Append(" : ").Append(currRoot);
					msg = sb.ToString();
				} 
				MibOperations.debugLogging("getCurrentRoot", "MibNode", msg); 

			}
			return currRoot;
		}
        
        /// <summary> check if the given node is a starter node for parsing
        /// 
        /// iso/itu/joint-iso-ccitt/ccitt
        /// 
        /// is not supposed to be user-location, rather it should be validated.
        /// 
        /// </summary>
        /// <since> version 6.1
        /// </since>
        /// <version> 	ve1.2
        /// </version>
		public virtual bool isBaseNode(MibNode node)
		{
			return mibOps.isStarterNode(node);
		}
        
        /// <summary> 
		/// gets the OID vector from the oid succinctly. This will be useful in the
        /// parsing of oids passed
        /// </summary>
		/// <param name="oid">OID
		/// </param>
		/// <version> 	4.0</version>
		private System.Collections.ArrayList getOidVector(System.String oid)
		{
			
			System.Collections.ArrayList oidElements = null;
			if (oid != null)
			{
				System.String[] tokArray = oid.Split(new char[] {'.', ',', ' ', '\t', '\n', '\r'}, System.StringSplitOptions.RemoveEmptyEntries);
				oidElements = new System.Collections.ArrayList();
				for (int i = 0; i < tokArray.Length; i++)
				{
					oidElements.Add(tokArray[i]);
				}
			}
			return oidElements;
		}
        
        /// <summary> Checks whether the strign passed is a digit string</summary>
        /// <param name="oid">value
		/// </param>
		/// <returns> true if the string passed is a digit
        /// </returns>
		public virtual bool isDigit(System.String oid)
		{
			// Only the first character is tested. An empty string would throw, but getMibNode
			// screens out empty input before calling this.
			return System.Char.IsDigit(oid[0]);
		}
        
        
        /// <summary> gets the module Identity Table</summary>
		/// <version> 	4.0</version>
		public virtual java.util.Hashtable getModIdenTable()
		{
			return moduleIdentityList;
		}
        
        /// <summary> gets current modulecompliance list
		/// 
		/// </summary>
		/// <version> 	4.0</version>
		public virtual java.util.Hashtable getModComTable()
		{
			return modComList;
		}
        
        /// <summary> gets the notification type list</summary>
		/// <version> 	4.0</version>
		public virtual java.util.Hashtable getNotiTypeTable()
		{
			return notificationTypeList;
		}
        
        /// <summary> gets the notification group list</summary>
		/// <version> 	4.0</version>
		public virtual java.util.Hashtable getNotiGrpTable()
		{
			return notificationGroupList;
		}
        
        /// <summary> gets the object group table for the Mib</summary>
		/// <version> 	4.0</version>
		public virtual java.util.Hashtable getObjGrpTable()
		{
			return objectGroupList;
		}
        /// <summary> Gets the standard TC's generated out of the MibModule
        /// If this TC its modified locally, then the new TC will be in tclist
        /// if not registered then one can access the tc through this
        /// method only.
		/// </summary>
		/// <since> version 3.6</since>
		public  virtual MibTC getNonDefinedStdTC(System.String name)
		{
			MibTC tc = null;
			if (nonDefnStdTCs != null)
			{
				tc = (MibTC) nonDefnStdTCs[name];
			}
			return tc;
		}

        /// <summary>	Helper class to MibModule.  </summary>
        [System.Serializable]
        public class ImportsClass
        {

            public System.Collections.ArrayList importOids;

            // vector containing SyntaxTextualConventions
            public System.Collections.ArrayList tcList;

            // name of the module
            public System.String moduleName;
            private MibModule enclosingInstance;

            /// <summary>	Adds the given OID to the ImportOIDs vector  </summary>
            public virtual void addOidElement(ImportOid oid)
            {
                importOids.Add(oid);
            }

            /// <summary>	Adds the given TC to the tcList vector  </summary>
            public virtual void addTCElement(System.String tc)
            {
                tcList.Add(tc);
            }

            /// <summary>	returns a string representation of the object  </summary>
            public override System.String ToString()
            {
                System.Text.StringBuilder str = new System.Text.StringBuilder();
                str.Append("\n\t");
                
                int i = 0;
                // This loop stops one short of the last OID, which is appended below with either a
                // comma or a line break, depending on whether TCs follow.
                for (; i < importOids.Count - 1; i++)
                {
                    str.Append(((ImportOid) importOids[i]).getOidName() + ", ");
                }
                
                if (tcList.Count > 0)
                {
                    if (importOids.Count > 0)
                    {
                        str.Append(((ImportOid) importOids[i]).getOidName() + ", ");
                    }
                    int j = 0;
                    for (; j < tcList.Count - 1; j++)
                    {
                        str.Append((System.String) tcList[j] + ", ");
                    }
                    // j is never negative here, so the last TC is always written when tcList is
                    // not empty.
                    if (j >= 0) str.Append((System.String) tcList[j] + "\n\t");
                }
                else if (importOids.Count > 0)
                {
                    str.Append(((ImportOid) importOids[i]).getOidName() + "\n\t");
                }
                str.Append("\t" + SnmpUtils.GetString("FROM") + " " + moduleName);
                return str.ToString();
            }

            public ImportsClass(MibModule enclosingInstance)
            {
                this.enclosingInstance = enclosingInstance;

                importOids = new System.Collections.ArrayList();
                tcList = new System.Collections.ArrayList();
            }
        }
        
        /// <summary> This is a Import OID object that contains oid name and its child oids</summary>
        [System.Serializable]
        public class ImportOid
        {
            private void  InitBlock()
            {
                childList = new System.Collections.ArrayList();
            }

            /// <summary> adds a child to the ImportsOid vector </summary>
            public virtual void addChild(System.String oid)
            {
                childList.Add(oid);
            }
            
            public System.Collections.ArrayList childList;
            public System.String oidName;
            private MibModule enclosingInstance;
            /// <summary> Constructor for ImportOid class
            /// </summary>
            /// <param name="oid">oidName to which this holds.
            /// </param>
            public ImportOid(MibModule enclosingInstance, System.String oid)
            {
                this.enclosingInstance = enclosingInstance;
                InitBlock();
                this.oidName = oid;
            }

			private ImportOid(MibModule enclosingInstance): base()
			{
				this.enclosingInstance = enclosingInstance;
				InitBlock();
			}
            /// <summary>  Returns the oidName </summary>
            public virtual System.String getOidName()
            {
                return this.oidName;
            }

            /// <summary>  Returns the Vector holding child oids of this oid (if any) </summary>
            public virtual System.Collections.ArrayList getChildList()
            {
                return this.childList;
            }

            /// <summary>  Returns true only if there exists child oids </summary>
            public virtual bool hasChildren()
            {
                return (this.childList.Count == 0)?false:true;
            }
        }

    }
}
