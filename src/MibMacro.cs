/*
 * Copies parsed MIB macro definitions onto a MibNode and records summary objects in lists and maps
 * held by the owning MibModule. Both readElements overloads dispatch on a macro type to one of the
 * read…Syntax methods, and most of those branches also set module.isVersion2Mib. One path pulls
 * values in a fixed order from a DataInputStream through inp.readInt and module.readNextDesc; the
 * other copies them from parser token objects (SyntaxOID subclasses). Compliance data flows
 * readModuleComplianceSyntax → mcReadElements → mGrpReadElements, which fill the node, a
 * MibModuleCompliance and a ModuleComplianceModule in step.
 */
using System;
using zenvatix.snmp.mibs.mibparser;
using java.util;
using java.io;


namespace zenvatix.snmp.mibs
{
	
	public class MibMacro : java.io.Serializable, MIBConstants
	{
		/// <summary>
		/// Stream-based dispatch that reads from the stream only for OBJECT_IDENTITY; every other
		/// type, listed or not, consumes nothing, so the stream must be positioned at an
		/// OBJECT_IDENTITY record only when that type is passed.
		/// </summary>
		virtual public void  readElements(DataInputStream inp, int type, MibNode node, MibModule module)
		{
			switch (type)
			{
				
				case MIBConstants.OBJECT_TYPE:
				case MIBConstants.OBJECT_GROUP:
				case MIBConstants.MODULE_COMPLIANCE:
				case MIBConstants.NOTIFICATION_GROUP:
					break;
				
				case MIBConstants.OBJECT_IDENTITY:
					readObjectIdentitySyntax(inp, node, module);
					module.isVersion2Mib = true;
					break;
				
				default: 
					break;
				}
		}
		
		/// <summary> A new function to read the smilib Parsed Tokens.
		/// </summary>
		virtual public void readElements(SyntaxOID synoid, int type, MibNode node, MibModule module)
		{
			// The switch uses synoid.getType() and never consults the type argument. Each case
			// casts synoid to the subclass matching that type. OBJECT_TYPE and OBJECT_IDENTIFIER
			// leave isVersion2Mib unchanged; the other handled macros set it to true.
			switch (synoid.getType())
			{
				
				case MIBConstants.MODULE_COMPLIANCE:
					readModuleComplianceSyntax((SyntaxModuleCompliance) synoid, node, module);
					module.isVersion2Mib = true;
					break;
				
				case MIBConstants.NOTIFICATION_GROUP:
					readNotificationGroupSyntax((SyntaxNotificationGroup) synoid, node, module);
					module.isVersion2Mib = true;
					break;
				
				case MIBConstants.OBJECT_GROUP:
					readObjectGroupSyntax((SyntaxObjectGroup) synoid, node, module);
					module.isVersion2Mib = true;
					break;
				
				case MIBConstants.OBJECT_TYPE:
					readObjectTypeSyntax((SyntaxObjectType) synoid, node, module);
					break;
				
				case MIBConstants.OBJECT_IDENTITY:
					readObjectIdentitySyntax((SyntaxObjectIdentity) synoid, node, module);
					module.isVersion2Mib = true;
					break;
				
				case MIBConstants.NOTIFICATION_TYPE:
					readNotificationTypeSyntax((SyntaxNotification) synoid, node, module);
					module.isVersion2Mib = true;
					break;
				
				case MIBConstants.MODULE_IDENTITY:
					readModuleIdentitySyntax((SyntaxModuleIdentity) synoid, node, module);
					// Plain assignment, so if several MODULE-IDENTITY nodes are read into one
					// module, the last one read is kept.
					module.moduleIdentity = node;
					module.isVersion2Mib = true;
					break;
				
				case MIBConstants.OBJECT_IDENTIFIER:
					readOBIDComments(synoid, node, module);
					break;
				
				case MIBConstants.AGENT_CAPABILITIES:
					readAgentCapabilitiesSyntax((SyntaxAgentCapabilities) synoid, node, module);
					// As with moduleIdentity, a later AGENT-CAPABILITIES node replaces an earlier
					// one here, while agentCapVect keeps them all.
					module.agentCapabilitiesNode = node;
					module.isVersion2Mib = true;
					break;
				
				default: 
					break;
				}
		}
		
		/// <summary>
		/// Reads two descriptors in order, first the node name and then the comment text; the order
		/// has to match the stream layout or both fields get the wrong values.
		/// </summary>
		virtual public void  readOBIDComments(DataInputStream inp, MibNode node, MibModule module)
		{
			node.commentObj = new CommentClass();
			node.commentObj.node = module.readNextDesc();
			node.commentObj.commentStr = module.readNextDesc();
		}
		
