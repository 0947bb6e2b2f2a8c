/*
 * Font contract over IDataType: name, bold, italic, underline, strike-through, colour and an
 * integer size.
 */
using System;
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IDataType;")]
	[JavaInterface()]
	public interface IFont : UML13.IDataType
	{
		String getFontName();

		bool getBold();

		bool getItalic();

		/// <summary>
		/// getSize has no matching setter here, so the size can only be read through this
		/// interface.
		/// </summary>
		int getSize();

		bool getStrikeThrough();

		bool getUnderline();

		UML13.IColor getColor();

		void setFontName(String fontName);

		void setBold(bool bold);

		void setItalic(bool italic);

		void setStrikeThrough(bool strikeout);

		void setUnderline(bool underline);

		void setColor(UML13.IColor color);
	}
}
