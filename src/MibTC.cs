using System;
using System.Text;
using com.ms.vjsharp.cor;
using zenvatix.utils;

namespace zenvatix.snmp.mibs
{
	/// <summary>
	/// An instance of MibTC represents a textual convention definition present in a MIB.
	/// </summary>
	///
	/// <example>
	/// The following example gets a MibTC instance from its name in the private enterprise mib file.
	/// <pre>
	/// SnmpMib mib = new SnmpMib();
	/// mib.loadMib(new FileInputStream("c:\\enterprise.mib"));
	/// MibTC objTc = mib.getTC("Example");
	/// </pre>
	/// </example>
	///
	///
	/// <see>zenvatix.snmp.mibs.MibTC#MibTC</see>
	///
	/// <version> 	1.1 , 15 January 97
	/// </version>
	[JavaInterfaces("2;java/io/Serializable;java/lang/Cloneable;")]
	public class MibTC:LeafSyntax, java.io.Serializable, ICloneable
    {

		/// <summary>  
        /// Constructs a new MibTC.
		/// </summary>
		/// 
		[JavaFlags(0)]
		public MibTC():base()
		{
			// The convention starts out as its own syntax, so getSyntax returns this instance
			// until readElements or updateSyntax assigns another LeafSyntax.
			syntax = this;
			// No comment object is attached until readElements copies one from the parser.
			commentObj = null;
		}
		
		/****************** Public API starts here ************************/
	
		/// <summary>  
        /// Returns the syntax of the variable to which this textual convention is associated.
		/// </summary>
		/// 
		/// <returns>  
        /// An instance of the <CODE>zenvatix.snmp.mibs.LeafSyntax</CODE> associated with the textual convention.
		/// </returns>
		///
		/// <example>
		/// This example gets the syntax of a variable associated with a textual convention, the display-hint contains the length value in the case of octet strings.
		/// <pre>
		/// SnmpMib mib = new SnmpMib();
		/// mib.loadMib(new FileInputStream("c:\\enterprise.mib"));
		/// MibTC objTc = mib.getTC("Example");
		/// LeafSyntax range = objTc.getSyntax();
		/// </pre>
		/// </example>
		///
		public override LeafSyntax getSyntax()
		{
            return this.syntax;
		}
	
		/// <summary>  
        /// Returns the hint to display the output in a specific format
		/// </summary>
		/// 
		/// <returns>  
        /// A <CODE>java.lang.String</CODE> containing the format to display the output
		/// </returns>
		///
		/// <example>
		/// The following prints the format to display the textual convention associated with a Mib variable.
		/// <pre>
		/// SnmpMib mib = new SnmpMib();
		/// mib.loadMib(new FileInputStream(enterprise.mib"));
		/// MibTC objTc = mib.getTC("Example");
		/// System.out.println(objTc.getDisplayHint());
		/// </pre>
		/// </example>
		///
		public override string getDisplayHint()
		{
            return this.displayHint;
		}
	
		/// <summary>  
        /// Returns the name of the textual convention.
		/// </summary>
		/// 
		/// <returns>  
        /// A <CODE>java.lang.String</CODE> containng the name of the textual convention, if not textual convention is associated then returns the name of the variable.
		/// </returns>
		///
		/// <example>
		/// The following prints the name of the textual convention.
		/// <pre>
		/// SnmpMib mib = new SnmpMib();
		/// mib.loadMib(new FileInputStream("c:\\enterprise.mib"));
		/// MibTC objTc = mib.getTC("Example");
		/// System.out.println(objTc.toString());
		/// </pre>
		/// </example>
		///
		public override string ToString()
		{
            // Returns the same value as getName.
            return this.name;
		}
	
