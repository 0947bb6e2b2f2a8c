/*
 * Link end over IModelElement tying one link, one instance and one association end together, each
 * with a getter and setter.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IModelElement;")]
	[JavaInterface()]
	public interface ILinkEnd : UML13.IModelElement
	{
		UML13.ILink getLink();
		
		void setLink(UML13.ILink link);

		UML13.IInstance getInstance();
		
		void setInstance(UML13.IInstance instance);

		UML13.IAssociationEnd getAssociationEnd();
		
		void setAssociationEnd(UML13.IAssociationEnd associationEnd);
	}
}
