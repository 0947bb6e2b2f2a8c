/*
 * Routes Java-style PrintStream output to a Windows Forms label and to an in-memory string, and
 * can also step a progress bar. The base stream is built over a null OutputStream, so each print,
 * println and write override does all of the work itself. Print calls add the value's text to the
 * label's Text and call PerformLayout, then add the value to the _text buffer; each target is
 * skipped when it is null. Byte-array writes instead replace the label text with the chunk and
 * advance the bar. getText returns the collected buffer, and flush, close and the error methods do
 * nothing.
 */
using System;
using ValdeLor.Collections;
using RationalRose;

namespace UML13
{
public class WinPrintstream : java.io.PrintStream
{
	/// <summary>
	/// Label whose Text grows with each print; when it is null, display is skipped and only _text
	/// collects output.
	/// </summary>
	[com.ms.vjsharp.cor.JavaFlags(0)]
	public System.Windows.Forms.Label _label ;

	/// <summary>
	/// Progress bar stepped once per byte-array write, and only when _label is also set.
	/// </summary>
	[com.ms.vjsharp.cor.JavaFlags(0)]
	public System.Windows.Forms.ProgressBar _bar ;

	/// <summary>
	/// Collected copy of the printed output, which starts as an empty string; setting it to null
	/// turns collection off, because every method checks it first.
	/// </summary>
	[com.ms.vjsharp.cor.JavaFlags(0)]
	public string _text ;

	/// <summary>
	/// A null argument is replaced by a new Label or ProgressBar that is not attached to any form,
	/// so later writes still have a control to update even though nothing appears on screen.
	/// </summary>
	public WinPrintstream(System.Windows.Forms.Label label, System.Windows.Forms.ProgressBar bar) : base((java.io.OutputStream) null)
	{
		_label = null;
			_bar = null;
			_text = "";
		_label = label;
		_bar = bar;
		if ( _label == null )
		{
			_label = new System.Windows.Forms.Label();
		}
		if ( _bar == null )
		{
			_bar = new System.Windows.Forms.ProgressBar();
		}
	}

	/// <summary>
	/// Leaves _label and _bar null, so output is collected only in _text and the byte-array write
	/// never steps a bar.
	/// </summary>
	public WinPrintstream() : base((java.io.OutputStream) null)
	{
		_label = null;
			_bar = null;
			_text = "";
		_text = "";
	}

	/// <summary>
	/// The placeholder message is returned only when _text has been set to null, because both
	/// constructors start it as an empty string.
	/// </summary>
	public virtual string getText()
	{
		if ( _text == null )
		{
			return "WinPrintstream is null";
		}
		else
		{
			return _text;
		}
	}

	/// <summary>
	/// Always reports no error, since there is no underlying stream that could fail; setError below
	/// does nothing either.
	/// </summary>
	public override bool checkError()
	{
		return false;
	}

	/// <summary>
	/// There is nothing to release here; the label, bar and buffer stay as they are.
	/// </summary>
	public override void close()
	{
	}

	public override void flush()
	{
	}

	/// <summary>
	/// Every print overload takes the same two steps: append the value's Java text form to the
	/// label and call PerformLayout, then append the value to _text. For example, print(true)
	/// followed by print(5) on an empty label gives "true5" in both the label and the buffer.
	/// </summary>
	public override void print(bool value)
	{
		if ( _label != null )
		{
			_label.Text = new java.lang.StringBuffer().append(_label.Text).append(new java.lang.Boolean(value).ToString()).ToString();
			_label.PerformLayout();
		}
		if ( _text != null )
		{
			_text = new java.lang.StringBuffer().append(_text).append(value).ToString();
		}
	}

	public override void print(char value)
	{
		if ( _label != null )
		{
			_label.Text = new java.lang.StringBuffer().append(_label.Text).append(value).ToString();
			_label.PerformLayout();
		}
		if ( _text != null )
		{
			_text = new java.lang.StringBuffer().append(_text).append(value).ToString();
		}
	}

