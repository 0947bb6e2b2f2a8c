/*
 * Marker interface over ISignal that declares no members of its own.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/ISignal;")]
	[JavaInterface()]
	public interface IException : UML13.ISignal
	{
	}
}
