/*
 * Expression contract over IDataType with two string fields, a language and a body, each with a
 * getter and setter.
 */
using System;
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IDataType;")]
	[JavaInterface()]
	public interface IExpression : UML13.IDataType
	{
		String getLanguage();
		
		void setLanguage(String x);

		String getBody();
		
		void setBody(String x);
	}
}
