/*
 * Describes a synchronization vertex carrying an integer bound; the interface sets no range for
 * it.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IStateVertex;")]
	[JavaInterface()]
	public interface ISyncState : UML13.IStateVertex
	{
		int getBound();
		
		void setBound(int bound);
	}
}
