/*
 * Marker interface over IExpression; constraint bodies, guard expressions and extend conditions in
 * this namespace are typed with it.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IExpression;")]
	[JavaInterface()]
	public interface IBooleanExpression : UML13.IExpression
	{
	}
}
