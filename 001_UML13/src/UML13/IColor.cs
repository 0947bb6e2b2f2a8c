/*
 * Declares an element with red, green and blue int components, each read and written separately;
 * no range is stated.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IElement;")]
	[JavaInterface()]
	public interface IColor : UML13.IElement
	{
		int getRed();

		int getGreen();

		int getBlue();

		void setRed(int red);

		void setGreen(int green);

		void setBlue(int blue);
	}
}
