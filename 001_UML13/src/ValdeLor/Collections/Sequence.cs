/*
 * Ordered Collection with positional reads and inserts, whose equality also requires equal
 * elements at each index.
 */
namespace ValdeLor.Collections
{
	using System.Collections;

	public class Sequence : Collection
	{
		public Sequence()
		{
		}

		public Sequence(ICollection elements) : base(elements)
		{
		}

		public object GetAt(int index)
		{
			return items[index];
		}

		public void InsertAt(int index, object element)
		{
			items.Insert(index, element);
		}

		public override bool Equals(object o)
		{
			if (!base.Equals(o))
				return false;
			// base.Equals has already matched type and size, so the cast and the indexing stay in
			// range.
			for (int i = 0; i < items.Count; i++)
				if (!object.Equals(items[i], ((Sequence)o).items[i]))
					return false;
			return true;
		}
	}
}
