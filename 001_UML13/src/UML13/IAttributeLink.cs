/*
 * Joins an attribute to an instance value and an owning instance. The value getter is get_Value,
 * while its setter is setValue.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IModelElement;")]
	[JavaInterface()]
	public interface IAttributeLink : UML13.IModelElement
	{
		UML13.IAttribute getAttribute();
		
		void setAttribute(UML13.IAttribute attribute);

		UML13.IInstance get_Value();
		
		void setValue(UML13.IInstance value);

		UML13.IInstance getInstance();
		
		void setInstance(UML13.IInstance instance);
	}
}