		/// <summary>
		/// Copies the two fields into a new CommentClass instead of sharing synoid.commentObj, as
		/// the other read methods do, so later edits to the node's comment do not reach the token.
		/// </summary>
		virtual public void  readOBIDComments(SyntaxOID synoid, MibNode node, MibModule module)
		{
			node.commentObj = new CommentClass();
			node.commentObj.node = synoid.commentObj.node;
			node.commentObj.commentStr = synoid.commentObj.commentStr;
		}
		
		/// <summary>
		/// Classifies the OBJECT-TYPE into three shapes: a table when a sequence name is present, a
		/// row when there are indices, and otherwise a leaf. Only a leaf gets node.syntax. Status
		/// and access are stored twice, once as the raw int and once converted through the module.
		/// </summary>
		virtual public void  readObjectTypeSyntax(SyntaxObjectType synoid, MibNode node, MibModule module)
		{
			node.node_status = synoid.getStatus();
			module.debugPrint("Reading OBJECT_TYPE");
			node.status = module.getStatus(node.node_status);
			module.debugPrint("Node status " + node.getStatus());
			node.node_access = synoid.getAccess();
			node.access = module.getAccess(node.node_access);
			module.debugPrint("Node access " + node.getNodeAccessStr());
			
			node.description = synoid.getDescription();
			module.debugPrint("Description " + node.description);
			
			node.reference = synoid.getReference();
			module.debugPrint("Reference " + node.reference);
			
			node.units = synoid.getUnits();
			module.debugPrint("Units " + node.units);
			
			node.defval = synoid.getDefVal();
			module.debugPrint("Defval " + node.defval);
			
			bool isTable = (synoid.getSequence() == null?false:true);
			module.debugPrint("sequence ? " + isTable);
			if (isTable)
			{
				// The SEQUENCE type must already be in module.seqList under this name; the lookup
				// result is dereferenced directly to get the column list.
				node.tableSequence = synoid.getSequence();
				Sequence seq = (Sequence) module.seqList.get(node.tableSequence);
				node.tableItems = seq.getElements();
			}
			else
			{
				bool isIndexed = (synoid.getIndices().size() > 0?true:false);
				module.debugPrint("Is it indexed ? " + isIndexed);
				if (isIndexed == true)
				{
					//the parent dont have this property. then use his tableSequence.
					if (node.parent != null)
					{
						// A row takes its rowName from the parent table's tableSequence, so the
						// parent must have been read first or rowName stays null.
						node.rowName = node.parent.tableSequence;
					}
					
					// An AUGMENTS row has no index clause of its own. It reuses the augmented
					// row's indexNames Vector by reference, so both nodes share one list. If the
					// augmented node cannot be resolved, indexNames keeps whatever it already
					// held.
					bool isAugment = (synoid.augments == null?false:true);
					if (isAugment)
					{
						string aug = synoid.augments.getName();
						node.isAugment = isAugment;
						node.setAugment(aug, module);
						MibNode augNode = node.getAugments();
						if (augNode != null)
							node.indexNames = augNode.indexNames;
					}
					else
					{
						bool isImplied = synoid.isImplied();
						node.implied = isImplied;
						node.impliedNode = synoid.getImpliedNode();
						int n = synoid.getIndices().size();
						// Existing indexNames are appended to rather than replaced, so a node read
						// a second time keeps its old index entries ahead of the new ones.
						if (node.indexNames == null)
						{
							node.indexNames = new java.util.Vector();
						}
						
						for (int i = 0; i < n; i++)
						{
							node.indexNames.addElement(synoid.getIndices().elementAt(i));
						}
					}
				}
				else
				{
					node.syntax = new LeafSyntax().readType(synoid.getSyntax(), node, module);
				}
			}
			
			// The token's comment object is shared by reference, not copied.
			node.commentObj = synoid.commentObj;
		}
		
		
		/// <summary>
		/// The read order is fixed: an int status, then description and reference, then six comment
		/// fields. Inserting or reordering any read shifts every later field.
		/// </summary>
		virtual public void  readObjectIdentitySyntax(DataInputStream inp, MibNode node, MibModule module)
		{
			node.node_status = inp.readInt();
			node.status = module.getStatus(node.node_status);
			
			node.description = module.readNextDesc();
			
			node.reference = module.readNextDesc();
			
			node.commentObj = new CommentClass();
			node.commentObj.node = module.readNextDesc();
			node.commentObj.objType = module.readNextDesc();
			node.commentObj.status = module.readNextDesc();
			node.commentObj.description = module.readNextDesc();
			node.commentObj.reference = module.readNextDesc();
			node.commentObj.commentStr = module.readNextDesc();
		}
		
