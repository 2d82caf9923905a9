// Stands in for the J# runtime (java.sql), which can't be had here: the Statement type, which the
// code only declares a field of.
namespace java.sql
{
	/// <summary> A database statement; no member is used.</summary>
	public interface Statement
	{
	}
}