		/// <summary>  
        /// Returns the name of the textual convention.
		/// </summary>
		/// 
		/// <returns>  
        /// A <CODE>java.lang.String</CODE> containng the name of the textual convention, if not textual convention is associated then returns the name of the variable.
		/// </returns>
		///
		/// <example>
		/// The following prints the name of the textual convention.
		/// <pre>
		/// SnmpMib mib = new SnmpMib();
		/// mib.loadMib(new FileInputStream("c:\\enterprise.mib"));
		/// MibTC objTc = mib.getTC("Example");
		/// System.out.println(objTc.getName());
		/// </pre>
		/// </example>
		///
		public override string getName()
		{
            return this.name;
		}
	
		/// <summary>  
        /// Returns the current status of the textual convention. 
		/// </summary>
		/// 
		/// <returns>  
        /// A <CODE>java.lang.String</CODE> which can be "current" or "deprecated" or "mandatory" or "optional".
		/// </returns>
		///
		/// <example>
		/// The following prints the status of the textual convention.
		/// <pre>
		/// SnmpMib mib = new SnmpMib();
		/// mib.loadMib(new FileInputStream("c:\\enterprise.mib"));
		/// MibTC objTc = mib.getTC("Example");
		/// System.out.println(objTc.getStatus());
		/// </pre>
		/// </example>
		///
		public override string getStatus()
		{
            return this.status;
		}
	
		/// <summary>  
        /// Returns the description of the textual convention.
		/// </summary>
		/// 
		/// <returns>  
        /// A <CODE>java.lang.String</CODE> which contains the description of the textual convention.
		/// </returns>
		///
		/// <example>
		/// The following prints the description of the textual convention.
		/// <pre>
		/// SnmpMib mib = new SnmpMib();
		/// mib.loadMib(new FileInputStream("c:\\enterprise.mib"));
		/// MibTC objTc = mib.getTC("Example");
		/// System.out.println(objTc.getTCDescription());
		/// </pre>
		/// </example>
		///
		public override string getTCDescription()
		{
			return this.description;
		}
	
		/// <summary>  
        /// Returns the reference of the textual convention.
		/// </summary>
		/// 
		/// <returns>  
        /// A <CODE>java.lang.String</CODE> that contains the reference of the textual convention.
		/// </returns>
		///
		/// <example>
		/// The following prints the reference for the textual convention.
		/// <pre>
		/// SnmpMib mib = new SnmpMib();
		/// mib.loadMib(new FileInputStream("c:\\enterprise.mib"));
		/// MibTC objTc = mib.getTC("Example");
		/// System.out.println(objTc.getReference());
		/// </pre>
		/// </example>
		///
		public override string getReference()
		{
            return this.reference;
		}
	
		/// <summary>  
        /// Creates a copy of this MibTC.
		/// </summary>
		/// 
		/// <returns>  
        /// An instance of the <CODE>java.lang.Object</CODE> that has been cloned.
		/// </returns>
		///
		/// <exception cref=""> java.lang.CloneNotSupportedException  If this MibTC wasn't able to clone
		/// </exception>
		/// 
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public override object MemberwiseClone()
		{
            return base.MemberwiseClone();
		}
	
