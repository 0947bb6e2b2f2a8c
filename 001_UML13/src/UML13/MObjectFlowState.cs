/*
 * Holds an object flow state's isSynch flag, type classifier, available parameter and parameter
 * set, loading each one lazily on first read and keeping linked model elements and an attached
 * tool object in step on writes. Every field starts at an MBase Undefined sentinel. Its getter
 * replaces the sentinel with a default and, when a tool object exists, pulls the stored value
 * through MFactory. Setters first force that load and honour vetoChange, then rewire back pointers
 * on the old and new partners and create or update the tool-side element. setParameters compares
 * the requested set with the current one and sends each difference through addParameter or
 * removeParameter.
 */
namespace UML13;

using System;
using static UML13.MBase;
using ValdeLor.Collections;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

/// <remarks> MIDL type: UML13.IObjectFlowState </remarks>
[JavaInterfaces("1;UML13/IObjectFlowState;")]
public class MObjectFlowState : MSimpleState, IObjectFlowState
{
	/// <summary>
	/// The Undefined sentinel means "not yet loaded"; the first getIsSynch call replaces it with a
	/// real Boolean.
	/// </summary>
	public java.lang.Boolean _isSynch;
	/// <summary>
	/// For _type and _available, null is a loaded "no partner" value, distinct from the Undefined
	/// sentinel that triggers loading.
	/// </summary>
	public IClassifier _type;
	public IParameter _available;
	/// <summary>
	/// Once loaded this is a live set, changed in place by addParameter and removeParameter, and
	/// getParameters hands out this same reference.
	/// </summary>
	public Set _parameters;

	public MObjectFlowState(object toolObject)
		: base(toolObject)
	{
		// Each constructor sets the same sentinels, so whichever one built the object, the first
		// getter of each property does the lazy load.
		_isSynch = MBase.UndefinedBoolean;
		_type = MBase.UndefinedClassifier;
		_available = MBase.UndefinedParameter;
		_parameters = MBase.UndefinedSet;
	}


	public MObjectFlowState()
	{
		_isSynch = MBase.UndefinedBoolean;
		_type = MBase.UndefinedClassifier;
		_available = MBase.UndefinedParameter;
		_parameters = MBase.UndefinedSet;
	}


	public MObjectFlowState(string name)
		: base(name)
	{
		_isSynch = MBase.UndefinedBoolean;
		_type = MBase.UndefinedClassifier;
		_available = MBase.UndefinedParameter;
		_parameters = MBase.UndefinedSet;
	}


	// methods 
	public virtual bool getIsSynch()
	{
		//DBG
		if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
			throw new WinSecurityException(this
				.GetType().FullName, "getIsSynch");

		// A deleted element rejects both reads and writes with WinDeletionException, and every
		// accessor below opens with the same guard.
		if (_isDeleted)
			throw new WinDeletionException(this
				.GetType().FullName, "getIsSynch");

		// The lookup uses the underscore field name, while the exception carries the public
		// property name.
		if (_ambiguityEnabled && getAmbiguity("_isSynch") != null)
			throw new AmbiguityException("isSynch", getAmbiguity("_"
				+ "isSynch"));

		// Getters report the cached field, which may still be the sentinel on a first call.
		if (_monitorEnabled)
			//DBG
			monitor("getIsSynch", "isSynch", _isSynch);


		// A loaded value is returned from the cache without consulting the tool again.
		if (_isSynch != MBase.UndefinedBoolean)
			return _isSynch.booleanValue();

		// Initialize the value
		_isSynch = MFactory.newBoolean(MFactory.newBoolean(false));

		// Without a tool object the default false stays, and because the sentinel is now gone,
		// later reads return it straight away.
		if (_toolObject != null)
			_isSynch = MFactory.newBoolean(MFactory.getIsSynchFromTool(this, _isSynch));
		
		return _isSynch.booleanValue();
  
	} // getIsSynch



	/// <summary>
	/// The current value is loaded before vetoChange runs, so the veto compares against the real
	/// old value. Unlike the reference setters, this one touches no back pointers and no tool
	/// object.
	/// </summary>
	public virtual void setIsSynch(bool isSynch)
	{
		//DBG
		if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
			throw new WinSecurityException(this
				.GetType().FullName, "setIsSynch");

		if (_isDeleted)
			throw new WinDeletionException(this
				.GetType().FullName, "setIsSynch");

		if (_ambiguityEnabled && getAmbiguity("_isSynch") != null)
			throw new AmbiguityException("isSynch", getAmbiguity("_"
				+ "isSynch"));

		if (_monitorEnabled)
			//DBG
	        monitor("setIsSynch", "isSynch", _isSynch);


		// Initialize option
		if (_isSynch == MBase.UndefinedBoolean)
			getIsSynch();

		// Veto this change if someone wants to
		if (vetoChange(_isSynch, isSynch, "isSynch"))
			return;
		_isSynch = MFactory.newBoolean(isSynch);

	} // setIsSynch



