/*
 * Keeps each element once by refusing duplicates in Insert, which the constructors and InsertAll
 * also go through. Minus, Union, Intersection, SymmetricDifference, Including and Excluding build
 * new sets, while RetainAll, RemoveAll and Clear change this one.
 */
namespace ValdeLor.Collections
{
	using System;
	using System.Collections;

	public class Set : Collection
	{
		public Set()
		{
		}

		public Set(object element)
		{
			Insert(element);
		}

		public Set(ICollection elements) : base(elements)
		{
		}

		public override bool Insert(object element)
		{
			// Returns false for an element that is already present, using Equals through
			// ArrayList.Contains.
			return !Contains(element) && base.Insert(element);
		}

		public Set Minus(Collection c)
		{
			Set result = new Set();
			foreach (object element in items)
				if (!c.Contains(element))
					result.Insert(element);
			return result;
		}

		public Set Union(Collection c)
		{
			Set result = ToSet();
			result.InsertAll(c);
			return result;
		}

		public Set Intersection(Collection c)
		{
			// Example: {1,2,3} minus {2,3,4} is {1}, and {1,2,3} minus {1} gives {2,3}.
			return Minus(Minus(c));
		}

		public Set SymmetricDifference(Collection c)
		{
			return Minus(c).Union(c.ToSet().Minus(this));
		}

		public Set Including(object element)
		{
			Set result = ToSet();
			result.Insert(element);
			return result;
		}

		public Set Excluding(object element)
		{
			Set result = ToSet();
			result.Remove(element);
			return result;
		}

		public void RetainAll(Collection c)
		{
			RemoveAll(Minus(c));
		}

		public void RemoveAll(Collection c)
		{
			foreach (object element in c)
				Remove(element);
		}

		public void Clear()
		{
			items.Clear();
		}

		public Set GetTypedLiterals(Type type)
		{
			Set result = new Set();
			foreach (object element in items)
				if (type.IsInstanceOfType(element))
					result.Insert(element);
			return result;
		}

		public object Any()
		{
			// Gives the first inserted element, and null when the set is empty.
			return items.Count > 0 ? items[0] : null;
		}
	}
}