		/// <summary> Updates the syntax of the variable associated with the Object Type with the inner leafSyntax.
		/// </summary>
		/// 
		/// <param name="actualSyntaxToUse">    Represents the syntax to be associated with the MibTC
		/// 
		/// </param>
		[JavaFlags(0)]
		public override void  updateSyntax(LeafSyntax actualSyntaxToUse)
		{
            // There are three cases: no syntax yet, an existing syntax that carries its own range,
            // or an existing syntax without one. In every case type and range end up mirroring the
            // chosen syntax, so these fields must change together with syntax.
            if (this.syntax == null)
            {
                // The given instance is adopted as it is, not copied, so the type written on the
                // next line also lands on actualSyntaxToUse itself.
                this.syntax = actualSyntaxToUse;
                this.syntax.type = this.syntax.getType();
                this.type = this.syntax.type;
                this.range = this.syntax.range;
            }
            else if (this.syntax.range != null)
            {
                // if TC has defined a new range, that range should be set to the variable 
                // refer to the 3rd example in IPMROUTE-MIB.revised issued by the IETF 
                LeafSyntax newSyntax;
                try
                {
                    // A copy is taken so that placing this convention's range on it below leaves
                    // the range of actualSyntaxToUse untouched.
                    newSyntax = (LeafSyntax)actualSyntaxToUse.MemberwiseClone();
                    this.type = newSyntax.getType();
                }
                catch (java.lang.CloneNotSupportedException)
                {
                    newSyntax = null;
                    if (MibOperations.errMsg)
                    {
                        MibOperations.printLogMessage(SnmpUtils.GetString("Error cloning in updateSyntax of MibTC :") + getName(), 2);
                    }
                }
                // The convention's own range takes precedence over the range of the underlying
                // syntax, and this.range follows it.
                newSyntax.range = this.syntax.range;
                this.syntax = newSyntax;
                this.range = this.syntax.range;
            }
            else
            {
                // There is no range of its own here. The given syntax is adopted as it is, and its
                // range, which may be null, becomes this convention's range.
                this.syntax = actualSyntaxToUse;
                this.type = this.syntax.getType();
                this.range = this.syntax.range;
            }
		}
	
		// Parsing functions - Parse by the parser - not accessible to clients
		// This would be a package protected member.
		/// <summary>  
        /// This method sets the desired values to this object and updates the syntax of this object to the syntax of the TC in the SyntaxTextualConvention class if it is being specified.
		/// </summary>
		/// 
		/// <param name="tc">   Syntax for the a <CODE>zenvatix.snmp.mibparser.SyntaxTextualConvention</CODE> ,which has been populated by the parser any <CODE>MibTC</CODE> instance.
		/// 
		/// </param>
		/// <param name="module">   The MibCollection object that contains the populated <CODE>MibModule</CODE> objects that has the syntax, if the syntax to be inherited from the textual convention is already present in the Mib.update syntax being specified.
		/// 
		/// </param>
        /// <seealso cref="zenvatix.snmp.mibs.MibTC">
        /// </seealso>
        /// <seealso cref="zenvatix.snmp.mibs.LeafSyntax">
        /// </seealso>
        /// <seealso cref="zenvatix.snmp.mibs.SnmpMib">
        /// </seealso>
        /// <seealso cref="zenvatix.snmp.mibs.SnmpMibSubtree">
        /// </seealso>
		[JavaFlags(0)]
		public override void  readElements(zenvatix.snmp.mibs.mibparser.SyntaxTextualConvention tc, MibModule module)
		{
            this.name = tc.getName();
            this.displayHint = tc.displayHint;

            // A non-empty DISPLAY-HINT marks the module as an SMIv2 module. An empty string counts
            // as absent.
            if (this.displayHint != null && (!this.displayHint.Equals("")))
                module.isVersion2Mib = true;

            int st = tc.status;
            // The parser stores the status as a number, and the module maps it to the text that
            // getStatus returns.
            this.status = module.getStatus(st);

            this.reference = tc.reference;

            zenvatix.snmp.mibs.mibparser.BaseSyntax pSyn = null;
            // When the parser found a parent syntax, it is preferred over the convention's own
            // syntax.
            pSyn = tc.getParentSyntax();

            if (pSyn == null)
            {
                pSyn = tc.getSyntax();
            }

            // The convention passes itself as owner to readType, and the result replaces the
            // self-reference set by the constructor.
            this.syntax = new LeafSyntax().readType(pSyn, this, module);

            this.description = tc.description;

            // Like the display hint, a non-empty DESCRIPTION marks the module as version 2. Once
            // set, the flag is never cleared here.
            if (this.description != null && (!this.description.Equals("")))
                module.isVersion2Mib = true;

            this.commentObj = tc.commentObj;
		}
	}
}
