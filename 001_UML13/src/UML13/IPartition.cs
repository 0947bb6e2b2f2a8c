/*
 * Describes a partition that groups model elements; getContentss and setContentss work on the
 * whole Set, while addContents and removeContents take one element.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IModelElement;")]
	[JavaInterface()]
	public interface IPartition : UML13.IModelElement
	{
		ValdeLor.Collections.Set getContentss();
		
		void setContentss(ValdeLor.Collections.Set contentss);
		
		void addContents(UML13.IModelElement contents);
		
		void removeContents(UML13.IModelElement contents);
	}
}
