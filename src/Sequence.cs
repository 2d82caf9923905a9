using System;
namespace zenvatix.snmp.mibs
{
	
	/// <summary> Represents a SEQUENCE data type.
	/// <code>MibNode</code>.
	/// </summary>
	/// <seealso cref="">MibNode
	/// </seealso>
	public class Sequence : java.io.Serializable
	{
		private java.util.Vector elements;
		private java.util.Vector type;
		private System.String name;

		public Sequence(System.String identity)
		{
			elements = new java.util.Vector();
			type = new java.util.Vector();
			name = identity;
		}
		
		/// <summary> Returns the components of the sequence.
		/// 
		/// </summary>
		/// <returns> Components of the sequence.
		/// </returns>
		public virtual java.util.Vector getElements()
		{
			// Returns the live Vector; changing it outside addElement can put names and types out
			// of step.
			return elements;
		}
		
		/// <summary> Returns the types of the components of the sequence.
		/// 
		/// </summary>
		/// <returns> Types of the components of the sequence.
		/// </returns>
		public virtual java.util.Vector getTypes()
		{
			return type;
		}
		
		/// <summary> Used to add a component of the sequence.
		/// 
		/// </summary>
		/// <param name="">name The name of the component.
		/// </param>
		/// <param name="">t  The type of the component.
		/// </param>
		public virtual void  addElement(System.String name, System.String t)
		{
			// Names and types are kept as parallel lists, where entries at the same index belong
			// together. Both must always be added as a pair so the indexes stay matched.
			elements.addElement(name);
			type.addElement(t);
		}
		
		/// <summary> Returns the name of the sequence.
		/// 
		/// </summary>
		/// <returns> Name of the sequence.
		/// </returns>
		public virtual System.String getName()
		{
			return name;
		}
		
		public virtual System.Object MemberwiseClone()
		{
			return base.MemberwiseClone();	
		}
		
		public override System.String ToString()
		{
			// Does not return the sequence name; it delegates to the J# runtime's default object
			// text.
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
