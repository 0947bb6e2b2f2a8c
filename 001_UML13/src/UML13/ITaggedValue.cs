/*
 * Describes a tag and String value pair that may belong to a stereotype.
 */
using System;
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IElement;")]
	[JavaInterface()]
	public interface ITaggedValue : UML13.IElement
	{
		/// <summary>
		/// The value getter is named get_Value while its setter is named setValue.
		/// </summary>
		String get_Value();

		void setValue(String value);

		String getTag();
		
		void setTag(String tag);

		UML13.IStereotype getStereotype();
		
		void setStereotype(UML13.IStereotype stereotype);
	}
}
