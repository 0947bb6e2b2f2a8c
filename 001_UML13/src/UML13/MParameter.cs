/*
 * Holds a model parameter's attributes and links and keeps them in step with a backing tool object
 * through MFactory. Every field starts as an MBase Undefined sentinel. The first get replaces the
 * sentinel with null or an empty set and, when a tool object exists, reads the real value from the
 * tool and stores it through the matching set method. Every accessor first runs the same guards in
 * order: the access check when debug security is on, the deleted check, the ambiguity check, then
 * monitoring. Link setters also update the opposite end and write the change back to the tool,
 * creating the tool-side parameter if none exists yet.
 */
using System;
using com.ms.com;
using com.ms.win32;
using com.ms.dll;

namespace UML13
{
[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IParameter;")] public class MParameter : MModelElement, IParameter 
{
	/// <summary>
	/// Each field holds its Undefined sentinel until its get method first runs. The checks against
	/// the sentinel compare references, so only that exact object means "not loaded yet".
	/// </summary>
	public  IExpression _defaultValue;
	public  IParameterDirectionKind _kind;
	public  IBehavioralFeature _behavioralFeature;
	public  IEvent _event;
	public  IClass _parameterOwner;
	public  IClassifier _type;
	/// <summary>
	/// These two fields are many-valued, so their get methods replace the sentinel with an empty
	/// set from MFactory.newSet rather than with null.
	/// </summary>
	public  ValdeLor.Collections.Set _states;
	public  ValdeLor.Collections.Set _objectFlowStates;

	/// <summary>
	/// All three constructors set the same sentinels, so a parameter made from a name, from a tool
	/// object or with no arguments defers every attribute read to its first get call.
	/// </summary>
	public  MParameter(String name) : 
			base(name)
	{
		_defaultValue = MBase.UndefinedExpression;
		_kind = MBase.UndefinedParameterDirectionKind;
		_behavioralFeature = MBase.UndefinedBehavioralFeature;
		_event = MBase.UndefinedEvent;
		_parameterOwner = MBase.UndefinedClass;
		_type = MBase.UndefinedClassifier;
		_states = MBase.UndefinedSet;
		_objectFlowStates = MBase.UndefinedSet;
	}

	public  MParameter(Object toolObject) : 
			base(toolObject)
	{
		_defaultValue = MBase.UndefinedExpression;
		_kind = MBase.UndefinedParameterDirectionKind;
		_behavioralFeature = MBase.UndefinedBehavioralFeature;
		_event = MBase.UndefinedEvent;
		_parameterOwner = MBase.UndefinedClass;
		_type = MBase.UndefinedClassifier;
		_states = MBase.UndefinedSet;
		_objectFlowStates = MBase.UndefinedSet;
	}

	public  MParameter()
	{
		_defaultValue = MBase.UndefinedExpression;
		_kind = MBase.UndefinedParameterDirectionKind;
		_behavioralFeature = MBase.UndefinedBehavioralFeature;
		_event = MBase.UndefinedEvent;
		_parameterOwner = MBase.UndefinedClass;
		_type = MBase.UndefinedClassifier;
		_states = MBase.UndefinedSet;
		_objectFlowStates = MBase.UndefinedSet;
	}

  public virtual IExpression getDefaultValue()
{
  // The security and deletion checks run before the ambiguity lookup and monitoring, so a deleted
  // parameter throws before anything is monitored.
  if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
    throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"getDefaultValue");
  if (_isDeleted)
    throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"getDefaultValue");
  if (MElement._ambiguityEnabled && getAmbiguity("_defaultValue") != null)
    throw new AmbiguityException("defaultValue",getAmbiguity("_defaultValue"));
  if (MElement._monitorEnabled)
    monitor("getDefaultValue","defaultValue",this._defaultValue);
  // Any value other than the sentinel, including null, counts as already loaded and is returned
  // without touching the tool.
  if (this._defaultValue != MBase.UndefinedExpression)
    return _defaultValue;
  // Null is stored before the tool read so that setDefaultValue's own sentinel check does not call
  // back into this getter. Without a tool object, null stays as the result.
  this._defaultValue = null;
  if (this._toolObject != null)
    setDefaultValue(MFactory.getDefaultValueFromTool(this,this._defaultValue));
  return _defaultValue;
} // getDefaultValue

