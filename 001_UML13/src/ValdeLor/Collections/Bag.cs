/*
 * Collection that keeps duplicates and counts how often an element occurs.
 */
namespace ValdeLor.Collections
{
	using System.Collections;

	public class Bag : Collection
	{
		public Bag()
		{
		}

		public Bag(ICollection elements) : base(elements)
		{
		}

		public int Count(object element)
		{
			return CountOf(element);
		}
	}
}
