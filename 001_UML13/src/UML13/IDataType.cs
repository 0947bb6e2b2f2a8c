/*
 * Standalone data-type contract, not derived from IElement, whose name, ambiguity and dispose
 * members match IElement's signatures exactly.
 */
using System;
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterface()]
	public interface IDataType
	{
		String getName();
		
		void setName(String name);

		void addAmbiguity(String fieldName, Object ambiguity);
		
		void removeAmbiguity(String fieldName);

		Object getAmbiguity(String fieldName);

		void dispose();
	}
}