		virtual public void  readObjectIdentitySyntax(SyntaxObjectIdentity synoid, MibNode node, MibModule module)
		{
			node.node_status = synoid.getStatus();
			node.status = module.getStatus(node.node_status);
			node.description = synoid.getDescription();
			node.reference = synoid.getReference();
			node.commentObj = synoid.commentObj;
		}
		
		/// <summary>
		/// The ModuleIdentity is put into moduleIdentityList under node.label before its fields are
		/// filled. The chained assignments give the node and the summary object the same strings.
		/// </summary>
		virtual public void  readModuleIdentitySyntax(SyntaxModuleIdentity synoid, MibNode node, MibModule module)
		{
			ModuleIdentity mid = new ModuleIdentity();
			module.moduleIdentityList.put(node.label, mid);
			mid.name = node.label;
			mid.description = node.description = synoid.getDescription();
			mid.lastupdated = node.lastupdated = synoid.getLastUpdated();
			mid.organization = node.organization = synoid.getOrganization();
			mid.contactinfo = node.contactinfo = synoid.getContactInfo();
			
			int size = synoid.getRevisionCount();
			node.revisions = new java.util.Vector(size);
			mid.revisions = new java.util.Vector(size);
			node.revisionDescriptions = new java.util.Vector(size);
			mid.revisionDescriptions = new java.util.Vector(size);
			string[] histories;
			for (int i = 0; i < size; i++)
			{
				// Each revision is a two-element array: index 0 is the revision value and index 1
				// its description. Both vectors on the node and on mid are kept index-aligned.
				histories = synoid.getRevision(i);
				node.revisions.addElement(histories[0]);
				mid.revisions.Add(histories[0]);
				node.revisionDescriptions.addElement(histories[1]);
				mid.revisionDescriptions.Add(histories[1]);
			}
			
			node.commentObj = synoid.commentObj;
		}
		
		virtual public void  readNotificationTypeSyntax(SyntaxNotification synoid, MibNode node, MibModule module)
		{
			// The label is registered in two maps: notificationList holds the MibNode and
			// notificationTypeList holds the NotificationType summary.
			NotificationType nt = new NotificationType();
			module.notificationList.put(node.label, node);
			module.notificationTypeList.put(node.label, nt);
			
			nt.name = node.label;
			node.node_status = synoid.getStatus();
			nt.status = node.status = module.getStatus(node.node_status);
			nt.description = node.description = synoid.getDescription();
			nt.reference = node.reference = synoid.getReference();
			
			int objectsCount = synoid.objects.size();
			// With no objects, both lists are left empty and objectNames is not set.
			node.objects = new java.util.Vector(objectsCount);
			nt.objects = new java.util.Vector(objectsCount);
			System.Text.StringBuilder objectList = new System.Text.StringBuilder();
			
			for (int i = 0; i < objectsCount; i++)
			{
				string objectName = (string) synoid.objects.elementAt(i);
				node.objects.addElement(objectName);
				nt.objects.addElement(objectName);
				objectList.Append(objectName + ", ");
			}
			
			// Drops the trailing ", " separator. With objects a and b the builder holds "a, b, "
			// (length 6), and Substring(0, 4) gives "a, b".
			if (objectsCount > 0)
			{
				node.objectNames = objectList.ToString().Substring(0, (objectList.ToString().Length - 2) - (0));
			}
			
			node.commentObj = synoid.commentObj;
		}
		
		
		/// <summary>
		/// Builds an AgentCapabilities summary alongside the node. Each SUPPORTS module is parsed
		/// by AgentCapabilitiesModule.readElements, and that same instance goes into both
		/// node.agentCap and ac.agentCap. The summary is appended to module.agentCapVect rather
		/// than stored by name.
		/// </summary>
		virtual public void  readAgentCapabilitiesSyntax(SyntaxAgentCapabilities synoid, MibNode node, MibModule module)
		{
			AgentCapabilities ac = new AgentCapabilities();
			ac.name = node.getLabel();
			node.node_status = synoid.getStatus();
			node.status = module.getStatus(node.node_status);
			ac.status = module.getStatus(node.node_status);
			
			node.productrelease = synoid.getProductRelease();
			ac.productrelease = synoid.getProductRelease();
			
			node.description = synoid.getDescription();
			ac.description = synoid.getDescription();
			
			node.reference = synoid.getReference();
			ac.reference = synoid.getReference();
			
			int supportsCount = synoid.getSupportModule().size();
			
			for (int i = 0; i < supportsCount; i++)
			{
				AgentCapabilitiesModule acm = new AgentCapabilitiesModule();
				
				acm.readElements((ACModule) synoid.getSupportModule().elementAt(i), node, module);
				
				// node.agentCap is not created here, so it must already exist on the node.
				node.agentCap.addElement(acm);
				ac.agentCap.Add(acm);
			}
			
			module.agentCapVect.addElement(ac);
			node.commentObj = synoid.commentObj;
		}
		
