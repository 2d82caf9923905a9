namespace zenvatix.snmp.mibs.mibparser
{

/**
 * The ranges, sizes or enumerations written after a syntax in a MIB file.
 * Eg:
 * INTEGER { up(1), down(2) }
 * INTEGER (0..100 | 200)
 * OCTET STRING (SIZE (0..255))
 */
public class RangeList
{
	/** The labels of the enumeration. */
	public string[] labels = new string[4];

	/** The values of the enumeration, index-aligned with labels. */
	public long[] values = new long[4];

	/** The number of labels. */
	public int labelcount = 0;

	/** The lower bounds of the ranges. */
	public long[] min = new long[4];

	/** The upper bounds of the ranges, or the single value. */
	public long[] max = new long[4];

	/** true for a range min..max, false for a single value kept in max. */
	public bool[] rangetype = new bool[4];

	/** The number of ranges. */
	public int rangecount = 0;

	/** true if the range comes from the definition of the type. */
	public bool preDefinedRange = false;

	/** true if the values are sizes: (SIZE (..)). */
	public bool isSize = false;

	/** Returns true if this list holds ranges or sizes. */
	public virtual bool isRanged()
	{
		return rangecount > 0;
	}

	/** Returns true if this list holds an enumeration. */
	public virtual bool isEnumerated()
	{
		return labelcount > 0;
	}

	/** Adds a label of the enumeration.
	 * @param label the label
	 * @param value its value
	 */
	public virtual void addEnum(string label, long value)
	{
		if (labelcount == labels.Length)
		{
			System.Array.Resize(ref labels, labelcount * 2);
			System.Array.Resize(ref values, labelcount * 2);
		}
		labels[labelcount] = label;
		values[labelcount] = value;
		labelcount++;
	}

	/** Adds a range min..max.
	 * @param mx the upper bound
	 * @param mn the lower bound
	 */
	public virtual void addRange(long mx, long mn)
	{
		grow();
		min[rangecount] = mn;
		max[rangecount] = mx;
		rangetype[rangecount] = true;
		rangecount++;
	}

	/** Adds a single value.
	 * @param value the value
	 */
	public virtual void addRange(long value)
	{
		grow();
		min[rangecount] = value;
		max[rangecount] = value;
		rangetype[rangecount] = false;
		rangecount++;
	}

	private void grow()
	{
		if (rangecount == max.Length)
		{
			System.Array.Resize(ref min, rangecount * 2);
			System.Array.Resize(ref max, rangecount * 2);
			System.Array.Resize(ref rangetype, rangecount * 2);
		}
	}
}
}
