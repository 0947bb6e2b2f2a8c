/*
 * Composite-state contract over IState: a settable concurrency flag, a read-only top flag, and a
 * subvertex set reached whole or one vertex at a time.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IState;")]
	[JavaInterface()]
	public interface ICompositeState : UML13.IState
	{
		/// <summary>
		/// getAllSubvertices and getInitialStates have no setters here, so through this interface
		/// they can only be read, unlike getSubvertices.
		/// </summary>
		ValdeLor.Collections.Set getAllSubvertices();

		bool getIsTop();

		ValdeLor.Collections.Set getInitialStates();

		bool getIsConcurrent();
		
		void setIsConcurrent(bool isConcurrent);

		ValdeLor.Collections.Set getSubvertices();
		
		void setSubvertices(ValdeLor.Collections.Set subvertices);

		void addSubvertex(UML13.IStateVertex subvertex);
		
		void removeSubvertex(UML13.IStateVertex subvertex);
	}
}
