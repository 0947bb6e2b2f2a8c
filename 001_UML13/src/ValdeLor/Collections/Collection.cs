/*
 * Base for Set, Sequence and Bag: elements sit in one ArrayList in insertion order, and every
 * addition goes through the virtual Insert, which subclasses may narrow. Iterators and enumerators
 * walk a snapshot array, so they do not see later changes. Invoke calls a named method on each
 * element and gathers the results into a new collection of the same runtime type. Equals compares
 * elements by their counts, ignoring order.
 */
namespace ValdeLor.Collections
{
	using System;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.ExceptionServices;

	public abstract class Collection : IEnumerable
	{
		protected ArrayList items = new ArrayList();

		protected Collection()
		{
		}

		/// <summary>
		/// Field initializers run before this body, so items already exists when the virtual Insert
		/// runs, and a Set drops duplicates here.
		/// </summary>
		protected Collection(ICollection elements)
		{
			foreach (object element in elements)
				Insert(element);
		}

		public Iterator Iterator()
		{
			return new ArrayIterator(items.ToArray());
		}

		public IEnumerator GetEnumerator()
		{
			return items.ToArray().GetEnumerator();
		}

		public int Size()
		{
			return items.Count;
		}

		public bool IsEmpty()
		{
			return items.Count == 0;
		}

		public bool Contains(object element)
		{
			return items.Contains(element);
		}

		public virtual bool Insert(object element)
		{
			items.Add(element);
			return true;
		}

		/// <summary>
		/// Only the first equal element is removed, so a Bag holding 7 twice keeps one 7.
		/// </summary>
		public bool Remove(object element)
		{
			int i = items.IndexOf(element);
			if (i < 0)
				return false;
			items.RemoveAt(i);
			return true;
		}

		public void InsertAll(Collection elements)
		{
			foreach (object element in elements)
				Insert(element);
		}

		public Collection Invoke(string methodName)
		{
			return Invoke(methodName, null, null);
		}

		// calls the method on every element; collection results are flattened, null results (void methods) dropped
		public Collection Invoke(string methodName, object[] args, Type[] argTypes)
		{
			// The runtime type needs a public parameterless constructor, and because the result
			// has that type, a Set result again drops repeated values.
			Collection result = (Collection)Activator.CreateInstance(GetType());
			try
			{
				foreach (object element in items.ToArray())
				{
					// A null argTypes picks the public overload with no parameters; if none
					// matches, GetMethod gives null and the call throws NullReferenceException.
					object value = element.GetType().GetMethod(methodName, argTypes ?? Type.EmptyTypes).Invoke(element, args);
					if (value is Collection)
						result.InsertAll((Collection)value);
					else if (value != null)
						result.Insert(value);
				}
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
			return result;
		}

		public Set ToSet()
		{
			return new Set(items);
		}

		public Sequence ToSequence()
		{
			return new Sequence(items);
		}

		public Bag ToBag()
		{
			return new Bag(items);
		}

		public Sequence Sorted()
		{
			ArrayList sorted = new ArrayList(items);
			sorted.Sort();
			return new Sequence(sorted);
		}

		public string ToString(string open, string separator, string close)
		{
			// Concatenating with an empty string turns null items into empty text: 1, null, 2
			// joined by ", " gives "1, , 2".
			string[] texts = new string[items.Count];
			for (int i = 0; i < texts.Length; i++)
				texts[i] = "" + items[i];
			return open + string.Join(separator, texts) + close;
		}

		public override string ToString()
		{
			return GetType().Name + ToString("{", ", ", "}");
		}

		protected int CountOf(object element)
		{
			int count = 0;
			foreach (object item in items)
				if (object.Equals(item, element))
					count++;
			return count;
		}

		public override bool Equals(object o)
		{
			Collection other = o as Collection;
			// Same type and size, then equal counts for each of this collection's elements, which
			// equal sizes make sufficient: Bag{1,1,2} and Bag{1,2,2} differ on the count of 1.
			if (other == null || other.GetType() != GetType() || other.Size() != Size())
				return false;
			foreach (object element in items)
				if (CountOf(element) != other.CountOf(element))
					return false;
			return true;
		}

		public override int GetHashCode()
		{
			int hash = 0;
			foreach (object element in items)
				hash += element == null ? 0 : element.GetHashCode();
			return hash;
		}

		private class ArrayIterator : Iterator
		{
			private object[] elements;
			private int index;

			public ArrayIterator(object[] elements)
			{
				this.elements = elements;
			}

			public bool hasNext()
			{
				return index < elements.Length;
			}

			public object next()
			{
				return elements[index++];
			}
		}
	}
}
