using System;
using System.Windows.Forms;
using ValdeLor.Collections;
using UML13 ;

namespace UML13
{
	/// <summary>
	/// Expression. 
	/// 
	/// Reference:
	/// "'OMG Unified Modeling Language Specification, Version 1.3 - June 1999,' Object Management Group, Inc., Framingham,
	/// MA, OMG Document ad/99-06-08, June 1999. [133]"
	/// 
	/// Example:
	/// "a[i]";
	/// "parent(p)";
	/// 
	/// Constraints: 
	/// [1] The format of the iterator-expression is locale-specific. For example, in Standard C++ the range a[1:10, 1:10] could be notated as an array-index-expression, while in Basic it would be notated as an array-indexed-property-reference.
	/// </summary>
	/// <version>   1.0
	/// </version>


	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IIterationExpression;")]
	public class  MIterationExpression:MExpression,IIterationExpression
	{
		/// <summary>
		/// This class adds no members. The expression's state and behaviour come from MExpression,
		/// and both constructors only forward to it.
		/// </summary>
		public MIterationExpression():base()
		{
		}
        public MIterationExpression(System.String name):base (name)
		{
		}
	}
}
