using java.io;
using java.util;
using zenvatix.utils;

namespace zenvatix.snmp.mibs.mibparser
{

/** The Class id for Node within the MIB tree.
  * This class contains the <i>SyntaxOID</i> class which represents the 
  * node within the MIB tree.
  */

public class SyntaxOID : BaseSyntax, MIBConstants
{
	/// <summary>
	/// Null only for a root made by getInstance or the default constructor; removeInstance and
	/// toBigString stop climbing at a null parent.
	/// </summary>
	public SyntaxOID parentOIDSyntax;
	/// <summary>
	/// Kept index-aligned with childoids: the child at position i in this list has the value stored
	/// at position i in childoids, which addChild relies on for its lookup.
	/// </summary>
	public Vector childOIDList;
	/// <summary>
	/// Full numeric path from the root down to this node; a child's array is the parent's array
	/// plus one element, e.g. parent {1,3} and value 6 give {1,3,6}.
	/// </summary>
	public int[] oid_tree;
	public Vector childoids;
	public int value;
	public string identity;
	public BaseSyntax syntax;
	public CommentClass commentObj;
	/** Line and column of the descriptor in the MIB file. */
	public int line, col;

	public SyntaxOID(){
		// -1 marks a node whose value has not yet been set.
		value = -1;
		childoids = new Vector();
		childOIDList = new Vector();
		commentObj = new CommentClass();
    }

    /** Create an OID node with a name and value
	 * given a parent node in the tree.
	 * @param parent The parent of this OID. <i>null</i> indicates
	 * the root of the subtree. (no parent)
	 * @param name The identity of this OID node (within the parent)
	 * @param oid_value The value of this OID node.
	 * @return The actual created node.
	 */
    public static SyntaxOID getInstance(SyntaxOID parent, string name, int oid_value)
    {
		SyntaxOID node;
		if (parent != null)
		{
			// addChild returns the existing child when one with this value is already present, so
			// the name below overwrites that child's identity.
			node = parent.addChild(oid_value);
		}
		else
		{
			node = new SyntaxOID();
            // A root's path holds only its own value, e.g. a root with value 1 prints as ".1".
            node.oid_tree = new int[1]; node.oid_tree[0] = oid_value;
			node.childOIDList = new Vector();
			node.childoids = new Vector();
		}
		node.identity = name;
		node.value = oid_value;
		return node;
    }    

    /** Set the Name of this Oid
	 * @param name The  identity of this OID node */
    public virtual void setName(string name)
    {
		identity = name;
    }

    /** Get the name of this OID node
	 * @return The identity of this OID node */
    public virtual string getName()
    {
		return identity;
    }

    /** Set the Value of this Oid
	 * @param oidValue The  value of this OID node */
    public virtual void setValue(int oidValue)
    {
		value = oidValue;
    }

    /** Get the Value of this Oid
	 * @return The value (int) of this OID node
 */
    public virtual int getValue()
    {
		return value;
    }

	/** Used to remove a different version of the <i>same</i> MIB
	 * from the tree. For example, during RFC1158 and RFC1155 versions
	 * of <i>MIB2</i> are parsed, there might be node inside the Tree here which
	 * is of RFC1158 version type. On parsing RFC1155 version of MIB2,
	 * it is checked whether such a definition exists within the tree by
	 * a name lookup. If the lookup succeeds and find an existing node, that
	 * node is blindly disregarded.
	 * Only one version of a MIB can exist at a time in this data base.
	 * @return The instance method returns the node that is removed.
	 */
    public virtual SyntaxOID removeInstance()
    {
		// Children are detached first, depth first, so that every node of the subtree is also
		// unlinked from its own parent's lists.
		Enumeration e = childOIDList.elements();
		while(e.hasMoreElements())
		{
			((SyntaxOID)e.nextElement()).removeInstance();
		}
		if(parentOIDSyntax != null)
		{
			parentOIDSyntax.childOIDList.removeElement(this);
			// Removal by an equal Integer drops the first matching value, keeping childoids in
			// step with childOIDList as long as values are unique among siblings.
			parentOIDSyntax.childoids.removeElement(new java.lang.Integer(value));
		}
		return this;
    }

    /** Set the Basetype of this object.
        @param oid_syntax 
     */
    public virtual void setSyntax(BaseSyntax oid_syntax)
    {
	syntax = oid_syntax;
    }
    