		/// <summary>
		/// Mirrors readNotificationTypeSyntax for OBJECT-GROUP, but joins the names with string
		/// concatenation. When there are no objects, objectNames is never assigned and keeps its
		/// prior value.
		/// </summary>
		virtual public void  readObjectGroupSyntax(SyntaxObjectGroup synoid, MibNode node, MibModule module)
		{
			ObjectGroup og = new ObjectGroup();
			module.objectGroupList.put(node.label, og);
			og.name = node.label;
			node.node_status = synoid.getStatus();
			og.status = node.status = module.getStatus(node.node_status);
			og.description = node.description = synoid.getDescription();
			og.reference = node.reference = synoid.getReference();
			
			int objectsCount = synoid.objects.size();
			node.objects = new java.util.Vector(objectsCount);
			og.objects = new java.util.Vector(objectsCount);
			if (objectsCount > 0)
				node.objectNames = "";
			
			for (int i = 0; i < objectsCount; i++)
			{
				// Each name is followed by ", ", so objects x and y build "x, y, " before the
				// final trim.
				node.objectNames = node.objectNames + synoid.objects.elementAt(i) + ", ";
				node.objects.addElement(synoid.objects.elementAt(i));
				og.objects.addElement(synoid.objects.elementAt(i));
			}
			if (objectsCount > 0)
			{
				node.objectNames = node.objectNames.Substring(0, (node.objectNames.Length - 2) - (0));
			}
			
			node.commentObj = synoid.commentObj;
		}
		
		/// <summary>
		/// Notification names go only into ng.notifications and the joined node.notificationsNames;
		/// unlike object groups, no Vector of names is stored on the node.
		/// </summary>
		virtual public void  readNotificationGroupSyntax(SyntaxNotificationGroup synoid, MibNode node, MibModule module)
		{
			NotificationGroup ng = new NotificationGroup();
			module.notificationGroupList.put(node.label, ng);
			ng.name = node.label;
			node.node_status = synoid.getStatus();
			ng.status = node.status = module.getStatus(node.node_status);
			ng.description = node.description = synoid.getDescription();
			ng.reference = node.reference = synoid.getReference();
			
			int notificationsCount = synoid.notifications.size();
			ng.notifications = new java.util.Vector(notificationsCount);
			
			string name = "";
			if (notificationsCount > 0)
				node.notificationsNames = "";
			
			for (int i = 0; i < notificationsCount; i++)
			{
				name = (string) synoid.notifications.elementAt(i);
				node.notificationsNames = node.notificationsNames + name + ", ";
				ng.notifications.addElement(name);
			}
			if (notificationsCount > 0)
			{
				node.notificationsNames = node.notificationsNames.Substring(0, (node.notificationsNames.Length - 2) - (0));
			}
			
			node.commentObj = synoid.commentObj;
		}
		
		virtual public void  readModuleComplianceSyntax(SyntaxModuleCompliance synoid, MibNode node, MibModule module)
		{
			node.node_status = synoid.getStatus();
			node.status = module.getStatus(node.node_status);
			node.description = synoid.getDescription();
			node.reference = synoid.getReference();
			
			// The summary is built from node fields after lines above have set them, so those
			// assignments must come first.
			ModuleCompliance modCom = new ModuleCompliance();
			modCom.mcName = node.getLabel();
			modCom.status = node.status;
			modCom.descr = node.description;
			modCom.@ref = node.reference;
			module.modComList.put(node.label, modCom);
			
			int mcModCount = synoid.getModuleList().size();
			
			// Each MODULE clause gives one MibModuleCompliance, appended to node.moduleCompliance.
			// Through mcReadElements it also adds one ModuleComplianceModule to modCom.mcModules,
			// so both lists end up with mcModCount entries in the same order.
			for (int i = 0; i < mcModCount; i++)
			{
				MibModuleCompliance temp = mcReadElements((MCModule) synoid.getModuleList().elementAt(i), node, module, modCom);
				node.moduleCompliance.addElement(temp);
			}
			
			node.commentObj = synoid.commentObj;
			
			// modCom is added to the module only after all its MODULE clauses are processed.
			module.moduleCompliance.addElement(modCom);
		}
		
