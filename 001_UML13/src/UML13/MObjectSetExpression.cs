/*
 * Defines an object-set expression type that adds no state or behaviour to MExpression, offering
 * only a default and a name constructor.
 */
namespace UML13;

using ValdeLor.Collections;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

/// <remarks> MIDL type: UML13.IObjectSetExpression </remarks>
[JavaInterfaces("1;UML13/IObjectSetExpression;")]
public class MObjectSetExpression : MExpression, IObjectSetExpression
{

	public MObjectSetExpression()
	{
	}


	public MObjectSetExpression(string name)
		: base(name)
	{
	}


	// methods 


} // MObjectSetExpression
