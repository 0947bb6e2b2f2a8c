using ValdeLor.Collections;
using com.ms.vjsharp.lang;
using static UML13.MBase;

namespace UML13
{
/// <summary>A kind of ActionExpression specifying that a signal is
/// to be sent to a target Object.</summary>
[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/ISendAction;")]
public class MSendAction: MAction, ISendAction
{
  
  public ISignal _signal;
  
  
  public MSendAction(string name): base(name)
  {
	  _signal = MBase.UndefinedSignal;
  }
  
  /// <summary>Initializes the pointers in the object created
  /// along with the associated tool construct. Every
  /// subclass must have an analogous constructor.
  /// The subclasses of MSendAction may invoke other
  /// constructors, but should also have this basic one.</summary>
  public MSendAction(object toolObject): base(toolObject)
  {
	  _signal = MBase.UndefinedSignal;
  }
  
  /// <summary>Default constructor of a model element
  /// initializes its features with default (undefined) values.</summary>
  public MSendAction(): base()
  {
	  _signal = MBase.UndefinedSignal;
  }

/// <summary>The signal that is sent to the receiver (target Object).</summary>
public virtual ISignal getSignal()
{
	if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"getSignal");
	if (_isDeleted) throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"getSignal");
	if (_ambiguityEnabled && getAmbiguity("_signal") != null) throw new AmbiguityException("signal", getAmbiguity("_signal"));
	if (_monitorEnabled) monitor("getSignal", "signal", _signal);
	if (_signal != UndefinedSignal)
		return _signal;
	// Cleared to null so that setSignal does not call this getter again. The load then links the
	// action to the signal and writes the value back to the tool.
	_signal = null;
	if (_toolObject != null) 
		setSignal(MFactory.getSignalFromTool(this, _signal));
	return _signal;
}

/// <summary>The signal that is sent to the receiver (target Object).</summary>
public virtual void setSignal (ISignal signal)
{
	if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"setSignal");
	if (_isDeleted) throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"setSignal");
	if (_ambiguityEnabled && getAmbiguity("_signal") != null) throw new AmbiguityException("signal", getAmbiguity("_signal"));
	if (_monitorEnabled) monitor("setSignal", "signal", _signal);
	// vetoChange runs before the lazy load, so on an unloaded action it receives the sentinel as
	// the old value.
	if (vetoChange(_signal, signal, "signal")) return;
	if (_signal == UndefinedSignal)
		getSignal();
	ISignal oldValue = _signal;
	// The field changes before either signal is told, so calls back into this action see the new
	// signal.
	_signal = signal;
	if (oldValue != null)
		oldValue.removeSendAction(this);
	if (signal != null)
		signal.addSendAction(this);
	// These are two checks rather than if/else. If creating the tool element leaves a tool object,
	// the signal is stored in it in this same call.
	if (_toolObject == null) MFactory.createSendActionInTool(this);
	if (_toolObject != null) MFactory.setSignalInTool(this, _signal);
}
}
}
