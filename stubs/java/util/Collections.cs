// Stands in for the J# runtime (java.util), which can't be had here: Vector and Hashtable on top of
// the .NET collections they extend, and the Enumeration they give. An enumeration walks a snapshot,
// so the code may change a collection while it walks it.
using ICollection = global::System.Collections.ICollection;

namespace java.util
{
	/// <summary> Walks the elements of a collection.</summary>
	public interface Enumeration
	{
		bool hasMoreElements();

		object nextElement();
	}

	/// <summary> Thrown when an enumeration or tokenizer has no more elements.</summary>
	public class NoSuchElementException : java.lang.RuntimeException
	{
		public NoSuchElementException()
		{
		}
	}

	/// <summary> An enumeration over a copy of a collection's elements.</summary>
	internal sealed class SnapshotEnumeration : Enumeration
	{
		private readonly object[] items;
		private int index;

		internal SnapshotEnumeration(ICollection source)
		{
			items = new object[source.Count];
			source.CopyTo(items, 0);
		}

		public bool hasMoreElements()
		{
			return index < items.Length;
		}

		public object nextElement()
		{
			if (index >= items.Length)
			{
				throw new NoSuchElementException();
			}
			return items[index++];
		}
	}

	/// <summary> A growable array of objects: an ArrayList with Java's member names. Elements are
	/// compared with Equals.
	/// </summary>
	public class Vector : global::System.Collections.ArrayList
	{
		public Vector()
		{
		}

		public Vector(int initialCapacity) : base(initialCapacity)
		{
		}

		public Vector(ICollection c) : base(c)
		{
		}

		public virtual void addElement(object obj)
		{
			Add(obj);
		}

		public virtual object elementAt(int index)
		{
			return this[index];
		}

		public virtual object lastElement()
		{
			return this[Count - 1];
		}

		public virtual void setElementAt(object obj, int index)
		{
			this[index] = obj;
		}

		/// <summary> Removes the first element equal to obj.</summary>
		/// <returns> Whether an element was removed.</returns>
		public virtual bool removeElement(object obj)
		{
			int i = IndexOf(obj);
			if (i < 0)
			{
				return false;
			}
			RemoveAt(i);
			return true;
		}

		public virtual void removeAllElements()
		{
			Clear();
		}

		public virtual int size()
		{
			return Count;
		}

		public virtual bool isEmpty()
		{
			return Count == 0;
		}

		public virtual bool contains(object elem)
		{
			return Contains(elem);
		}

		public virtual int indexOf(object elem)
		{
			return IndexOf(elem);
		}

		/// <summary> The elements in index order, as they are now.</summary>
		public virtual Enumeration elements()
		{
			return new SnapshotEnumeration(this);
		}
	}

	/// <summary> A table of keys and values: a System.Collections.Hashtable with Java's member names.
	/// get gives null for a missing key.
	/// </summary>
	public class Hashtable : global::System.Collections.Hashtable
	{
		public Hashtable()
		{
		}

		public Hashtable(int initialCapacity) : base(initialCapacity)
		{
		}

		public virtual object get(object key)
		{
			return this[key];
		}

		/// <returns> The value the key had before, or null.</returns>
		public virtual object put(object key, object value)
		{
			object previous = this[key];
			this[key] = value;
			return previous;
		}

		/// <returns> The value the key had, or null.</returns>
		public virtual object remove(object key)
		{
			object previous = this[key];
			Remove(key);
			return previous;
		}

		public virtual bool containsKey(object key)
		{
			return ContainsKey(key);
		}

		public virtual int size()
		{
			return Count;
		}

		public virtual bool isEmpty()
		{
			return Count == 0;
		}

		public virtual void clear()
		{
			Clear();
		}

		/// <summary> The keys as they are now.</summary>
		public virtual Enumeration keys()
		{
			return new SnapshotEnumeration(Keys);
		}

		/// <summary> The values as they are now.</summary>
		public virtual Enumeration elements()
		{
			return new SnapshotEnumeration(Values);
		}
	}
}
