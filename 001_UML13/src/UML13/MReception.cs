using ValdeLor.Collections;
using com.ms.vjsharp.lang;
using static UML13.MBase;

namespace UML13
{
/// <summary>A specification of how an object responds
/// to the receipt of a particular signal.</summary>
[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IReception;")]
public class MReception: MBehavioralFeature, IReception
{
  public string _specification;
  
  /// <summary>
  /// A boxed Boolean, so the UndefinedBoolean sentinel can be told apart from a loaded false.
  /// </summary>
  public java.lang.Boolean _isPolymorphic;
  
  public ISignal _signal;
  
  
  public MReception(string name): base(name)
  {
	  _specification = MBase.UndefinedString;
	  _isPolymorphic = MBase.UndefinedBoolean;
	  _signal = MBase.UndefinedSignal;
  }
  
  /// <summary>Initializes the pointers in the object created
  /// along with the associated tool construct. Every
  /// subclass must have an analogous constructor.
  /// The subclasses of MReception may invoke other
  /// constructors, but should also have this basic one.</summary>
  public MReception(object toolObject): base(toolObject)
  {
	  _specification = MBase.UndefinedString;
	  _isPolymorphic = MBase.UndefinedBoolean;
	  _signal = MBase.UndefinedSignal;
  }
  
  /// <summary>Default constructor of a model element
  /// initializes its features with default (undefined) values.</summary>
  public MReception(): base()
  {
	  _specification = MBase.UndefinedString;
	  _isPolymorphic = MBase.UndefinedBoolean;
	  _signal = MBase.UndefinedSignal;
  }

/// <summary>A specification (reference) of the implementation
/// of the behavioral feature.</summary>
public virtual string getSpecification()
{
	if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"getSpecification");
	if (_isDeleted) throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"getSpecification");
	if (_ambiguityEnabled && getAmbiguity("_specification") != null) throw new AmbiguityException("specification", getAmbiguity("_specification"));
	if (_monitorEnabled) monitor("getSpecification", "specification", _specification);
	// The object casts make this a reference comparison, so only the sentinel instance means "not
	// loaded".
	if ((object)_specification != (object)UndefinedString)
		return _specification;
	_specification = MFactory.newString(MFactory.newString(""));
	// String and Boolean values are stored directly, not through the setter. Loading them runs no
	// veto and writes nothing back to the tool.
	if (_toolObject != null) 
		_specification = MFactory.newString(MFactory.getSpecificationFromTool(this, _specification));
	return _specification;
}

/// <summary>A specification (reference) of the implementation
/// of the behavioral feature.</summary>
public virtual void setSpecification (string specification)
{
	if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"setSpecification");
	if (_isDeleted) throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"setSpecification");
	if (_ambiguityEnabled && getAmbiguity("_specification") != null) throw new AmbiguityException("specification", getAmbiguity("_specification"));
	if (_monitorEnabled) monitor("setSpecification", "specification", _specification);
	// Loading before vetoChange means the veto sees the stored specification, not the sentinel.
	if ((object)_specification == (object)UndefinedString)
		getSpecification();
	if (vetoChange(_specification, specification, "specification")) return;
	_specification = MFactory.newString(specification);
}


/// <summary>If a behavioral feature is not leaf, it may be declared for polymorphic
/// specification at any descendant in the generalization hierarchy.
/// True means there may additional methods at descendants with the same name,
/// signature, and compatible return type, false means there may not.</summary>
public virtual bool getIsPolymorphic()
{
	if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"getIsPolymorphic");
	if (_isDeleted) throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"getIsPolymorphic");
	if (_ambiguityEnabled && getAmbiguity("_isPolymorphic") != null) throw new AmbiguityException("isPolymorphic", getAmbiguity("_isPolymorphic"));
	if (_monitorEnabled) monitor("getIsPolymorphic", "isPolymorphic", _isPolymorphic);
	// Reference comparison against the sentinel box. Any other box counts as loaded, whatever
	// value it holds.
	if (_isPolymorphic != UndefinedBoolean)
		return _isPolymorphic.booleanValue();
	// Defaults to false when there is no tool object to ask.
	_isPolymorphic = MFactory.newBoolean(MFactory.newBoolean(false));
	if (_toolObject != null) 
		_isPolymorphic = MFactory.newBoolean(MFactory.getIsPolymorphicFromTool(this, _isPolymorphic));
	return _isPolymorphic.booleanValue();
}

/// <summary>If a behavioral feature is not leaf, it may be declared for polymorphic
/// specification at any descendant in the generalization hierarchy.
/// True means there may additional methods at descendants with the same name,
/// signature, and compatible return type, false means there may not.</summary>
public virtual void setIsPolymorphic (bool isPolymorphic)
{
	if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"setIsPolymorphic");
	if (_isDeleted) throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"setIsPolymorphic");
	if (_ambiguityEnabled && getAmbiguity("_isPolymorphic") != null) throw new AmbiguityException("isPolymorphic", getAmbiguity("_isPolymorphic"));
	if (_monitorEnabled) monitor("setIsPolymorphic", "isPolymorphic", _isPolymorphic);
	if (_isPolymorphic == UndefinedBoolean)
		getIsPolymorphic();
	if (vetoChange(_isPolymorphic, isPolymorphic, "isPolymorphic")) return;
	_isPolymorphic = MFactory.newBoolean(isPolymorphic);
}


/// <summary>A signal that can be received by the behavioral feature.</summary>
public virtual ISignal getSignal()
{
	if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"getSignal");
	if (_isDeleted) throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"getSignal");
	if (_ambiguityEnabled && getAmbiguity("_signal") != null) throw new AmbiguityException("signal", getAmbiguity("_signal"));
	if (_monitorEnabled) monitor("getSignal", "signal", _signal);
	if (_signal != UndefinedSignal)
		return _signal;
	// Cleared to null before calling setSignal, which would otherwise see the sentinel, call this
	// getter again and recurse. Loading through the setter also links this reception to the signal
	// and writes the value back to the tool.
	_signal = null;
	if (_toolObject != null) 
		setSignal(MFactory.getSignalFromTool(this, _signal));
	return _signal;
}

/// <summary>A signal that can be received by the behavioral feature.</summary>
public virtual void setSignal (ISignal signal)
{
	if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"setSignal");
	if (_isDeleted) throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"setSignal");
	if (_ambiguityEnabled && getAmbiguity("_signal") != null) throw new AmbiguityException("signal", getAmbiguity("_signal"));
	if (_monitorEnabled) monitor("setSignal", "signal", _signal);
	// vetoChange runs before the lazy load, so on an unloaded reception it is passed the sentinel
	// as the old value.
	if (vetoChange(_signal, signal, "signal")) return;
	if (_signal == UndefinedSignal)
		getSignal();
	ISignal oldValue = _signal;
	// The field changes before either signal is told. Any call from removeReception or
	// addReception back into this reception sees the new value.
	_signal = signal;
	if (oldValue != null)
		oldValue.removeReception(this);
	if (signal != null)
		signal.addReception(this);
	// These are two checks rather than if/else. If creating the tool element leaves a tool object,
	// the new signal is stored in the tool in this same call.
	if (_toolObject == null) MFactory.createReceptionInTool(this);
	if (_toolObject != null) MFactory.setSignalInTool(this, _signal);
}
}
}