    /** Get the Basetype of this object.
     * @return the basesyntax related to this object
      */
    public virtual BaseSyntax getSyntax()
    {
	// With no syntax set, the node stands for itself; otherwise the lookup follows the chain of
	// syntaxes down to its last link.
	if(syntax == null)
	    return this;
	return syntax.getSyntax();
    }

    /** Get the type of this MIBElement object
     * @return a constant relating to the type
     */
    public virtual int getType(){
	return MIBConstants.OBJECT_IDENTIFIER;
    }

    /** Add a child within this Node
	 * The child need not be unique.
	 * @param oid The OID value of this node
	 * @return The OID node thats added, if the same node already exists, we
	 * return that node.
	 */
    public virtual SyntaxOID addChild(int oid)
    {
		// Both lists may be null after assign copies them from another node, so they are created
		// on demand here.
		if (childOIDList == null) childOIDList = new Vector();
		if (childoids == null) childoids = new Vector();
		java.lang.Integer childValue = new java.lang.Integer(oid);
		// A value lookup rather than a node lookup: asking for the same number twice yields the
		// same child and never a duplicate.
		if(childoids.contains(childValue))
		{
			return ((SyntaxOID)childOIDList.elementAt(childoids.indexOf(childValue)));
		}
		SyntaxOID synoid;
		// Requires oid_tree to be set, which holds for nodes built by getInstance or addChild but
		// not for a bare default-constructed node.
		int oid_tree_length = oid_tree.Length;
		synoid = new SyntaxOID();

      		synoid.oid_tree = new int [oid_tree_length + 1];
		// Copies the parent's path instead of sharing it, so a child's path is not changed when
		// the parent's array is replaced.
		System.Array.Copy(oid_tree, 0, synoid.oid_tree, 0, oid_tree_length);
		synoid.oid_tree[oid_tree_length] = oid;
		synoid.parentOIDSyntax = this;
		synoid.value = oid;

		childOIDList.addElement(synoid);
		childoids.addElement(childValue);
		return synoid;
    }

    /** Check whether this node has a child with a 
	 * specific OID 
	 * @param oid The object included in the parent
	 * @return Indicates whether it is a child of this object
	 */
    public virtual bool isChild(SyntaxOID oid)
    {
		return (childOIDList.contains(oid));
    }

    /** Return the full Object Identifier value of
	 * the current object. */
    public virtual int[] getOIDValue()
    {
		// Returns a copy so callers cannot alter this node's stored path.
		int length = oid_tree.Length;
		int[] OIDValue = new int[length];
		System.Array.Copy(oid_tree, 0, OIDValue, 0, length);
		return OIDValue;
    }	

    /** Write this object as a string. For debug purposes. */
    public override string ToString()
    {
		java.lang.StringBuffer buff1 = new java.lang.StringBuffer();
		if (oid_tree != null) 
		{
			// Prints the numeric path, e.g. {1,3,6} becomes ".1.3.6"; a node with no path gives
			// the empty string.
			for (int i=0; i < oid_tree.Length; i++)
			{
				buff1.append("." + oid_tree[i]);
			}
		}
		return (buff1.ToString());
    }

    /** Gives a description of this object as the names of the nodes
      * from the root down to this node.
	  * @return String containing the names e.g. <code> .iso.org....</code>
	  */  
    public virtual string toBigString()
    {
		java.lang.StringBuffer s = new java.lang.StringBuffer();
		toBigString(s);
		return s.ToString();
    }

    private void toBigString(java.lang.StringBuffer s)
    {
		// Recursion writes the ancestors first, giving names from the root downward, e.g.
		// ".iso.org.dod".
		if(parentOIDSyntax!=null) 
			parentOIDSyntax.toBigString(s);
		s.append("." + identity);
	}

