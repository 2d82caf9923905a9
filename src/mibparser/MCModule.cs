using System;
using System.Collections;
namespace zenvatix.snmp.mibs.mibparser
{
	
	/// <summary>  The MCModule class holds the data of a MCMODULE macro.
	/// Its name is the name of the module the group data that is defined under MCMODULE macro.
	/// 
	/// </summary>
	public class MCModule
	{
        /// <summary>
        /// Plain accessor pair for the module name of the MCMODULE macro.
        /// </summary>
        public virtual void setName(System.String s)
        {
            name = s;
        }

        public virtual System.String getName()
        {
            return name;
        }

        /// <summary>
        /// Stores the caller's list reference as is, so later changes made through either reference
        /// are visible in both.
        /// </summary>
        public virtual void setGroups(java.util.Vector v)
        {
            groups = v;
        }

        /// <summary>
        /// groupList is stored in the same way as groups, by reference.
        /// </summary>
        public virtual void setGroupList(java.util.Vector v2)
        {
            groupList = v2;
        }

        public virtual java.util.Vector getGroups()
        {
            return groups;
        }

        /// <summary>
        /// Returns null until setGroupList has been called, because the constructor never creates
        /// this list.
        /// </summary>
        public virtual java.util.Vector getGroupList()
        {
            return groupList;
        }

		/// <summary> The module name of MCMODULE macro.</summary>
		public System.String name;
        /// <summary> The groups present under this module.</summary>
        public java.util.Vector groups;
        /// <summary>
        /// Unlike groups, this field starts as null.
        /// </summary>
        public java.util.Vector groupList;

		
		/// <summary> The constructor for MCModule.</summary>
		public MCModule()
		{
			name = null;
            // groups starts as an empty list, so getGroups returns an empty list rather than null
            // before setGroups is called.
            groups = new java.util.Vector();
		}
	}
}
