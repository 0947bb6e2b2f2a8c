/*
 * Holds a lower and upper bound as nullable Integers, with Int32.MaxValue standing for an
 * unbounded end written as "*" or "n". Ranges come from two bounds or from text such as "1..*".
 * They compare bound by bound, multiply in place with the unbounded value absorbing any product,
 * and print in bracket form such as "[0..n]". A null bound marks an unknown end, and multiply
 * spreads it, so a multiplied range has either both bounds or neither.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;

using ValdeLor.Collections;

namespace UML13
{
	[JavaInterfaces("1;UML13/IMultiplicityRange;")]
	public class MMultiplicityRange : MDataType, IMultiplicityRange
	{
		private Integer _lower;
		private Integer _upper;
		
		public MMultiplicityRange() : base()
		{
			this._lower = null;
			this._upper = null;
		}
		
		public MMultiplicityRange(int lower, int upper) : this(new Integer(lower), new Integer(upper))
		{
		}
		
		/// <summary>
		/// Bounds go through the virtual setters, so an override of setLower or setUpper sees the
		/// constructor's values.
		/// </summary>
		public MMultiplicityRange(Integer lower, Integer upper) : base()
		{
			this._lower = null;
			this._upper = null;
			this.setLower(lower);
			this.setUpper(upper);
		}
		
		/// <summary>
		/// Splits on ".." and reads the first and last pieces, so "1..*" gives 1 and MaxValue and
		/// "3" gives 3 for both bounds. A lone "*" or "n" becomes 0..MaxValue. A piece that is not
		/// a number, "*" or "n" makes Int32.Parse throw.
		/// </summary>
		public MMultiplicityRange(String cardinality) : base()
		{
			String[] bounds = cardinality.Split(new String[] {".."}, StringSplitOptions.None);
			this._lower = parseBound(bounds[0]);
			this._upper = parseBound(bounds[bounds.Length - 1]);
			if (bounds.Length == 1 && this._lower.intValue() == 2147483647)
				this._lower = new Integer(0);
		}
		
		/// <summary>
		/// Trims whitespace first, so " 2 " parses as 2 and "1 .. *" still splits cleanly.
		/// </summary>
		private static Integer parseBound(String bound)
		{
			bound = bound.Trim();
			return new Integer(bound.Equals("*") || bound.Equals("n") ? 2147483647 : Int32.Parse(bound));
		}
		
		public virtual Integer getLower()
		{
			return this._lower;
		}
		
		public virtual void setLower(Integer x)
		{
			this._lower = x;
		}

		public virtual Integer getUpper()
		{
			return this._upper;
		}
		
		public virtual void setUpper(Integer x)
		{
			this._upper = x;
		}

		/// <summary>
		/// Accepts any IMultiplicityRange, not only this class. Two null bounds match; otherwise
		/// this side's bound must be non-null and Equals the other side's.
		/// </summary>
		public override bool Equals(Object obj)
		{
			if (obj == null)
			{
				return false;
			}
			else if (!(obj is IMultiplicityRange))
			{
				return false;
			}
			else
			{
				IMultiplicityRange r = (IMultiplicityRange) obj;
				Integer otherLower = r.getLower();
				Integer otherUpper = r.getUpper();
				bool lowerEqual;
				if ((this._lower != null || otherLower != null) && (this._lower == null || !(this._lower.Equals(otherLower))))
				{
					lowerEqual = false;
				}
				else
				{
					lowerEqual = true;
				}
				bool upperEqual;
				if ((this._upper != null || otherUpper != null) && (this._upper == null || !(this._upper.Equals(otherUpper))))
				{
					upperEqual = false;
				}
				else
				{
					upperEqual = true;
				}
				return lowerEqual && upperEqual;
			}
		}
		
		/// <summary>
		/// Any null bound in the argument clears both bounds here, and a null bound here clears the
		/// other one. Otherwise bounds multiply pairwise, and MaxValue on either side wins: [1..3]
		/// times [2..n] gives [2..n]. Likewise 0 times n gives n, not 0, because the unbounded
		/// check comes before the product.
		/// </summary>
		public virtual void multiply(IMultiplicityRange range)
		{
			if (range == null)
			{
				this._lower = null;
				this._upper = null;
				return ;
			}
			
			if (range.getLower() == null)
			{
				this._lower = null;
				this._upper = null;
				return ;
			}
			
			if (range.getUpper() == null)
			{
				this._lower = null;
				this._upper = null;
				return ;
			}
			
			if (this._lower == null)
			{
				this._upper = null;
				return ;
			}
			
			if (this._upper == null)
			{
				this._lower = null;
				return ;
			}
			
			if ((this._lower.intValue() == 2147483647) || (range.getLower().intValue() == 2147483647))
			{
				this._lower = new Integer(2147483647);
			}
			else
			{
				this._lower = new Integer(this._lower.intValue() * range.getLower().intValue());
			}
			
			if ((this._upper.intValue() == 2147483647) || (range.getUpper().intValue() == 2147483647))
			{
				this._upper = new Integer(2147483647);
				return ;
			}
			
			this._upper = new Integer(this._upper.intValue() * range.getUpper().intValue());
		}
		
		/// <summary>
		/// Prints "" when both bounds are null and MaxValue as "n". A lone bound prints as "[3]",
		/// and equal bounds print once, so 3..3 gives "[3]". Other pairs print as "[1..n]".
		/// </summary>
		public override String ToString()
		{
			if (this._lower == null && this._upper == null)
			{
				return "";
			}
			
			String lower = "";
			if (this._lower != null)
			{
				lower = this._lower.ToString();
				if (this._lower.intValue() == 2147483647)
				{
					lower = "n";
				}
			}
			
			String upper = "";
			if (this._upper != null)
			{
				upper = this._upper.ToString();
				if (this._upper.intValue() == 2147483647)
				{
					upper = "n";
				}
			}
			
			if (this._lower == null)
			{
				return new StringBuffer().append("[").append(upper).append("]").ToString();
			}
			
			if (this._upper == null)
			{
				return new StringBuffer().append("[").append(lower).append("]").ToString();
			}
			
			if (StringImpl.equals(lower, upper))
			{
				return new StringBuffer().append("[").append(lower).append("]").ToString();
			}
			
			return new StringBuffer().append("[").append(lower).append("..").append(upper).append("]").ToString();
		}
	}
}
