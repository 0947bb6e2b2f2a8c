/*
 * Unit tests for the ValdeLor.Collections Set, Sequence and Bag types. The collections are built
 * through the short helpers S and Q and compared by value with Same, which passes the actual
 * collection's text as the failure message. The tests cover set operations against in-place
 * changes, duplicates, order and counts. They also cover reflective Invoke over the elements, and
 * the split between Equals, which compares values, and ==, which compares references.
 */
using System;
using ValdeLor.Collections;
using Xunit;

namespace UMLAnalyzer.Tests
{
	public class CollectionsTests
	{
		/// <summary>
		/// Element type for the Invoke tests: getChildren returns a Set to be flattened, Reset
		/// returns void and clears Name, and Fail throws with the name as its message.
		/// </summary>
		public class Node
		{
			public string Name;
			public Set Children = new Set();
			public Node(string name) { Name = name; }
			public string getName() { return Name; }
			public Set getChildren() { return Children; }
			public void Reset() { Name = null; }
			public void Fail() { throw new InvalidOperationException(Name); }
		}

		static Set S(params object[] e) { return new Set(e); }
		static Sequence Q(params object[] e) { return new Sequence(e); }
		static void Same(Collection expected, Collection actual) { Assert.True(expected.Equals(actual), actual.ToString()); }

		[Fact]
		public void SetOperationsReturnNewSetsAndLeaveReceiverUnchanged()
		{
			Set a = S(1, 2, 3), b = S(2, 3, 4);
			Same(S(1), a.Minus(b));
			// Q(4, 4) shows that a sequence holding a duplicate can be unioned into a set, where
			// the two 4s become one element.
			Same(S(1, 2, 3, 4), a.Union(Q(4, 4)).Union(b));
			Same(S(2, 3), a.Intersection(b));
			Same(S(1, 4), a.SymmetricDifference(b));
			Same(S(1, 2, 3, 5), a.Including(5));
			Same(S(2, 3), a.Excluding(1));
			Same(S("x"), S(1, "x", 2.0).GetTypedLiterals(typeof(string)));
			// Checked after every call above, so none of them altered a or b.
			Same(S(1, 2, 3), a);
			Same(S(1, 2, 3), b.Including(1).Excluding(4));
			Same(S(2, 3, 4), b);
		}

		[Fact]
		public void InPlaceOperationsChangeTheReceiver()
		{
			Set a = S(1, 2, 3);
			a.InsertAll(Q(3, 4));
			Same(S(1, 2, 3, 4), a);
			a.RemoveAll(S(1, 9));
			Same(S(2, 3, 4), a);
			a.RetainAll(S(3, 4, 5));
			Same(S(3, 4), a);
			Assert.True(a.Contains(a.Any()));
			a.Clear();
			Assert.True(a.IsEmpty());
		}

		[Fact]
		public void SetInsertOfDuplicateReturnsFalse()
		{
			Set s = new Set();
			Assert.True(s.Insert("ab"));
			// A separate string instance with the same characters still counts as a duplicate, so
			// membership follows value equality, not reference identity.
			Assert.False(s.Insert(new string(new[] { 'a', 'b' })));
			Assert.True(s.Contains("ab") && s.Size() == 1);
			Assert.True(s.Remove("ab"));
			Assert.False(s.Remove("ab"));
			// A Type passed to the constructor is taken as the one element of the set.
			Assert.Single(new Set(typeof(string)));
		}

		[Fact]
		public void InvokeFlattensCollectionResultsIntoTheReceiversKind()
		{
			Node a = new Node("a"), b = new Node("b"), c = new Node("c");
			a.Children.Insert(c);
			b.Children.Insert(c);
			Collection children = S(a, b).Invoke("getChildren");
			Assert.IsType<Set>(children);
			Same(S(c), children);
			Sequence names = (Sequence)Q(a, b, a).Invoke("getName");
			Same(Q("a", "b", "a"), names);
			// On a Bag the results land in a Bag, so order is not compared and both "a" results
			// are kept.
			Same(new Bag(new object[] { "b", "a", "a" }), Q(a, b, a).ToBag().Invoke("getName"));
			// The name, arguments and parameter types select the Substring(int) overload: "ab" and
			// "ac" from index 1 give "b" and "c".
			Same(Q("b", "c"), Q("ab", "ac").Invoke("Substring", new object[] { 1 }, new[] { typeof(int) }));
			Assert.Throws<InvalidOperationException>(() => S(a).Invoke("Fail"));
			// A void method adds nothing to the result, yet each element is still called, as a's
			// cleared name shows.
			Assert.True(S(a, b).Invoke("Reset").IsEmpty());
			Assert.Null(a.getName());
		}

		[Fact]
		public void SequenceKeepsOrderAndDuplicates()
		{
			Sequence q = Q("b", "a", "b");
			q.InsertAt(1, "c");
			// Index 4 equals the size after the first insert, so "d" is appended at the end.
			q.InsertAt(4, "d");
			Assert.Equal("[b,c,a,b,d]", q.ToString("[", ",", "]"));
			Assert.Equal("c", q.GetAt(1));
			// Only the first "b" is removed; the later one stays in place.
			Assert.True(q.Remove("b"));
			Same(Q("c", "a", "b", "d"), q);
			Same(Q("a", "b", "c", "d"), q.Sorted());
			Same(S("a", "b", "c", "d"), q.ToSet());
			Iterator it = q.Iterator();
			string text = "";
			while (it.hasNext())
				text += it.next();
			Assert.Equal("cabd", text);
		}

		[Fact]
		public void BagCountsOccurrences()
		{
			Bag bag = new Bag(new object[] { "x", "y", "x" });
			bag.Insert("x");
			Assert.Equal(3, bag.Count("x"));
			Assert.Equal(0, bag.Count("z"));
			Assert.Equal(4, bag.Size());
			Same(S("x", "y"), bag.ToSet());
		}

		[Fact]
		public void EqualsComparesValuesButEqualityOperatorComparesReferences()
		{
			Set a = S(1, 2), b = S(2, 1);
			Assert.True(a.Equals(b) && a.GetHashCode() == b.GetHashCode());
			// Two distinct Set objects: == is false even though Equals holds.
			Assert.False(a == b);
			Assert.False(Q(1, 2).Equals(Q(2, 1)));
			// Equal elements in a different collection kind do not make the collections equal.
			Assert.False(Q(1, 2).Equals(S(1, 2)));
			Assert.False(new Bag(new object[] { 1, 1, 2 }).Equals(new Bag(new object[] { 1, 2, 2 })));
			Assert.False(a.Equals(null));
			Assert.True(typeof(Collection).IsAssignableFrom(typeof(Sequence)));
			Assert.False(typeof(Set).IsAssignableFrom(typeof(Sequence)));
		}
	}
}
