namespace zenvatix.snmp.mibs.mibparser
{
	using System;
	/// <summary>
	/// This interface represents the base construct 
	/// for a new data type defined in a MIB file.
	/// The new data type can be,
	///  <UL>
	///	<LI>Sequence
	///	<LI>SequenceOf
	///	<LI>TextualConvention
	///  </UL>
	/// </summary>
	public interface BaseSyntax
	{
		/// <summary> Representation of a null value.
		/// </summary>
		static readonly string NullString = "";
		
		/// <summary>
		/// Gets the syntax object of this syntax
		/// </summary>
		/// <returns>  the syntax object of this syntax
		/// </returns>
		/// <since>  3.8 (BS)
		/// </since>
		BaseSyntax getSyntax();
		
		/// <summary>
		/// Sets the allowable range values or size values for this syntax
		/// </summary>
		/// <param name="list">- the range values or size values for this syntax
		/// 
		/// </param>
		/// <since>  3.8 (BS)
		/// </since>
		void setRange(RangeList list);
		
		/// <summary>
		/// Gets the allowable range values or size values for this syntax
		/// </summary>
		/// <returns>  the range values or size values for this syntax
		/// </returns>
		/// <since>  3.8 (BS)
		/// </since>
		RangeList getRange();
		
		/// <summary>
		/// Returns the type of this syntax
		/// </summary>
		/// <returns>  the type of this syntax
		/// </returns>
		/// <since>  3.8 (BS)
		/// </since>
		int getType();
		
		/// <summary>
		/// Returns the name of this syntax
		/// </summary>
		/// <returns>  the name of this syntax
		/// </returns>
		/// <since>  3.8 (BS)
		/// </since>
		string getName();
		
		/// <summary>
		/// Writes the structure of this syntax to output streams
		/// </summary>
		/// <param name="outp">the stream to which the structure of the actual variable
		/// binding should be written. This stream is used in
		/// "indexing" when dealing with the OidRepository. The structure of the
		/// syntax is stored in the output stream as a string.
		/// </param>
		/// <param name="descOutp">The stream to which the description of the OID has also to
		/// be stored. This object Description of syntax is stored in the stream
		/// as a string
		/// 
		/// </param>
		/// <throws>IOException if there is error in writing.</throws>
		void  writeElements(java.io.DataOutputStream outp, java.io.DataOutputStream descOutp);
	}
}
