namespace zenvatix.snmp.mibs.mibparser
{

/**
 * The comments written around one definition of a MIB file.
 * Each field holds the text of the "--" comments found at one place of the
 * definition, or null when there is none.
 */
public class CommentClass : java.io.Serializable
{
	/** The comments written before the descriptor of the definition. */
	public string node;

	/** The comments written before the macro keyword (OBJECT-TYPE ...). */
	public string objType;

	/** The comments written before the STATUS clause. */
	public string status;

	/** The comments written before the DESCRIPTION clause. */
	public string description;

	/** The comments written before the REFERENCE clause. */
	public string reference;

	/** The other comments of the definition. */
	public string commentStr;

	/** The default Constructor */
	public CommentClass()
	{
	}
}
}