	/// <summary>
	/// The label gets the characters as a string built by the J# runtime, while _text gets the
	/// array through StringBuffer.append.
	/// </summary>
	public override void print(char[] value)
	{
		if ( _label != null )
		{
			_label.Text = new java.lang.StringBuffer().append(_label.Text).append(com.ms.vjsharp.lang.StringImpl.createString(value)).ToString();
			_label.PerformLayout();
		}
		if ( _text != null )
		{
			_text = new java.lang.StringBuffer().append(_text).append(value).ToString();
		}
	}

	public override void print(double value)
	{
		if ( _label != null )
		{
			_label.Text = new java.lang.StringBuffer().append(_label.Text).append(new java.lang.Double(value).ToString()).ToString();
			_label.PerformLayout();
		}
		if ( _text != null )
		{
			_text = new java.lang.StringBuffer().append(_text).append(value).ToString();
		}
	}

	public override void print(float value)
	{
		if ( _label != null )
		{
			_label.Text = new java.lang.StringBuffer().append(_label.Text).append(new java.lang.Float(value).ToString()).ToString();
			_label.PerformLayout();
		}
		if ( _text != null )
		{
			_text = new java.lang.StringBuffer().append(_text).append(value).ToString();
		}
	}

	public override void print(int value)
	{
		if ( _label != null )
		{
			_label.Text = new java.lang.StringBuffer().append(_label.Text).append(new java.lang.Integer(value).ToString()).ToString();
			_label.PerformLayout();
		}
		if ( _text != null )
		{
			_text = new java.lang.StringBuffer().append(_text).append(value).ToString();
		}
	}

	public override void print(long value)
	{
		if ( _label != null )
		{
			_label.Text = new java.lang.StringBuffer().append(_label.Text).append(new java.lang.Long(value).ToString()).ToString();
			_label.PerformLayout();
		}
		if ( _text != null )
		{
			_text = new java.lang.StringBuffer().append(_text).append(value).ToString();
		}
	}

	public override void print(object value)
	{
		if ( _label != null )
		{
			_label.Text = new java.lang.StringBuffer().append(_label.Text).append(value).ToString();
			_label.PerformLayout();
		}
		if ( _text != null )
		{
			_text = new java.lang.StringBuffer().append(_text).append(value).ToString();
		}
	}

	public override void print(string value)
	{
		if ( _label != null )
		{
			_label.Text = new java.lang.StringBuffer().append(_label.Text).append(value).ToString();
			_label.PerformLayout();
		}
		if ( _text != null )
		{
			_text = new java.lang.StringBuffer().append(_text).append(value).ToString();
		}
	}

	/// <summary>
	/// The label gets a Windows line break (carriage return plus line feed), while _text gets a
	/// single line feed.
	/// </summary>
	public override void println()
	{
		if ( _label != null )
		{
			_label.Text = new java.lang.StringBuffer().append(_label.Text).append('\r').append('\n').ToString();
			_label.PerformLayout();
		}
		if ( _text != null )
		{
			_text = new java.lang.StringBuffer().append(_text).append("\n").ToString();
		}
	}

	/// <summary>
	/// On the label side, each println overload writes the line break before the value, so the
	/// value begins a new line. For example, println(7) on label text "a" gives "a\r\n7".
	/// </summary>
	public override void println(bool value)
	{
		if ( _label != null )
		{
			_label.Text = new java.lang.StringBuffer().append(_label.Text).append('\r').append('\n').append(new java.lang.Boolean(value).ToString()).ToString();
			_label.PerformLayout();
		}
		if ( _text != null )
		{
			_text = new java.lang.StringBuffer().append(_text).append(value).ToString();
		}
	}

	public override void println(char value)
	{
		if ( _label != null )
		{
			_label.Text = new java.lang.StringBuffer().append(_label.Text).append('\r').append('\n').append(value).ToString();
			_label.PerformLayout();
		}
		if ( _text != null )
		{
			_text = new java.lang.StringBuffer().append(_text).append(value).ToString();
		}
	}

	public override void println(char[] value)
	{
		if ( _label != null )
		{
			_label.Text = new java.lang.StringBuffer().append(_label.Text).append('\r').append('\n').append(com.ms.vjsharp.lang.StringImpl.createString(value)).ToString();
			_label.PerformLayout();
		}
		if ( _text != null )
		{
			_text = new java.lang.StringBuffer().append(_text).append(value).ToString();
		}
	}