  public virtual void setDefaultValue(IExpression defaultValue)
{
  if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
    throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"setDefaultValue");
  if (_isDeleted)
    throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"setDefaultValue");
  if (MElement._ambiguityEnabled && getAmbiguity("_defaultValue") != null)
    throw new AmbiguityException("defaultValue",getAmbiguity("_defaultValue"));
  if (MElement._monitorEnabled)
    monitor("setDefaultValue","defaultValue",this._defaultValue);
  // Loads the current value first so that vetoChange and dispose below see the real old value
  // rather than the sentinel.
  if(this._defaultValue == MBase.UndefinedExpression)
    getDefaultValue();
  // When vetoChange returns true, the call ends with nothing replaced and nothing disposed.
  if (vetoChange(this._defaultValue,defaultValue,"defaultValue"))
    return;
  // The replaced expression has dispose called on it before the new one is stored; a null old
  // value is skipped.
  if (this._defaultValue != null)
    this._defaultValue.dispose();
  this._defaultValue = defaultValue;
} // setDefaultValue

  public virtual IParameterDirectionKind getKind()
{
  if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
    throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"getKind");
  if (_isDeleted)
    throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"getKind");
  if (MElement._ambiguityEnabled && getAmbiguity("_kind") != null)
    throw new AmbiguityException("kind",getAmbiguity("_kind"));
  if (MElement._monitorEnabled)
    monitor("getKind","kind",this._kind);
  if (this._kind != MBase.UndefinedParameterDirectionKind)
    return _kind;
  // As in getDefaultValue, null is stored before the tool read so that setKind does not reload.
  this._kind = null;
  if (this._toolObject != null)
    setKind(MFactory.getKindFromTool(this,this._kind));
  return _kind;
} // getKind

  public virtual void setKind(IParameterDirectionKind kind)
{
  if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
    throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"setKind");
  if (_isDeleted)
    throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"setKind");
  if (MElement._ambiguityEnabled && getAmbiguity("_kind") != null)
    throw new AmbiguityException("kind",getAmbiguity("_kind"));
  if (MElement._monitorEnabled)
    monitor("setKind","kind",this._kind);
  // Same load-then-veto order as setDefaultValue, followed by dispose of the outgoing value.
  if(this._kind == MBase.UndefinedParameterDirectionKind)
    getKind();
  if (vetoChange(this._kind,kind,"kind"))
    return;
  if (this._kind != null)
    this._kind.dispose();
  this._kind = kind;
} // setKind

  public virtual IBehavioralFeature getBehavioralFeature()
{
  if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
    throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"getBehavioralFeature");
  if (_isDeleted)
    throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"getBehavioralFeature");
  if (MElement._ambiguityEnabled && getAmbiguity("_behavioralFeature") != null)
    throw new AmbiguityException("behavioralFeature",getAmbiguity("_behavioralFeature"));
  if (MElement._monitorEnabled)
    monitor("getBehavioralFeature","behavioralFeature",this._behavioralFeature);
  if (this._behavioralFeature != MBase.UndefinedBehavioralFeature)
    return _behavioralFeature;
  this._behavioralFeature = null;
  // Because the loaded value goes through setBehavioralFeature, loading also registers this
  // parameter with that feature and writes the value back to the tool.
  if (this._toolObject != null)
    setBehavioralFeature(MFactory.getBehavioralFeatureFromTool(this,this._behavioralFeature));
  return _behavioralFeature;
} // getBehavioralFeature

  public virtual void setBehavioralFeature(IBehavioralFeature behavioralFeature)
{
  if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
    throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"setBehavioralFeature");
  if (_isDeleted)
    throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"setBehavioralFeature");
  if (MElement._ambiguityEnabled && getAmbiguity("_behavioralFeature") != null)
    throw new AmbiguityException("behavioralFeature",getAmbiguity("_behavioralFeature"));
  if (MElement._monitorEnabled)
    monitor("setBehavioralFeature","behavioralFeature",this._behavioralFeature);

  // Unlike setDefaultValue, the veto check here runs before the lazy load, so the old value it
  // receives can still be the sentinel.
  if (vetoChange(this._behavioralFeature,behavioralFeature,"behavioralFeature"))
    return;


    if(this._behavioralFeature == MBase.UndefinedBehavioralFeature)
      getBehavioralFeature();
    // The old end is captured after loading, so a parameter that was never read still detaches
    // from the feature the tool reported.
    IBehavioralFeature oldElement = this._behavioralFeature;
    // The field is assigned first. Then removeParameter on the old feature and addParameter on the
    // new one keep both sides listing the same link, and a null on either side is skipped.
    this._behavioralFeature = behavioralFeature;
    if (oldElement != null)
      oldElement.removeParameter(this);
    if (behavioralFeature != null)
      behavioralFeature.addParameter(this);
    // If no tool object exists yet, MFactory is asked to create one. The tool write below happens
    // only if _toolObject is set afterwards.
    if (_toolObject == null)
      MFactory.createParameterInTool(this);
    if (this._toolObject != null)
      MFactory.setBehavioralFeatureInTool(this,this._behavioralFeature);
} // setBehavioralFeature

  public virtual IEvent getEvent()
{
  if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
    throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"getEvent");
  if (_isDeleted)
    throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"getEvent");
  if (MElement._ambiguityEnabled && getAmbiguity("_event") != null)
    throw new AmbiguityException("event",getAmbiguity("_event"));
  if (MElement._monitorEnabled)
    monitor("getEvent","event",this._event);
  if (this._event != MBase.UndefinedEvent)
    return _event;
  this._event = null;
  // Loading goes through setEvent, so the loaded event also gets this parameter added and the
  // value is written back to the tool.
  if (this._toolObject != null)
    setEvent(MFactory.getEventFromTool(this,this._event));
  return _event;
} // getEvent

  public virtual void setEvent(IEvent @event)
{
  if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
    throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"setEvent");
  if (_isDeleted)
    throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"setEvent");
  if (MElement._ambiguityEnabled && getAmbiguity("_event") != null)
    throw new AmbiguityException("event",getAmbiguity("_event"));
  if (MElement._monitorEnabled)
    monitor("setEvent","event",this._event);

  if (vetoChange(this._event,@event,"event"))
    return;


    // Same sequence as setBehavioralFeature: veto, lazy load, swap, detach from the old event,
    // attach to the new one, then create or update the tool object.
    if(this._event == MBase.UndefinedEvent)
      getEvent();
    IEvent oldElement = this._event;
    this._event = @event;
    if (oldElement != null)
      oldElement.removeParameter(this);
    if (@event != null)
      @event.addParameter(this);
    if (_toolObject == null)
      MFactory.createParameterInTool(this);
    if (this._toolObject != null)
      MFactory.setEventInTool(this,this._event);
} // setEvent

  public virtual IClass getParameterOwner()
{
  if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
    throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"getParameterOwner");
  if (_isDeleted)
    throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"getParameterOwner");
  if (MElement._ambiguityEnabled && getAmbiguity("_parameterOwner") != null)
    throw new AmbiguityException("parameterOwner",getAmbiguity("_parameterOwner"));
  if (MElement._monitorEnabled)
    monitor("getParameterOwner","parameterOwner",this._parameterOwner);
  if (this._parameterOwner != MBase.UndefinedClass)
    return _parameterOwner;
  this._parameterOwner = null;
  // Loading goes through setParameterOwner, so the owning class is also told of this parameter.
  if (this._toolObject != null)
    setParameterOwner(MFactory.getParameterOwnerFromTool(this,this._parameterOwner));
  return _parameterOwner;
} // getParameterOwner

  public virtual void setParameterOwner(IClass parameterOwner)
{
  if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
    throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"setParameterOwner");
  if (_isDeleted)
    throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"setParameterOwner");
  if (MElement._ambiguityEnabled && getAmbiguity("_parameterOwner") != null)
    throw new AmbiguityException("parameterOwner",getAmbiguity("_parameterOwner"));
  if (MElement._monitorEnabled)
    monitor("setParameterOwner","parameterOwner",this._parameterOwner);

  if (vetoChange(this._parameterOwner,parameterOwner,"parameterOwner"))
    return;


    // Same swap-and-notify order as setBehavioralFeature, using the owning class's removeParameter
    // and addParameter.
    if(this._parameterOwner == MBase.UndefinedClass)
      getParameterOwner();
    IClass oldElement = this._parameterOwner;
    this._parameterOwner = parameterOwner;
    if (oldElement != null)
      oldElement.removeParameter(this);
    if (parameterOwner != null)
      parameterOwner.addParameter(this);
    if (_toolObject == null)
      MFactory.createParameterInTool(this);
    if (this._toolObject != null)
      MFactory.setParameterOwnerInTool(this,this._parameterOwner);
} // setParameterOwner

  public virtual IClassifier getType()
{
  if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
    throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"getType");
  if (_isDeleted)
    throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"getType");
  if (MElement._ambiguityEnabled && getAmbiguity("_type") != null)
    throw new AmbiguityException("type",getAmbiguity("_type"));
  if (MElement._monitorEnabled)
    monitor("getType","type",this._type);
  if (this._type != MBase.UndefinedClassifier)
    return _type;
  this._type = null;
  if (this._toolObject != null)
    setType(MFactory.getTypeFromTool(this,this._type));
  return _type;
} // getType

  public virtual void setType(IClassifier type)
{
  if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
    throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"setType");
  if (_isDeleted)
    throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"setType");
  if (MElement._ambiguityEnabled && getAmbiguity("_type") != null)
    throw new AmbiguityException("type",getAmbiguity("_type"));
  if (MElement._monitorEnabled)
    monitor("setType","type",this._type);
  // Unlike the other link setters, no opposite end is updated here: the classifier is stored and
  // only the tool is told.
  if (vetoChange(this._type,type,"type"))
    return;
  if(this._type == MBase.UndefinedClassifier)
    getType();
  this._type = type;
  if (_toolObject == null)
    MFactory.createParameterInTool(this);
  if (this._toolObject != null)
    MFactory.setTypeInTool(this,this._type);
} // setType

  public virtual ValdeLor.Collections.Set getStates()
{
  if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
    throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"getStates");
  if (_isDeleted)
    throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"getStates");
  if (MElement._ambiguityEnabled && getAmbiguity("_states") != null)
    throw new AmbiguityException("states",getAmbiguity("_states"));
  if (MElement._monitorEnabled)
    monitor("getStates","states",this._states);
  if (this._states != MBase.UndefinedSet)
    return _states;
  // An empty set, not null, marks a collection that has been loaded but is empty. The tool's set
  // then replaces it through setStates, so each loaded state passes through addState.
  this._states = MFactory.newSet();
  if (this._toolObject != null)
    setStates(MFactory.getStatesFromTool(this,this._states));
  return _states;
} // getStates

  public virtual void setStates(ValdeLor.Collections.Set states)
{
  if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
    throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"setStates");
  if (_isDeleted)
    throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"setStates");
  if (MElement._ambiguityEnabled && getAmbiguity("_states") != null)
    throw new AmbiguityException("states",getAmbiguity("_states"));
  if (MElement._monitorEnabled)
    monitor("setStates","states",this._states);

  if(this._states == MBase.UndefinedSet)
    getStates();
  // Null is treated as the empty set, so passing null removes every state.
  if (states == null)
    states = MFactory.newSet();
  // Changes are applied as differences, so each element goes through removeState or addState and
  // updates its own side. Example: current {A, B} and new {B, C} give {A} to remove, then {C} to
  // add, and B is left untouched.
  ValdeLor.Collections.Set _tmpSet = this._states.Minus(states);
{ValdeLor.Collections.Iterator iter = _tmpSet.Iterator();
  for (int i = 0; iter.hasNext(); i++)
    removeState((IObjectFlowState)iter.next());}
  // This difference is taken after the removals have run, against the reduced set.
  ValdeLor.Collections.Set _tmpSet0 = states.Minus(this._states);
{ValdeLor.Collections.Iterator iter = _tmpSet0.Iterator();
  for (int i = 0; iter.hasNext(); i++)
    addState((IObjectFlowState)iter.next());}
} // setStates

  public virtual void addState(IObjectFlowState state)
{
  if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
    throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"addState");
  if (_isDeleted)
    throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"addState");
  if (MElement._ambiguityEnabled && getAmbiguity("_states") != null)
    throw new AmbiguityException("states",getAmbiguity("_states"));
  if (MElement._monitorEnabled)
    monitor("addState","states",this._states);

  if (vetoChange(this._states,state,"states"))
    return;


  if(this._states == MBase.UndefinedSet)
    getStates();
  // The state is inserted and then told through addParameter, keeping both collections in step. A
  // null state is still passed to Insert but gets no opposite update.
  this._states.Insert(state);
  if (state != null)
	state.addParameter(this);
  if (_toolObject == null)
    MFactory.createParameterInTool(this);
  if (this._toolObject != null)
    MFactory.addStateInTool(this,state);
} // addState

  public virtual void removeState(IObjectFlowState state)
{
  if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
    throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"removeState");
  if (_isDeleted)
    throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"removeState");
  if (MElement._ambiguityEnabled && getAmbiguity("_states") != null)
    throw new AmbiguityException("states",getAmbiguity("_states"));
  if (MElement._monitorEnabled)
    monitor("removeState","states",this._states);

  if (vetoChange(state,this._states,"states"))
    return;


  if(this._states == MBase.UndefinedSet)
    getStates();
  // Mirror of addState: the element leaves the set and removeParameter drops this parameter on the
  // state's side.
  this._states.Remove(state);
  if (state != null)
	state.removeParameter(this);
  if (_toolObject == null)
    MFactory.createParameterInTool(this);
  if (this._toolObject != null)
    MFactory.removeStateInTool(this,state);
} // removeState

  public virtual ValdeLor.Collections.Set getObjectFlowStates()
{
  if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
    throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"getObjectFlowStates");
  if (_isDeleted)
    throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"getObjectFlowStates");
  if (MElement._ambiguityEnabled && getAmbiguity("_objectFlowStates") != null)
    throw new AmbiguityException("objectFlowStates",getAmbiguity("_objectFlowStates"));
  if (MElement._monitorEnabled)
    monitor("getObjectFlowStates","objectFlowStates",this._objectFlowStates);
  if (this._objectFlowStates != MBase.UndefinedSet)
    return _objectFlowStates;
  // As with getStates, an empty set is stored first so that the setter called with the tool's set
  // does not reload.
  this._objectFlowStates = MFactory.newSet();
  if (this._toolObject != null)
    setObjectFlowStates(MFactory.getObjectFlowStatesFromTool(this,this._objectFlowStates));
  return _objectFlowStates;
} // getObjectFlowStates

  public virtual void setObjectFlowStates(ValdeLor.Collections.Set objectFlowStates)
{
  if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
    throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"setObjectFlowStates");
  if (_isDeleted)
    throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"setObjectFlowStates");
  if (MElement._ambiguityEnabled && getAmbiguity("_objectFlowStates") != null)
    throw new AmbiguityException("objectFlowStates",getAmbiguity("_objectFlowStates"));
  if (MElement._monitorEnabled)
    monitor("setObjectFlowStates","objectFlowStates",this._objectFlowStates);

  if(this._objectFlowStates == MBase.UndefinedSet)
    getObjectFlowStates();
  if (objectFlowStates == null)
    objectFlowStates = MFactory.newSet();
  // Same difference approach as setStates, applied through removeObjectFlowState and
  // addObjectFlowState.
  ValdeLor.Collections.Set _tmpSet = this._objectFlowStates.Minus(objectFlowStates);
{ValdeLor.Collections.Iterator iter = _tmpSet.Iterator();
  for (int i = 0; iter.hasNext(); i++)
    removeObjectFlowState((IObjectFlowState)iter.next());}
  ValdeLor.Collections.Set _tmpSet0 = objectFlowStates.Minus(this._objectFlowStates);
{ValdeLor.Collections.Iterator iter = _tmpSet0.Iterator();
  for (int i = 0; iter.hasNext(); i++)
    addObjectFlowState((IObjectFlowState)iter.next());}
} // setObjectFlowStates

  public virtual void addObjectFlowState(IObjectFlowState objectFlowState)
{
  if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
    throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"addObjectFlowState");
  if (_isDeleted)
    throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"addObjectFlowState");
  if (MElement._ambiguityEnabled && getAmbiguity("_objectFlowStates") != null)
    throw new AmbiguityException("objectFlowStates",getAmbiguity("_objectFlowStates"));
  if (MElement._monitorEnabled)
    monitor("addObjectFlowState","objectFlowStates",this._objectFlowStates);

  if (vetoChange(this._objectFlowStates,objectFlowState,"objectFlowStates"))
    return;


  if(this._objectFlowStates == MBase.UndefinedSet)
    getObjectFlowStates();
  this._objectFlowStates.Insert(objectFlowState);
  // The opposite end here is single-valued, so setAvailable points the object flow state at this
  // parameter instead of adding to a collection.
  if (objectFlowState != null)
      objectFlowState.setAvailable(this);
  if (_toolObject == null)
    MFactory.createParameterInTool(this);
  if (this._toolObject != null)
    MFactory.addObjectFlowStateInTool(this,objectFlowState);
} // addObjectFlowState

  public virtual void removeObjectFlowState(IObjectFlowState objectFlowState)
{
  if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
    throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"removeObjectFlowState");
  if (_isDeleted)
    throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"removeObjectFlowState");
  if (MElement._ambiguityEnabled && getAmbiguity("_objectFlowStates") != null)
    throw new AmbiguityException("objectFlowStates",getAmbiguity("_objectFlowStates"));
  if (MElement._monitorEnabled)
    monitor("removeObjectFlowState","objectFlowStates",this._objectFlowStates);

  if (vetoChange(objectFlowState,this._objectFlowStates,"objectFlowStates"))
    return;


  if(this._objectFlowStates == MBase.UndefinedSet)
    getObjectFlowStates();
  this._objectFlowStates.Remove(objectFlowState);
  // The state's link is cleared only if it still points at this parameter, so a state that has
  // since moved to another parameter keeps that newer link. The cast needs the concrete
  // MObjectFlowState type; any other IObjectFlowState implementation throws InvalidCastException.
  if (objectFlowState != null)
    if(((MObjectFlowState)objectFlowState)._available == this)
      objectFlowState.setAvailable(null);
  if (_toolObject == null)
    MFactory.createParameterInTool(this);
  if (this._toolObject != null)
    MFactory.removeObjectFlowStateInTool(this,objectFlowState);
} // removeObjectFlowState
}//MParameter
}//UML13
