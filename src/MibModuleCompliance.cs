using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.io;
using java.util;

namespace zenvatix.snmp.mibs
{
	/// <summary>
	///This class can be used to encapsulate information from
	///a Module Compliance MIB such as 'snmpModuleCompliance' 
	///module defined in the <tt>SNMPV2-MIB.TXT</tt> file.
	///see RFC 2576.<p>
	///This class is supposed to encapsulate information about one 
	///module at a time.
	///@see Mib 
	///@see MibOperations
	///@since Mibs Plugin 2.0.1 B3
	///@version 1.0 1999/08/25 
	///</summary>

	[JavaInterfaces("2;java/io/Serializable;java/lang/Cloneable;")]
	public class MibModuleCompliance : java.io.Serializable, ICloneable
	{
		/// <summary>
		///The name of the Module which is specified for compliance.
		///</summary>
		[JavaFlags(0)]
		public System.String module;

		/// <summary>
		///the manadatory groups are those groups which the agent
		///employees are expected to implement.
		///</summary>
		[JavaFlags(0)]
		public System.String mandatoryGroups;

		/// <summary>
		///Vector of 'group' names.
		///</summary>
		[JavaFlags(0)]
		public java.util.Vector group;

		/// <summary>
		///Vector of 'group' descriptions .
		///</summary>
		[JavaFlags(0)]
		public java.util.Vector groupDescription;

		/// <summary>
		///Vector of 'object' names.
		///</summary>
		[JavaFlags(0)]
		public java.util.Vector @object;

		/// <summary>
		///Vector of Syntax of the 'object'.
		///</summary>
		[JavaFlags(0)]
		public java.util.Vector objectSyntax;

		/// <summary>
		///Vector of WriteSyntax of the 'object'.
		///</summary>
		[JavaFlags(0)]
		public java.util.Vector objectWriteSyntax;

		/// <summary>
		///Vector of the access type of the 'object'.
		/// </summary>
		[JavaFlags(0)]
		public java.util.Vector objectAccess;

		/// <summary>
		///Vector of the descriptions of 'object'.
		///</summary>
		[JavaFlags(0)]
		public java.util.Vector objectDescription;

		/// <summary>
		///Constructs a new MibModuleCompliance object.
		///</summary>
		[JavaFlags(0)]
		public MibModuleCompliance()
		{
			// All seven Vectors are created here, so their getters never return null on a new
			// instance. module and mandatoryGroups are not set here and stay null until a caller
			// assigns them.
			group = new java.util.Vector();
			groupDescription = new java.util.Vector();
			@object = new java.util.Vector();
			objectSyntax = new java.util.Vector();
			objectWriteSyntax = new java.util.Vector();
			objectAccess = new java.util.Vector();
			objectDescription = new java.util.Vector();
		}

		/// <summary>
		///Gets <em>module</em> of this type
		///</summary>
		///<returns>String
		///</returns>
		public virtual System.String getModule()
		{
			// This is null until module is assigned, because the constructor leaves it unset.
			return module;
		}

		/// <summary>
		///Gets the <em>mandatoryGroup</em> of this type.
		///</summary>
		///<returns>String
		///</returns>
		public virtual System.String getMandatoryGroup()
		{
			// This returns the single mandatoryGroups string as stored. The getter name is
			// singular, but the value comes from the plural field and is not split here.
			return mandatoryGroups;
		}

		/// <summary>
		///Gets the <em>group</em> of this type.
		///</summary>
		///<returns>Vector
		///</returns>
		public virtual java.util.Vector getGroup()
		{
			// This returns the live field, not a copy. Callers that add to or remove from the
			// returned Vector change this instance's state directly.
			return group;
		}

		/// <summary>
		///Gets the <em>groupDescription</em> of this type.
		///</summary>
		///<returns>Vector
		///</returns>
		public virtual java.util.Vector getGroupDescription()
		{
			return groupDescription;
		}

		/// <summary>
		///Gets the <em>object</em> of this type.
		///</summary>
		///<returns>object
		///</returns>
		public virtual java.util.Vector getObject()
		{
			// Like the other Vector getters, this hands out the field itself. Replacing the public
			// field later does not affect a reference a caller already holds.
			return @object;
		}

		/// <summary>
		///Gets the <em>objectSyntax</em> of this type.
		///</summary>
		///<returns>objectSyntax 
		///</returns>
		public virtual java.util.Vector getObjectSyntax()
		{
			return objectSyntax;
		}

		/// <summary>
		///Gets the <em>objectWriteSyntax</em> of this type.
		///</summary>
		///<returns>objectWriteSyntax
		///</returns>
		public virtual java.util.Vector getObjectWriteSyntax()
		{
			return objectWriteSyntax;
		}

		/// <summary>
		///Gets the <em>objectAccess</em> of this type.
		///</summary>
		///<returns>objectAccess
		///</returns>
		public virtual java.util.Vector getObjectAccess()
		{
			return objectAccess;
		}

		/// <summary>
		///Gets the <em>objectDescription</em> of this type.
		///</summary>
		///<returns>objectDescription
		///</returns>
		public virtual java.util.Vector getObjectDescription()
		{
			return objectDescription;
		}

		/// <summary>
		///Returns MemberwiseClone(), the shallow copy below.
		///</summary>
		public virtual System.Object Clone()
		{
			return this.MemberwiseClone();
		}

		/// <summary>
		///Creates and returns a copy of this type. This method performs a "shallow copy" 
		///of this type - the fields are not cloned.
		///</summary>
		///<returns> a clone of this instance.
		///</returns>
		[JavaFlags(4227076)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			// base.MemberwiseClone copies field references only, so the clone and this instance
			// share the same seven Vector objects. An element added to getGroup() on one shows up
			// on the other as well.
			return base.MemberwiseClone();
		}

		/// <summary>
		///Returns a string representation of this object.
		///</summary>
		///<returns> a string representation of this object.
		///</returns>
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			// The text comes from the J# runtime's default object formatting, not from the module,
			// group or object values held here.
			return ObjectImpl.jloToString(this);
		}
	}
}