	public virtual IClassifier getType()
	{
		//DBG
		if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
			throw new WinSecurityException(this
				.GetType().FullName, "getType");

		if (_isDeleted)
			throw new WinDeletionException(this
				.GetType().FullName, "getType");

		if (_ambiguityEnabled && getAmbiguity("_type") != null)
			throw new AmbiguityException("type", getAmbiguity("_"
				+ "type"));

		if (_monitorEnabled)
			//DBG
			monitor("getType", "type", _type);


		if (_type != MBase.UndefinedClassifier)
			return _type;

		// Initialize the value
        _type = null;

		// _type was set to null just before, so setType's own Undefined check does not call back
		// into getType. The fetched classifier then goes through the full setter, gaining its back
		// pointer and being written to the tool.
		if (_toolObject != null)
			setType(MFactory.getTypeFromTool((IObjectFlowState)this, _type));
		
		return _type;
  
	} // getType



	/// <summary>
	/// Unlike setIsSynch, vetoChange runs before the lazy load, so on a first write it sees the
	/// Undefined sentinel as the old value.
	/// </summary>
	public virtual void setType(IClassifier type)
	{
		//DBG
		if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
			throw new WinSecurityException(this
				.GetType().FullName, "setType");

		if (_isDeleted)
			throw new WinDeletionException(this
				.GetType().FullName, "setType");

		if (_ambiguityEnabled && getAmbiguity("_type") != null)
			throw new AmbiguityException("type", getAmbiguity("_"
				+ "type"));

		if (_monitorEnabled)
			//DBG
	        monitor("setType", "type", _type);


		// Veto this change if someone wants to
		if (vetoChange(_type, type, "type"))
			return;


		// Initialize option
		if (_type == MBase.UndefinedClassifier)
			getType();

		// Change the back pointers
        IClassifier oldType = _type;
		// For example, moving from classifier A to B calls A.removeObjectFlowState(this) and then
		// B.addObjectFlowState(this). A null on either side skips that call, so setType(null) only
		// detaches.
		_type = type;

		if (oldType != null)
			oldType.removeObjectFlowState(this);
		
		if (type != null)
			type.addObjectFlowState(this);
		
		
		// Add a new diagram element if necessary
		if (_toolObject == null)
			MFactory.createObjectFlowStateInTool(this);

		// This is checked again after the creation call, so the value is pushed to the tool only
		// if a tool object exists at that point.
		if (_toolObject != null)
			MFactory.setTypeInTool((IObjectFlowState)this, _type);
       
  
	} // setType



	public virtual IParameter getAvailable()
	{
		//DBG
		if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
			throw new WinSecurityException(this
				.GetType().FullName, "getAvailable");

		if (_isDeleted)
			throw new WinDeletionException(this
				.GetType().FullName, "getAvailable");

		if (_ambiguityEnabled && getAmbiguity("_available") != null)
			throw new AmbiguityException("available", getAmbiguity("_"
				+ "available"));

		if (_monitorEnabled)
			//DBG
			monitor("getAvailable", "available", _available);


		if (_available != MBase.UndefinedParameter)
			return _available;

		// Initialize the value
        _available = null;

		// This follows the getType pattern: the field is null first, so setAvailable skips its own
		// load, and the tool's value is then applied through the setter.
		if (_toolObject != null)
			setAvailable(MFactory.getAvailableFromTool(this, _available));
		
		return _available;
  
	} // getAvailable



	/// <summary>
	/// This follows setType step for step: veto, then load, then swap the field, then detach the
	/// old parameter and attach the new one, then sync the tool.
	/// </summary>
	public virtual void setAvailable(IParameter available)
	{
		//DBG
		if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
			throw new WinSecurityException(this
				.GetType().FullName, "setAvailable");

		if (_isDeleted)
			throw new WinDeletionException(this
				.GetType().FullName, "setAvailable");

		if (_ambiguityEnabled && getAmbiguity("_available") != null)
			throw new AmbiguityException("available", getAmbiguity("_"
				+ "available"));

		if (_monitorEnabled)
			//DBG
	        monitor("setAvailable", "available", _available);


		// Veto this change if someone wants to
		if (vetoChange(_available, available, "available"))
			return;


		// Initialize option
		if (_available == MBase.UndefinedParameter)
			getAvailable();

		// Change the back pointers
        IParameter oldAvailable = _available;
		_available = available;

		if (oldAvailable != null)
			oldAvailable.removeObjectFlowState(this);
		
		if (available != null)
			available.addObjectFlowState(this);
		

		// Add a new diagram element if necessary
		if (_toolObject == null)
			MFactory.createObjectFlowStateInTool(this);

		if (_toolObject != null)
			MFactory.setAvailableInTool(this, _available);
       
  
	} // setAvailable



