/*
 * Operation over IBehavioralFeature: string preconditions, postconditions and semantics, a
 * call-concurrency kind, root, leaf and abstract flags, and sets of call actions, methods and
 * call-event occurrences.
 */
using System;
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IBehavioralFeature;")]
	[JavaInterface()]
	public interface IOperation : UML13.IBehavioralFeature
	{
		String getPreconditions();
		
		void setPreconditions(String preconditions);

		UML13.ICallConcurrencyKind getConcurrency();
		
		void setConcurrency(UML13.ICallConcurrencyKind concurrency);

		String getPostconditions();
		
		void setPostconditions(String postconditions);

		/// <summary>
		/// Here isRoot and isLeaf have setters, unlike the read-only getIsRoot and getIsLeaf on
		/// IGeneralizableElement.
		/// </summary>
		bool getIsRoot();
		
		void setIsRoot(bool isRoot);

		bool getIsLeaf();
		
		void setIsLeaf(bool isLeaf);

		bool getIsAbstract();
		
		void setIsAbstract(bool isAbstract);

		String getSemantics();
		
		void setSemantics(String semantics);

		ValdeLor.Collections.Set getCallActions();
		
		void setCallActions(ValdeLor.Collections.Set callActions);
		
		void addCallAction(UML13.ICallAction callAction);
		
		void removeCallAction(UML13.ICallAction callAction);

		/// <summary>
		/// Methods are IMethod items, and each IMethod names an operation through getSpecification.
		/// </summary>
		ValdeLor.Collections.Set getMethods();
		
		void setMethods(ValdeLor.Collections.Set theMethods);
		
		void addMethod(UML13.IMethod method);
		
		void removeMethod(UML13.IMethod method);

		/// <summary>
		/// Occurrences are ICallEvent items, kept apart from the ICallAction items in the
		/// call-actions set.
		/// </summary>
		ValdeLor.Collections.Set getOccurrences();
		
		void setOccurrences(ValdeLor.Collections.Set occurrences);
		
		void addOccurrence(UML13.ICallEvent occurrence);
		
		void removeOccurrence(UML13.ICallEvent occurrence);
	}
}
