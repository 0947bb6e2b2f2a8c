/*
 * Holds a caption in _lbl1 and a body in _lbl2, optionally built from an exception, and shows them
 * in a standard message box. Every constructor first calls unlockDesignTool on the shared security
 * manager.
 */
using com.ms.vjsharp.lang;
using java.io;
using java.lang;
using System.Windows.Forms;
using UML13;
namespace UML13
{
	public class WinMsgBoxDlg
	{
		public WinMsgBoxDlg(System.String lbl1, System.String lbl2)
		{
			MBase._winSecurityMgr.unlockDesignTool();
			_lbl1 = lbl1;
			_lbl2 = lbl2;
		}
		
		/// <summary>
		/// Java-exception form: the stack trace is printed through WinPrintstream into a throwaway
		/// Label whose text becomes the body, replacing lbl2. A null ex leaves both labels null.
		/// </summary>
		public WinMsgBoxDlg(System.String lbl1, System.String lbl2, Exception ex)
		{
			MBase._winSecurityMgr.unlockDesignTool();
			if (ex != null)
			{
				Label txt = new Label();
				WinPrintstream dummyws = new WinPrintstream(txt, (ProgressBar) null);
				ex.printStackTrace(dummyws);
				_lbl1 = lbl1;
				_lbl2 = txt.Text;
			}
		}
		
		/// <summary>
		/// For a .NET exception the body is message, source and stack trace on separate lines, and
		/// lbl2 is ignored; a null ex leaves both labels null.
		/// </summary>
		public WinMsgBoxDlg(System.String lbl1, System.String lbl2, System.Exception ex)
		{
			MBase._winSecurityMgr.unlockDesignTool();
			if (ex != null)
			{
				_lbl1 = lbl1;
				_lbl2 = new System.Text.StringBuilder().Append(ex.Message).Append("\n").Append(ex.Source).Append("\n").Append(ex.StackTrace).ToString();
			}
		}
		
		public virtual void  ShowDialog()
		{
			MessageBox.Show(_lbl2, _lbl1);
		}
		
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}

        protected internal System.String _lbl1;
        protected internal System.String _lbl2;
    }
}