    /** Merge this tree (subtree) to another tree (subtree).
	 * For example, while parsing RFC1155SMIv2 version of MIB-2 (RFC1213)
	 * and MIB interface group, there might be nodes belonging to the RFC1158
	 * version that have already been put into its rightful place (MIB-2). The data
	 * structures of these nodes contain information about IMPORTED nodes also.
	 * So on merging the two Trees, we do not lose any information.
	 * @param oid The oid value of this index.
	 */
    public virtual void merge(SyntaxOID oid)
    {

		// The other node's children are moved, not copied; afterwards they appear in both nodes'
		// lists but point only to this node as parent.
		if (oid.childOIDList == null) return;
		Enumeration enumeration = oid.childOIDList.elements();
		SyntaxOID temp;
		while(enumeration.hasMoreElements())
		{
			temp = (SyntaxOID)enumeration.nextElement();
			childOIDList.addElement(temp);
			temp.parentOIDSyntax = this;
			// Each moved child's path is rebuilt from this node's path, and so is the path of
			// every node below it.
			temp.rebuildPath();
		}
		// Values are appended in the same order as the nodes above so the two lists stay
		// index-aligned, but no duplicate check is made against existing children.
		Enumeration e = oid.childoids.elements();
		while(e.hasMoreElements())
		{
			java.lang.Integer childValue = (java.lang.Integer)e.nextElement();
			childoids.addElement(childValue);
		}
    }
 

    /** Rebuilds this node's path from its parent's path, then the path of every node below it. */
    private void rebuildPath()
    {
		int[] parentTree = parentOIDSyntax.oid_tree;
		oid_tree = new int [parentTree.Length + 1];
		System.Array.Copy (parentTree, 0, oid_tree, 0, parentTree.Length);
		oid_tree[parentTree.Length] = value;
		if (childOIDList == null) return;
		for(Enumeration e = childOIDList.elements(); e.hasMoreElements();)
			((SyntaxOID)e.nextElement()).rebuildPath();
    }

    /** @see zenvatix.snmp.mibs.mibparser.BaseSyntax#setRange 
	  */
    public virtual void setRange(RangeList list){}


    /** Root Detection.
	 * @return An array of SyntaxOID nodes, each the root of a tree.
	 * These are the phantom OID nodes found by the parser if there are any,
	 * otherwise the single <i>iso</i> node. */
	 
	public virtual SyntaxOID[] detectRoot()
	{
	    // Phantom roots found by the parser take precedence; only when there are none is the
	    // single "iso" entry from the parser's name table returned.
	    int len = MIBParser.phantomOidList.size ();
	    
	    if(len == 0)
	    {
		SyntaxOID[] root = new SyntaxOID[1];
		root[0] = (SyntaxOID)MIBParser.oidList.get("iso");
		return root;
	    }
	    
	    SyntaxOID[] sid = new SyntaxOID[len];
	    int i = 0;
	    for(Enumeration e = MIBParser.phantomOidList.elements(); e.hasMoreElements();)
	    {
		sid[i++] = (SyntaxOID)e.nextElement();
	    }
	    return sid;
	}

	/** Number of OID in the tree - duplicated elements might be
	 * there, since we keep entire oids separate.*/
	public virtual int size()
	{
	    int sz = 0;
	    for(Enumeration e = childOIDList.elements(); e.hasMoreElements();)
	    {
		sz += ((SyntaxOID)e.nextElement()).size();
	    }
	    // Counts this node plus every descendant, e.g. a root with two leaf children gives 3.
	    return (sz+1);
	}
	


	public virtual void writeElements(DataOutputStream outp, DataOutputStream descOutp) {}

	/** @see zenvatix.snmp.mibs.mibparser.BaseSyntax#getRange() */
    public virtual RangeList getRange(){return null;}

	/** Assign an oid node to the current (empty) node */
	public virtual void assign(SyntaxOID oid)
	{
	    // This node takes the other's place in the parent's child list, at the same index, so the
	    // parallel childoids entry still matches.
	    this.parentOIDSyntax = oid.parentOIDSyntax;
	    if(parentOIDSyntax != null)
	    {
		// If the other node is not in the parent's list, indexOf returns -1 and setElementAt
		// fails.
		int indx = parentOIDSyntax.childOIDList.indexOf(oid);
		parentOIDSyntax.childOIDList.setElementAt(this, indx);
	    }
	    else
	    {
		MIBParser.printLogMessage(" " + SnmpUtils.GetString("Got a null Parent") + " ", 2);
	    }
	    // The lists and path array are shared with the other node rather than copied, so later
	    // changes through either node affect both.
	    this.childOIDList = oid.childOIDList;
	    this.oid_tree = oid.oid_tree;
	    this.childoids = oid.childoids;
	    this.value = oid.value;
	    this.identity = oid.identity;
	}

	public virtual void writeSyntaxRelated(DataOutputStream outp, DataOutputStream descOutp) {}
}
}
