/*
 * Wraps a single multiplicity range as a data-type element, compares two multiplicities by their
 * bounds, and combines them by multiplication. The constructors pass bounds to
 * MFactory.newMultiplicityRange, while setRange stores the given object as it is. multiply and
 * ToString hand off to the held range. A null range stands for no multiplicity at all.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;

using ValdeLor.Collections;

namespace UML13
{
	[JavaInterfaces("1;UML13/IMultiplicity;")]
	public class MMultiplicity : MDataType, IMultiplicity
	{
		[JavaFlags(4)] public IMultiplicityRange _range;
		private static int MAX_MULTIPLICITY_RANGES;
		[JavaFlags(12)] public static IMultiplicity ZERO_OR_ONE;
		[JavaFlags(12)] public static IMultiplicity ZERO_OR_MORE;
		[JavaFlags(12)] public static IMultiplicity ONE;
		[JavaFlags(12)] public static IMultiplicity ONE_OR_MORE;
		
		public MMultiplicity() : base()
		{
		}
		
		/// <summary>
		/// A null argument leaves the range null; otherwise only r's lower and upper bounds are
		/// passed to MFactory, instead of storing r itself.
		/// </summary>
		public MMultiplicity(IMultiplicityRange r) : base()
		{
			if (r == null)
			{
				this._range = null;
			}
			else
			{
				this._range = MFactory.newMultiplicityRange(r.getLower(), r.getUpper());
			}
		}
		
		public MMultiplicity(int low, int high) : base()
		{
			this._range = MFactory.newMultiplicityRange(low, high);
		}
		
		public MMultiplicity(Integer low, Integer high) : base()
		{
			this._range = MFactory.newMultiplicityRange(low, high);
		}
		
		public virtual IMultiplicityRange getRange()
		{
			return this._range;
		}
		
		public virtual void setRange(IMultiplicityRange x)
		{
			this._range = x;
		}

		/// <summary>
		/// Two multiplicities match when both ranges are null, when all four bounds are null, or
		/// when both sides have non-null bounds that Equals pairwise. A bound that is null on one
		/// side only gives false, so [1..n] equals [1..n] but not [1..1].
		/// </summary>
		public override bool Equals(Object obj)
		{
			if (obj == null)
			{
				return false;
			}
			else if (!(obj is MMultiplicity))
			{
				return false;
			}
			else
			{
				MMultiplicity r = (MMultiplicity) obj;
				if (r == null)
				{
					return false;
				}
				else if (r.getRange() != null && this.getRange() == null)
				{
					return false;
				}
				else if (r.getRange() == null && this.getRange() != null)
				{
					return false;
				}
				else if (r.getRange() == null && this.getRange() == null)
				{
					return true;
				}
				else if (r.getRange().getLower() == null && this.getRange().getLower() == null && r.getRange().getUpper() == null && this.getRange().getUpper() == null)
				{
					return true;
				}
				else if (r.getRange().getLower() != null && this.getRange().getLower() == null)
				{
					return false;
				}
				else if (r.getRange().getLower() == null && this.getRange().getLower() != null)
				{
					return false;
				}
				else if (r.getRange().getUpper() != null && this.getRange().getUpper() == null)
				{
					return false;
				}
				else if (r.getRange().getUpper() == null && this.getRange().getUpper() != null)
				{
					return false;
				}
				else
				{
					return r.getRange().getLower().Equals(this.getRange().getLower()) && r.getRange().getUpper().Equals(this.getRange().getUpper());
				}
			}
		}
		
		/// <summary>
		/// Changes the held range in place through its own multiply, so a range passed to setRange
		/// is the object affected. A null m drops this range to null, and if this range is already
		/// null nothing else happens.
		/// </summary>
		public virtual void multiply(IMultiplicity m)
		{
			if (m == null)
			{
				this._range = null;
				return ;
			}
			
			if (this._range == null)
			{
				return ;
			}
			this._range.multiply(m.getRange());
		}
		
		public override String ToString()
		{
			if (this._range != null)
			{
				return this._range.ToString();
			}
			return "";
		}
	}
}
