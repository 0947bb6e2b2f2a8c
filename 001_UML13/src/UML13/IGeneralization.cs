/*
 * Generalization over IRelationship linking one child to one parent generalizable element, with a
 * string discriminator.
 */
using System;
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IRelationship;")]
	[JavaInterface()]
	public interface IGeneralization : UML13.IRelationship
	{
		/// <summary>
		/// The three classifier sets are read-only here, like the same-named members of
		/// IDependency.
		/// </summary>
		ValdeLor.Collections.Set getSourceClassifiers();

		ValdeLor.Collections.Set getClassifiers();

		ValdeLor.Collections.Set getTargetClassifiers();

		String getDiscriminator();
		
		void setDiscriminator(String discriminator);

		UML13.IGeneralizableElement getChild();
		
		void setChild(UML13.IGeneralizableElement child);

		UML13.IGeneralizableElement getParent();
		
		void setParent(UML13.IGeneralizableElement parent);
	}
}