	public override void println(double value)
	{
		if ( _label != null )
		{
			_label.Text = new java.lang.StringBuffer().append(_label.Text).append('\r').append('\n').append(new java.lang.Double(value).ToString()).ToString();
			_label.PerformLayout();
		}
		if ( _text != null )
		{
			_text = new java.lang.StringBuffer().append(_text).append(value).ToString();
		}
	}

	public override void println(float value)
	{
		if ( _label != null )
		{
			_label.Text = new java.lang.StringBuffer().append(_label.Text).append('\r').append('\n').append(new java.lang.Float(value).ToString()).ToString();
			_label.PerformLayout();
		}
		if ( _text != null )
		{
			_text = new java.lang.StringBuffer().append(_text).append(value).ToString();
		}
	}

	public override void println(int value)
	{
		if ( _label != null )
		{
			_label.Text = new java.lang.StringBuffer().append(_label.Text).append('\r').append('\n').append(new java.lang.Integer(value).ToString()).ToString();
			_label.PerformLayout();
		}
		if ( _text != null )
		{
			_text = new java.lang.StringBuffer().append(_text).append(value).ToString();
		}
	}

	public override void println(long value)
	{
		if ( _label != null )
		{
			_label.Text = new java.lang.StringBuffer().append(_label.Text).append('\r').append('\n').append(new java.lang.Long(value).ToString()).ToString();
			_label.PerformLayout();
		}
		if ( _text != null )
		{
			_text = new java.lang.StringBuffer().append(_text).append(value).ToString();
		}
	}

	public override void println(object value)
	{
		if ( _label != null )
		{
			_label.Text = new java.lang.StringBuffer().append(_label.Text).append('\r').append('\n').append(value).ToString();
			_label.PerformLayout();
		}
		if ( _text != null )
		{
			_text = new java.lang.StringBuffer().append(_text).append(value).ToString();
		}
	}

	public override void println(string value)
	{
		if ( _label != null )
		{
			_label.Text = new java.lang.StringBuffer().append(_label.Text).append('\r').append('\n').append(value).ToString();
			_label.PerformLayout();
		}
		if ( _text != null )
		{
			_text = new java.lang.StringBuffer().append(_text).append(value).ToString();
		}
	}

	public override void setError()
	{
	}

	/// <summary>
	/// Builds a string with one character per byte, reading len bytes from index off onward without
	/// any charset decoding. For example, off 2 and len 3 reads array[2], array[3] and array[4].
	/// </summary>
	public override void write(sbyte[] array, int off, int len)
	{
		string text = "";
		for ( int k = 0 ;  k < len ;  k++ )
		{
			text = new java.lang.StringBuffer().append(text).append((char) array[off + k]).ToString();
		}
		if ( _label != null )
		{
			// The label text is replaced, not appended to, so the label shows only the latest
			// chunk; Update repaints it at once instead of waiting for the message loop.
			_label.Text = text;
			_label.Update();
			// The bar moves one step per call, and only inside the label branch, so without a
			// label it never advances.
			if ( _bar != null )
			{
				_bar.PerformStep();
				_bar.Update();
			}
		}
		if ( _text != null )
		{
			// The buffer, unlike the label, keeps every chunk in the order it was written.
			_text = new java.lang.StringBuffer().append(_text).append(text).ToString();
		}
	}

	/// <summary>
	/// StringBuffer.append(int) adds the number's decimal digits, not the character with that code;
	/// for example, write(65) adds "65".
	/// </summary>
	public override void write(int value)
	{
		if ( _label != null )
		{
			_label.Text = new java.lang.StringBuffer().append(_label.Text).append(value).ToString();
			_label.PerformLayout();
		}
	}


	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[com.ms.vjsharp.cor.JavaFlags(4227077)]
	public override object MemberwiseClone()
	{
		// Runs the J# runtime's clone step before the shallow copy, and the attribute declares
		// CloneNotSupportedException. The copy shares the same label, bar and text references as
		// the original.
		com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}

	[com.ms.vjsharp.cor.JavaFlags(4227073)]
	public override string ToString()
	{
		// Produces the J# runtime's Java-style object description; it does not return the
		// collected _text.
		return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
	}
}

}