	public virtual Set getParameters()
	{
		//DBG
		if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
			throw new WinSecurityException(this
				.GetType().FullName, "getParameters");

		if (_isDeleted)
			throw new WinDeletionException(this
				.GetType().FullName, "getParameters");

		if (_ambiguityEnabled && getAmbiguity("_parameters") != null)
			throw new AmbiguityException("parameters", getAmbiguity("_"
				+ "parameters"));

		if (_monitorEnabled)
			//DBG
			monitor("getParameters", "parameters", _parameters);


		// The live field is returned, so callers that modify it bypass the back-pointer and tool
		// updates done by addParameter and removeParameter.
		if (_parameters != MBase.UndefinedSet)
			return _parameters;

		// Initialize the value
		_parameters = MFactory.newSet();

		// The field is a fresh empty set here, so the comparison in setParameters finds nothing to
		// remove and adds every fetched parameter through addParameter.
		if (_toolObject != null)
			setParameters(MFactory.getParametersFromTool((IObjectFlowState)this, _parameters));
		
		return _parameters;
  
	} // getParameters



	/// <summary>
	/// A null argument becomes an empty set, so setParameters(null) removes every current parameter
	/// one by one.
	/// </summary>
	public virtual void setParameters(Set parameters)
	{
		//DBG
		if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
			throw new WinSecurityException(this
				.GetType().FullName, "setParameters");

		if (_isDeleted)
			throw new WinDeletionException(this
				.GetType().FullName, "setParameters");

		if (_ambiguityEnabled && getAmbiguity("_parameters") != null)
			throw new AmbiguityException("parameters", getAmbiguity("_"
				+ "parameters"));

		if (_monitorEnabled)
			//DBG
	        monitor("setParameters", "parameters", _parameters);

		// Initialize if someone wants to set it to nothing
		if (parameters == null)
			parameters = MFactory.newSet();

		// Initialize option
		if (_parameters == MBase.UndefinedSet)
			getParameters();


		// Remove any deleted elements
		Set deletedParameters = _parameters.Minus(parameters);
		// For example, if the current set is {A,B} and the requested set is {B,C}, this loop calls
		// removeParameter(A) and B is left alone.
		Iterator iter = deletedParameters.Iterator();
		int counter = 0;
		while (iter.hasNext())
		{
			removeParameter((IParameter)iter.next());
			
			counter++;
		}

		// Add any new elements
		Set addedParameters = parameters.Minus(_parameters);
		// The additions are computed after the removals, against the reduced field, so in the
		// example only C is passed to addParameter.
		iter = addedParameters.Iterator();
		counter = 0;
		while (iter.hasNext())
		{
			addParameter((IParameter)iter.next());
			
			counter++;
		}
  
	} // setParameters



	/// <summary>
	/// Insert runs whatever the argument; only the addState back pointer is skipped for null. The
	/// tool is then told through addParameterInTool, after an element is created there if none
	/// exists.
	/// </summary>
	public virtual void addParameter(IParameter parameter)
	{
		//DBG
		if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
			throw new WinSecurityException(this
				.GetType().FullName, "addParameter");

		if (_isDeleted)
			throw new WinDeletionException(this
				.GetType().FullName, "addParameter");

		if (_ambiguityEnabled && getAmbiguity("_parameters") != null)
			throw new AmbiguityException("parameters", getAmbiguity("_"
				+ "parameters"));

		if (_monitorEnabled)
			//DBG
			monitor("addParameter", "parameters", _parameters);

		// Veto this change if someone wants to
		if (vetoChange(_parameters, parameter, "parameters"))
			return;

		// Initialize option
		if (_parameters == MBase.UndefinedSet)
			getParameters();

		// Add the new element
		_parameters.Insert(parameter);
		
		// Change the back pointers
		if (parameter != null)
			parameter.addState(this);
		
		
		// Add a new diagram element if necessary
		if (_toolObject == null)
			MFactory.createObjectFlowStateInTool(this);

		if (_toolObject != null)
			MFactory.addParameterInTool((IObjectFlowState)this, parameter);
  
	} // addParameter



	/// <summary>
	/// This mirrors addParameter: it removes from the live set, calls removeState on a non-null
	/// parameter, and reports the removal through removeParameterInTool.
	/// </summary>
	public virtual void removeParameter(IParameter parameter)
	{
		//DBG
		if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
			throw new WinSecurityException(this
				.GetType().FullName, "removeParameter");

		if (_isDeleted)
			throw new WinDeletionException(this
				.GetType().FullName, "removeParameter");

		if (_ambiguityEnabled && getAmbiguity("_parameters") != null)
			throw new AmbiguityException("parameters", getAmbiguity("_"
				+ "parameters"));

		if (_monitorEnabled)
			//DBG
			monitor("removeParameter", "parameters", _parameters);

		// Veto this change if someone wants to
		if (vetoChange(parameter, _parameters, "parameters"))
			return;

		// Initialize option
		if (_parameters == MBase.UndefinedSet)
			getParameters();

		// Remove the element
		_parameters.Remove(parameter);

		// Change the back pointers
		if (parameter != null)
			parameter.removeState(this);
		
		
		// Add a new diagram element if necessary
		if (_toolObject == null)
			MFactory.createObjectFlowStateInTool(this);

		if (_toolObject != null)
			MFactory.removeParameterInTool((IObjectFlowState)this, parameter);
  
	} // removeParameter


} // MObjectFlowState
