/*
 * Runtime exception that opens a modal message dialog as soon as it is constructed, before the
 * throw, so the user sees that the lock is probably missing. The two-argument form also carries a
 * message naming the caller.
 */
using ValdeLor.Collections;
using RationalRose;

namespace UML13
{
public class WinSecurityException : java.lang.RuntimeException
{
	public WinSecurityException()
	{
		new WinMsgBoxDlg("WinSecurityException", "The lock is probably missing.", this).ShowDialog();
	}

	/// <summary>
	/// The message is built as class, "::", method and a fixed note, so ("Model", "load") gives
	/// "Model::load The interface is not accessible".
	/// </summary>
	public WinSecurityException(string callingClass, string callingMethod) : base(new java.lang.StringBuffer().append(callingClass).append("::").append(callingMethod).append(" The interface is not accessible").ToString())
	{
		new WinMsgBoxDlg("WinSecurityException", "The lock is probably missing.", this).ShowDialog();
	}

	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[com.ms.vjsharp.cor.JavaFlags(4227077)]
	public override object MemberwiseClone()
	{
		com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}
}

}
