/*
 * Holds a signal event's single link to its signal, loaded lazily from a backing tool object and
 * kept in step with that signal's occurrences set. setSignal swaps the reference, detaches the
 * event from the old signal, attaches it to the new one and pushes the result to the tool.
 */
using System;
using System.Windows.Forms;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using ValdeLor.Collections;

namespace UML13
{
	/// <summary>
	/// _signal starts as the MBase.UndefinedSignal sentinel; null means loaded with no signal.
	/// </summary>
	[JavaInterfaces("1;UML13/ISignalEvent;")]
	public class MSignalEvent : MEvent, ISignalEvent
	{
		public ISignal _signal;


		public MSignalEvent(System.Object toolObject):base(toolObject)
		{
			this._signal=MBase.UndefinedSignal;
		}

		public MSignalEvent():base()
		{
			this._signal=MBase.UndefinedSignal;
		}

		public MSignalEvent(System.String name, System.String parameters):base(name,parameters)
		{
			this._signal=MBase.UndefinedSignal;
		}

		public MSignalEvent(System.String name):base(name)
		{
			this._signal=MBase.UndefinedSignal;
		}

		public virtual ISignal getSignal() 
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"getSignal");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"getSignal");
			if (MElement._ambiguityEnabled && this.getAmbiguity("_signal") != null)
				throw new AmbiguityException("signal",this.getAmbiguity("_signal"));
			if (MElement._monitorEnabled)
				this.monitor("getSignal","signal",this._signal);
			if (this._signal != MBase.UndefinedSignal)
				return this._signal;
			// Storing null first keeps setSignal from calling back into this getter; without a
			// tool object the event stays at null.
			this._signal = null;
			if (this._toolObject != null)
				this.setSignal(MFactory.getSignalFromTool(this,this._signal));
			return _signal;
		}
		
		public virtual void setSignal(ISignal signal) 
		{
			if (MElement._debugSecurityEnabled)
				if (!MBase._winSecurityMgr.getIsAccessible())
					throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"setSignal");
			if (this._isDeleted)
				throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"setSignal");
			if (MElement._ambiguityEnabled && this.getAmbiguity("_signal") != null)
				throw new AmbiguityException("signal",this.getAmbiguity("_signal"));
			if (MElement._monitorEnabled)
				this.monitor("setSignal","signal",this._signal);
			if (this.vetoChange(this._signal,signal,"signal"))
				return ;
			if (this._signal == MBase.UndefinedSignal)
				this.getSignal();
			// The field is replaced before the old signal is told, so the old signal's
			// removeOccurrence sees that the event no longer points at it and does not call back
			// with null. Example: when moving from A to B, B is stored, A drops the event, and
			// B.addOccurrence inserts it and calls setSignal(B) again.
			ISignal oldValue = this._signal;
			this._signal = signal;
			if (oldValue != null)
				oldValue.removeOccurrence(this);
			if (signal != null)
				signal.addOccurrence(this);
			if (this._toolObject == null)
				MFactory.createSignalEventInTool(this);
			if (this._toolObject != null)
				MFactory.setSignalInTool(this,this._signal);
		}
	}
}
