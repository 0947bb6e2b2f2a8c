/*
 * Describes a presentation element showing a Set of model-element subjects, with a type held as a
 * plain String, not a classifier.
 */
using System;
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IElement;")]
	[JavaInterface()]
	public interface IPresentationElement : UML13.IElement
	{
		String getType();
		
		void setType(String type);

		ValdeLor.Collections.Set getSubjects();
		
		void setSubjects(ValdeLor.Collections.Set subjects);
		
		void addSubject(UML13.IModelElement subject);
		
		void removeSubject(UML13.IModelElement subject);
	}
}
