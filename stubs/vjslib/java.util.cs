// Stands in for the Visual J# runtime (vjslib): the java.util types this project calls.
using System.Collections;

namespace java.util
{
	public interface Enumeration
	{
		bool hasMoreElements();
		object nextElement();
	}

	internal class ListEnumeration : Enumeration
	{
		private readonly ArrayList items;
		private int next;
		internal ListEnumeration(ICollection items) { this.items = new ArrayList(items); }
		public bool hasMoreElements() { return next < items.Count; }
		public object nextElement() { return items[next++]; }
	}

	public class Vector
	{
		private readonly ArrayList items = new ArrayList();
		public int size() { return items.Count; }
		public object elementAt(int index) { return items[index]; }
		public int indexOf(object o) { return items.IndexOf(o); }
		public void addElement(object o) { items.Add(o); }
		public void setElementAt(object o, int index) { items[index] = o; }
		public void removeElementAt(int index) { items.RemoveAt(index); }
		public void removeAllElements() { items.Clear(); }

		public bool removeElement(object o)
		{
			int index = items.IndexOf(o);
			if (index >= 0) items.RemoveAt(index);
			return index >= 0;
		}

		public void setSize(int newSize)
		{
			if (newSize < items.Count) items.RemoveRange(newSize, items.Count - newSize);
			while (items.Count < newSize) items.Add(null);
		}
	}

	public class Hashtable
	{
		private readonly System.Collections.Hashtable table = new System.Collections.Hashtable();
		// an undefined (null) key is found nowhere
		public object get(object key) { return key == null ? null : table[key]; }
		public bool containsKey(object key) { return table.ContainsKey(key); }
		public void clear() { table.Clear(); }
		public Enumeration elements() { return new ListEnumeration(table.Values); }

		/// <summary>
		/// A null value is stored here, whereas java.util.Hashtable.put throws NullPointerException
		/// for it.
		/// </summary>
		public object put(object key, object value)
		{
			object old = table[key];
			table[key] = value;
			return old;
		}

		public object remove(object key)
		{
			object old = get(key);
			// A null key returns null here, whereas java.util.Hashtable.remove throws
			// NullPointerException.
			if (key == null)
				return old;
			table.Remove(key);
			return old;
		}
	}
}