		/// <summary>
		/// Joins the MANDATORY-GROUPS names into one comma-separated string, or leaves it null when
		/// there are none. GROUP and OBJECT clauses are then handed to mGrpReadElements, which
		/// fills both the returned MibModuleCompliance and mcModule.
		/// </summary>
		virtual public MibModuleCompliance mcReadElements(MCModule synoid, MibNode node, MibModule module, ModuleCompliance mcom)
		{
			MibModuleCompliance modCom = new MibModuleCompliance();
			modCom.module = synoid.getName();
			
			string moduleName = modCom.module;
			
			int mandatoryGroupsCount = synoid.getGroups().size();
			
			if (mandatoryGroupsCount > 0)
				modCom.mandatoryGroups = "";
			for (int i = 0; i < mandatoryGroupsCount; i++)
			{
				modCom.mandatoryGroups = modCom.mandatoryGroups + synoid.getGroups().elementAt(i) + ", ";
			}
			
			if (mandatoryGroupsCount > 0)
				modCom.mandatoryGroups = modCom.mandatoryGroups.Substring(0, (modCom.mandatoryGroups.Length - 2) - (0));
			
			int groupModuleCount = synoid.getGroupList().size();
			
			ModuleComplianceModule mcModule = new ModuleComplianceModule();
			mcModule.mandatoryGroups = modCom.mandatoryGroups;
			// A MODULE clause with no name, or an empty one, refers to the module being parsed, so
			// its own name is used.
			if (moduleName == null || moduleName.Equals(""))
				mcModule.modName = module.getName();
			else
				mcModule.modName = moduleName;
			
			for (int i = 0; i < groupModuleCount; i++)
			{
				mGrpReadElements((ModuleGroup) synoid.getGroupList().elementAt(i), node, module, modCom, mcModule);
			}
			
			mcom.mcModules.Add(mcModule);
			return modCom;
		}
		
		/// <summary>
		/// Handles one GROUP entry (isException false) or one OBJECT refinement (isException true).
		/// For objects, object, objectDescription, objectAccess, objectSyntax and objectWriteSyntax
		/// each receive exactly one entry per call, with null placeholders for a missing syntax, so
		/// they stay index-aligned.
		/// </summary>
		virtual public void  mGrpReadElements(ModuleGroup synoid, MibNode node, MibModule module, MibModuleCompliance mComp, ModuleComplianceModule mcm)
		{
			string name = synoid.getName();
			bool isException = synoid.isException;
			string descr = synoid.getDescription();
			
			string syntax = null;
			string writesyntax = null;
			string access = null;
			
			if (!isException)
			{
				mComp.group.addElement(name);
				mComp.groupDescription.addElement(descr);
			}
			else
			{
				mComp.@object.addElement(name);
				mComp.objectDescription.addElement(descr);
			}
			
			if (isException)
			{
				// A min-access of -1 means none was given: the access string stays null for
				// MCObject, but objectAccess still receives module.getAccess(-1) so its position
				// is kept.
				int access_local = synoid.getMinAccess();
				mComp.objectAccess.addElement(new java.lang.Integer(module.getAccess(access_local)));
				if (access_local != - 1)
					access = module.getAccessStr(access_local);
			}
			
			
			bool isSyntax = (synoid.getSyntax() == null?false:true);
			if (isSyntax == true)
			{
				LeafSyntax lf = new LeafSyntax().readType(synoid.getSyntax(), node, module);
				mComp.objectSyntax.addElement(lf);
				syntax = lf.getName();
			}
			else if (isException)
				mComp.objectSyntax.addElement(null);
			
			
			bool isWrSyntax = (synoid.getWriteSyntax() == null?false:true);
			if (isWrSyntax == true)
			{
				LeafSyntax wrlf = new LeafSyntax().readType(synoid.getWriteSyntax(), node, module);
				mComp.objectWriteSyntax.addElement(wrlf);
				writesyntax = wrlf.getName();
			}
			else if (isException)
				mComp.objectWriteSyntax.addElement(null);
			
			// The entry is stored by name in groupTable or objectTable, and its name is also added
			// to the groups or objects list, which keeps the declaration order.
			if (!isException)
			{
				MCGroup mcg = new MCGroup(name, descr);
				mcm.groupTable[name] = mcg;
				mcm.groups.Add(name);
			}
			else
			{
				MCObject mco = new MCObject(name, syntax, writesyntax, access, descr);
				mcm.objectTable[name] = mco;
				mcm.objects.Add(name);
			}
			// It will have syntax, Writesyntax, minAccess, objectName
		}
	}
}
