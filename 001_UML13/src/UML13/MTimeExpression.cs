/*
 * A time expression type that adds no behaviour to MExpression; its constructors pass through an
 * optional name.
 */
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

namespace UML13
{
	[JavaInterfaces("1;UML13/ITimeExpression;")]
	public class MTimeExpression: MExpression, ITimeExpression
	{
		
		public MTimeExpression()
		{
		}
		
		public MTimeExpression(string name) : base(name)
		{
		}

	} //end of class MTimeExpression
}
