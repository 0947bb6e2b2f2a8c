/*
 * Marker interface over IClassifier, declaring nothing beyond what IClassifier carries.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IClassifier;")]
	[JavaInterface()]
	public interface IActor : UML13.IClassifier
	{
	}
}
