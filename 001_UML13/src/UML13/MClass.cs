/*
 * Models a class element with two lazily loaded properties: an active flag and an ordered
 * parameter list. Each field starts at a shared undefined sentinel. The first getter call swaps in
 * a default and, if a tool object is attached, the value read from the tool. Every accessor runs
 * the same guards in order: optional security check, deleted check, optional ambiguity check,
 * optional monitoring. Parameter changes keep each parameter's owner back-reference in step and
 * are mirrored to the tool, creating the class there first when no tool object exists.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using ValdeLor.Collections;
namespace UML13
{
[JavaInterfaces("1;UML13/IClass;")]
public class MClass
	: MClassifier
	, UML13.IClass
{
	/// <summary>
	/// Holds MBase.UndefinedBoolean until first read; code tests for the sentinel by reference, not
	/// by value.
	/// </summary>
	public java.lang.Boolean _isActive;
	/// <summary>
	/// Holds MBase.UndefinedSequence until first read, then the live list that addParameter and
	/// removeParameter edit.
	/// </summary>
	public ValdeLor.Collections.Sequence _parameters;
	public MClass(System.Object toolObject)
		: base(toolObject)
	{
_isActive = MBase.UndefinedBoolean;
_parameters = MBase.UndefinedSequence;
		// Uses the part of _id before the first "-" as a shared prefix and disposes any element of
		// the other kind with that prefix. For example, _id "42-MClass" makes a plain class look
		// up and dispose "42-MAssociationClass".
		if (this is UML13.IAssociationClass)
		{
			// An association class disposes any plain class already registered under the same
			// prefix.
			IElement c = MElement._mbase.find(new java.lang.StringBuffer().append(StringImpl.substring(this._id, 0, StringImpl.indexOf(this._id, "-"))).append("-MClass").ToString());
			if (c != null)
				c.dispose();
		}
		else
		{
			IElement c = MElement._mbase.find(new java.lang.StringBuffer().append(StringImpl.substring(this._id, 0, StringImpl.indexOf(this._id, "-"))).append("-MAssociationClass").ToString());
			if (c != null)
				c.dispose();
		}
	}
	/// <summary>
	/// Sets only the sentinels, so no element with a matching prefix is looked up or disposed.
	/// </summary>
	public MClass()
	{
		_isActive = MBase.UndefinedBoolean;
		_parameters = MBase.UndefinedSequence;
	}
	public MClass(System.String name)
		: base(name)
	{
		_isActive = MBase.UndefinedBoolean;
		_parameters = MBase.UndefinedSequence;
	}
	public virtual System.Boolean getIsActive()
	{
		if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			throw new UML13.WinSecurityException(ObjectImpl.getClass(this).getName(), "getIsActive");
		if (this._isDeleted)
			throw new UML13.WinDeletionException(ObjectImpl.getClass(this).getName(), "getIsActive");
		if (MElement._ambiguityEnabled && this.getAmbiguity("_isActive") != null)
			throw new UML13.AmbiguityException("isActive", this.getAmbiguity("_isActive"));
		if (MElement._monitorEnabled)
			monitor("getIsActive", "isActive", this._isActive);
		// Any non-sentinel value is the cached answer, so the tool is read at most once per load.
		if (this._isActive != MBase.UndefinedBoolean)
			return ((java.lang.Boolean)(this._isActive)).booleanValue();
		else
		{
			// The default false is cached first and then passed to the tool read, which receives
			// it as the current value.
			this._isActive = UML13.MFactory.newBoolean(UML13.MFactory.newBoolean(false));
			if (this._toolObject != null)
				this._isActive = UML13.MFactory.newBoolean(UML13.MFactory.getIsActiveFromTool(this, this._isActive));
			return ((java.lang.Boolean)(this._isActive)).booleanValue();
		}
	}
	public virtual void setIsActive(System.Boolean isActive)
	{
		if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			throw new UML13.WinSecurityException(ObjectImpl.getClass(this).getName(), "setIsActive");
		if (this._isDeleted)
			throw new UML13.WinDeletionException(ObjectImpl.getClass(this).getName(), "setIsActive");
		if (MElement._ambiguityEnabled && this.getAmbiguity("_isActive") != null)
			throw new UML13.AmbiguityException("isActive", this.getAmbiguity("_isActive"));
		if (MElement._monitorEnabled)
			monitor("setIsActive", "isActive", this._isActive);
		// Forces the lazy load so vetoChange compares against the real current value rather than
		// the sentinel.
		if (this._isActive == MBase.UndefinedBoolean)
			getIsActive();
		// A vetoed change is dropped silently and leaves the old value in place.
		if (vetoChange(this._isActive, isActive, "isActive"))
			return;
		this._isActive = UML13.MFactory.newBoolean(isActive);
	}
	public virtual ValdeLor.Collections.Sequence getParameters()
	{
		if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			throw new UML13.WinSecurityException(ObjectImpl.getClass(this).getName(), "getParameters");
		if (this._isDeleted)
			throw new UML13.WinDeletionException(ObjectImpl.getClass(this).getName(), "getParameters");
		if (MElement._ambiguityEnabled && this.getAmbiguity("_parameters") != null)
			throw new UML13.AmbiguityException("parameters", this.getAmbiguity("_parameters"));
		if (MElement._monitorEnabled)
			monitor("getParameters", "parameters", this._parameters);
		if (this._parameters != MBase.UndefinedSequence)
			return this._parameters;
		else
		{
			// An empty list is stored before reading the tool, so setParameters below sees a
			// loaded list and does not call back into getParameters. Tool values then go through
			// addParameter one by one, which sets their owners.
			this._parameters = UML13.MFactory.newSequence();
			if (this._toolObject != null)
				setParameters(UML13.MFactory.getParametersFromTool(this, this._parameters));
			return this._parameters;
		}
	}
	public virtual void setParameters(ValdeLor.Collections.Sequence parameters)
	{
		if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			throw new UML13.WinSecurityException(ObjectImpl.getClass(this).getName(), "setParameters");
		if (this._isDeleted)
			throw new UML13.WinDeletionException(ObjectImpl.getClass(this).getName(), "setParameters");
		if (MElement._ambiguityEnabled && this.getAmbiguity("_parameters") != null)
			throw new UML13.AmbiguityException("parameters", this.getAmbiguity("_parameters"));
		if (MElement._monitorEnabled)
			monitor("setParameters", "parameters", this._parameters);
		if (this._parameters == MBase.UndefinedSequence)
			getParameters();
		// A null argument counts as an empty list, so setParameters(null) removes every parameter.
		if (parameters == (ValdeLor.Collections.Sequence)null)
			parameters = UML13.MFactory.newSequence();
		if (this._parameters.Equals(parameters))
			return;
		// Loops over ToSet() of the list rather than the list itself, because removeParameter
		// changes the list during the loop.
		ValdeLor.Collections.Iterator oldParameters = ((ValdeLor.Collections.Collection)((ValdeLor.Collections.Collection)this._parameters).ToSet()).Iterator();
		while (oldParameters.hasNext())
		{
			removeParameter((UML13.IParameter)oldParameters.next());
		}
		// New parameters are added in the order given, each through the full addParameter path.
		ValdeLor.Collections.Iterator newParameters = ((ValdeLor.Collections.Collection)parameters).Iterator();
		while (newParameters.hasNext())
		{
			addParameter((UML13.IParameter)newParameters.next());
		}
	}
	public virtual void addParameter(UML13.IParameter parameter)
	{
		if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			throw new UML13.WinSecurityException(ObjectImpl.getClass(this).getName(), "addParameter");
		if (this._isDeleted)
			throw new UML13.WinDeletionException(ObjectImpl.getClass(this).getName(), "addParameter");
		if (MElement._ambiguityEnabled && this.getAmbiguity("_parameters") != null)
			throw new UML13.AmbiguityException("parameters", this.getAmbiguity("_parameters"));
		if (MElement._monitorEnabled)
			monitor("addParameter", "parameters", this._parameters);
		if (vetoChange((ValdeLor.Collections.Collection)this._parameters, (IElement)parameter, "parameters"))
			return;
		if (this._parameters == MBase.UndefinedSequence)
			getParameters();
		// Appends to the end of the list, then points the parameter's owner at this class.
		this._parameters.Insert(parameter);
		if (parameter != null)
			parameter.setParameterOwner(this);
		// With no tool object, the class is created in the tool first. The next check runs
		// afterwards, so the parameter is mirrored if creation attached one.
		if (this._toolObject == null)
			UML13.MFactory.createClassInTool(this);
		if (this._toolObject != null)
			UML13.MFactory.addParameterInTool(this, parameter);
	}
	public virtual void removeParameter(UML13.IParameter parameter)
	{
		if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			throw new UML13.WinSecurityException(ObjectImpl.getClass(this).getName(), "removeParameter");
		if (this._isDeleted)
			throw new UML13.WinDeletionException(ObjectImpl.getClass(this).getName(), "removeParameter");
		if (MElement._ambiguityEnabled && this.getAmbiguity("_parameters") != null)
			throw new UML13.AmbiguityException("parameters", this.getAmbiguity("_parameters"));
		if (MElement._monitorEnabled)
			monitor("removeParameter", "parameters", this._parameters);
		if (vetoChange((IElement)parameter, (ValdeLor.Collections.Collection)this._parameters, "parameters"))
			return;
		if (this._parameters == MBase.UndefinedSequence)
			getParameters();
		this._parameters.Remove(parameter);
		// The owner is cleared only if it still refers to this class, so a parameter already moved
		// to another owner keeps that owner. The cast requires the parameter to be an MParameter.
		if (parameter != null && (object)((UML13.MParameter)parameter)._parameterOwner == (object)this)
			parameter.setParameterOwner(null);
		if (this._toolObject == null)
			UML13.MFactory.createClassInTool(this);
		if (this._toolObject != null)
			UML13.MFactory.removeParameterInTool(this, parameter);
	}
}
}
