/*
 * Marks a dependency as a trace without adding members to IDependency.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IDependency;")]
	[JavaInterface()]
	public interface ITraceDependency : UML13.IDependency
	{
	}
}
