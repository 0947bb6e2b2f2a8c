/*
 * Static factory methods on the partial MFactory class that create or reuse UML model elements for
 * common behavior and state machines: instances, actions, links, objects, signals, stimuli,
 * events, guards and states. Each element type follows one pattern. A parameterless overload
 * builds a fresh element and passes it to preCache. A string overload also sets the name before
 * preCache. An object overload first asks _mbase for an element stored under the tool object's
 * unique ID joined by a hyphen to the class-name suffix, and builds and binds a new element only
 * when that lookup yields null. The _isRose and _isMatlab flags choose how the tool object is cast
 * to get its ID, and instances are also handed to _mbase.addInstance.
 */
using System;
using RationalRose;
namespace UML13
{
	public partial class MFactory:MElement
	{
		/// <summary>
		/// Builds a new component instance and names it before registering it. No lookup is done,
		/// so two calls with the same name produce two separate elements.
		/// </summary>
		public static IComponentInstance newComponentInstance(System.String name)
		{
			// Both operands of the conditional construct MComponentInstance, so the type of the
			// element is the same whether or not _comFactory is set; every factory method below
			// repeats this pattern.
			IComponentInstance newComponentInstance = (_comFactory != null)?new MComponentInstance():new MComponentInstance();
			newComponentInstance.setName(name);
			preCache(newComponentInstance);
			return newComponentInstance;
		}
		
		/// <summary>
		/// Maps a design-tool object to its component instance. An element already held by _mbase
		/// for that tool object is returned instead of a new one, so converting the same tool
		/// object twice gives one model element.
		/// </summary>
		public static IComponentInstance newComponentInstance(System.Object toolObject)
		{
			// A null tool object falls back to the parameterless overload, which yields an unbound
			// element instead of failing on GetUniqueID.
			if (toolObject == null)
			{
				return MFactory.newComponentInstance();
			}
			
			IComponentInstance newComponentInstance = null;
			// The lookup key is the tool object's unique ID, a hyphen and the class name; an ID of
			// "R1" gives "R1-MComponentInstance". _isRose is tested first, so it wins if both
			// flags are set. The cast throws InvalidCastException when the object does not
			// implement the expected tool interface.
			if (_isRose)
				newComponentInstance = (IComponentInstance) _mbase.find(((IRoseElement) toolObject).GetUniqueID() + "-" + "MComponentInstance");
			else if (_isMatlab)
				newComponentInstance = (IComponentInstance) _mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-" + "MComponentInstance");
			
			// A found element is returned as is; setDesignToolObject and preCache are not run
			// again for it.
			if (newComponentInstance != null)
				return newComponentInstance;
			// Reached when neither flag is set, so no lookup happened, or when the lookup yielded
			// null.
			newComponentInstance = (_comFactory != null)?new MComponentInstance():new MComponentInstance();
			// The tool object is bound before preCache, so the element already carries it when it
			// is registered.
			newComponentInstance.setDesignToolObject(toolObject);
			preCache(newComponentInstance);
			return newComponentInstance;
		}
		
		/// <summary>
		/// Parameterless create-action factory. The element has no name and no tool object and is
		/// only passed to preCache.
		/// </summary>
		public static ICreateAction newCreateAction()
		{
			ICreateAction newCreateAction = (_comFactory != null)?new MCreateAction():new MCreateAction();
			preCache(newCreateAction);
			return newCreateAction;
		}
		
		/// <summary>
		/// Same as the parameterless overload, but the name is set before preCache sees the
		/// element.
		/// </summary>
		public static ICreateAction newCreateAction(System.String name)
		{
			ICreateAction newCreateAction = (_comFactory != null)?new MCreateAction():new MCreateAction();
			newCreateAction.setName(name);
			preCache(newCreateAction);
			return newCreateAction;
		}
		
		/// <summary>
		/// Resolves a tool object to a create action. The key suffix is "MCreateAction", so a tool
		/// object with ID "R1" is looked up as "R1-MCreateAction" and cannot match a different
		/// element type registered for the same tool object.
		/// </summary>
		public static ICreateAction newCreateAction(System.Object toolObject)
		{
			if (toolObject == null)
			{
				return MFactory.newCreateAction();
			}
			
			ICreateAction newCreateAction = null;
			if (_isRose)
				newCreateAction = (ICreateAction) _mbase.find(((IRoseElement) toolObject).GetUniqueID() + "-" + "MCreateAction");
			else if (_isMatlab)
				newCreateAction = (ICreateAction) _mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-" + "MCreateAction");
			
			// A cached create action is returned as is, without a new binding or registration.
			if (newCreateAction != null)
				return newCreateAction;
			newCreateAction = (_comFactory != null)?new MCreateAction():new MCreateAction();
			newCreateAction.setDesignToolObject(toolObject);
			preCache(newCreateAction);
			return newCreateAction;
		}
		
		/// <summary>
		/// Creates an unnamed, unbound data value and passes it to preCache.
		/// </summary>
		public static IDataValue newDataValue()
		{
			IDataValue newDataValue = (_comFactory != null)?new MDataValue():new MDataValue();
			preCache(newDataValue);
			return newDataValue;
		}
		
		public static IDataValue newDataValue(System.String name)
		{
			IDataValue newDataValue = (_comFactory != null)?new MDataValue():new MDataValue();
			newDataValue.setName(name);
			preCache(newDataValue);
			return newDataValue;
		}
		
		/// <summary>
		/// Data-value counterpart of the tool-object lookup. A null argument falls back to the
		/// parameterless overload, and a lookup that yields null ends in a new, bound element.
		/// </summary>
		public static IDataValue newDataValue(System.Object toolObject)
		{
			if (toolObject == null)
			{
				return MFactory.newDataValue();
			}
			
			IDataValue newDataValue = null;
			if (_isRose)
				newDataValue = (IDataValue) _mbase.find(((IRoseElement) toolObject).GetUniqueID() + "-" + "MDataValue");
			else if (_isMatlab)
				newDataValue = (IDataValue) _mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-" + "MDataValue");
			
			// A data value found in _mbase is returned as is; only a new element gets
			// setDesignToolObject and preCache.
			if (newDataValue != null)
				return newDataValue;
			newDataValue = (_comFactory != null)?new MDataValue():new MDataValue();
			newDataValue.setDesignToolObject(toolObject);
			preCache(newDataValue);
			return newDataValue;
		}
		
		/// <summary>
		/// Creates an unnamed destroy action. No lookup is done, so every call yields a separate
		/// element.
		/// </summary>
		public static IDestroyAction newDestroyAction()
		{
			IDestroyAction newDestroyAction = (_comFactory != null)?new MDestroyAction():new MDestroyAction();
			preCache(newDestroyAction);
			return newDestroyAction;
		}
		
		public static IDestroyAction newDestroyAction(System.String name)
		{
			IDestroyAction newDestroyAction = (_comFactory != null)?new MDestroyAction():new MDestroyAction();
			newDestroyAction.setName(name);
			preCache(newDestroyAction);
			return newDestroyAction;
		}
		
		/// <summary>
		/// Looks up or creates the destroy action for a tool object under the key suffix
		/// "MDestroyAction".
		/// </summary>
		public static IDestroyAction newDestroyAction(System.Object toolObject)
		{
			if (toolObject == null)
			{
				return MFactory.newDestroyAction();
			}
			
			IDestroyAction newDestroyAction = null;
			// With _isMatlab set instead, the same key is built from the ToolMatlabApplication
			// cast; with neither flag set, this block is skipped and a new element is always
			// created.
			if (_isRose)
				newDestroyAction = (IDestroyAction) _mbase.find(((IRoseElement) toolObject).GetUniqueID() + "-" + "MDestroyAction");
			else if (_isMatlab)
				newDestroyAction = (IDestroyAction) _mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-" + "MDestroyAction");
			
			if (newDestroyAction != null)
				return newDestroyAction;
			// New destroy action, bound to the tool object and then registered.
			newDestroyAction = (_comFactory != null)?new MDestroyAction():new MDestroyAction();
			newDestroyAction.setDesignToolObject(toolObject);
			preCache(newDestroyAction);
			return newDestroyAction;
		}
		
		/// <summary>
		/// Creates an unnamed exception element and passes it to preCache.
		/// </summary>
		public static IException newException()
		{
			IException newException = (_comFactory != null)?new MException():new MException();
			preCache(newException);
			return newException;
		}
		
		public static IException newException(System.String name)
		{
			IException newException = (_comFactory != null)?new MException():new MException();
			newException.setName(name);
			preCache(newException);
			return newException;
		}
		
		/// <summary>
		/// Looks up or creates the exception element for a tool object under the key suffix
		/// "MException", following the same three steps as the other tool-object overloads.
		/// </summary>
		public static IException newException(System.Object toolObject)
		{
			if (toolObject == null)
			{
				return MFactory.newException();
			}
			
			IException newException = null;
			if (_isRose)
				newException = (IException) _mbase.find(((IRoseElement) toolObject).GetUniqueID() + "-" + "MException");
			else if (_isMatlab)
				newException = (IException) _mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-" + "MException");
			
			if (newException != null)
				return newException;
			newException = (_comFactory != null)?new MException():new MException();
			newException.setDesignToolObject(toolObject);
			preCache(newException);
			return newException;
		}
		
		/// <summary>
		/// Unlike most factories here, newly built instances are also handed to _mbase.addInstance
		/// after preCache, so both steps run on each new instance.
		/// </summary>
		public static IInstance newInstance()
		{
			IInstance newInstance = (_comFactory != null)?new MInstance():new MInstance();
			preCache(newInstance);
			// Runs after preCache, so the element has already been through preCache when _mbase
			// receives it.
			_mbase.addInstance(newInstance);
			return newInstance;
		}
		
		/// <summary>
		/// Named variant: the name is set first, then preCache, then addInstance, keeping the same
		/// order as the parameterless overload.
		/// </summary>
		public static IInstance newInstance(System.String name)
		{
			IInstance newInstance = (_comFactory != null)?new MInstance():new MInstance();
			newInstance.setName(name);
			preCache(newInstance);
			_mbase.addInstance(newInstance);
			return newInstance;
		}
		
		/// <summary>
		/// Looks up or creates the instance for a tool object. A null argument goes through the
		/// parameterless overload, which still calls addInstance.
		/// </summary>
		public static IInstance newInstance(System.Object toolObject)
		{
			if (toolObject == null)
			{
				return MFactory.newInstance();
			}
			
			IInstance newInstance = null;
			if (_isRose)
				newInstance = (IInstance) _mbase.find(((IRoseElement) toolObject).GetUniqueID() + "-" + "MInstance");
			else if (_isMatlab)
				newInstance = (IInstance) _mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-" + "MInstance");
			
			// A cached instance is returned before addInstance, so looking up the same tool object
			// again does not hand it to _mbase a second time.
			if (newInstance != null)
				return newInstance;
			newInstance = (_comFactory != null)?new MInstance():new MInstance();
			newInstance.setDesignToolObject(toolObject);
			preCache(newInstance);
			// Only a newly created and bound instance reaches addInstance here.
			_mbase.addInstance(newInstance);
			return newInstance;
		}
		
		/// <summary>
		/// Creates an unnamed, unbound link and passes it to preCache.
		/// </summary>
		public static ILink newLink()
		{
			ILink newLink = (_comFactory != null)?new MLink():new MLink();
			preCache(newLink);
			return newLink;
		}
		
		public static ILink newLink(System.String name)
		{
			ILink newLink = (_comFactory != null)?new MLink():new MLink();
			newLink.setName(name);
			preCache(newLink);
			return newLink;
		}
		
		/// <summary>
		/// Looks up or creates the link for a tool object under the key suffix "MLink".
		/// </summary>
		public static ILink newLink(System.Object toolObject)
		{
			if (toolObject == null)
			{
				return MFactory.newLink();
			}
			
			ILink newLink = null;
			if (_isRose)
				newLink = (ILink) _mbase.find(((IRoseElement) toolObject).GetUniqueID() + "-" + "MLink");
			else if (_isMatlab)
				newLink = (ILink) _mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-" + "MLink");
			
			if (newLink != null)
				return newLink;
			newLink = (_comFactory != null)?new MLink():new MLink();
			newLink.setDesignToolObject(toolObject);
			preCache(newLink);
			return newLink;
		}
		
		/// <summary>
		/// Creates an unnamed link end. Nothing ties it to a link here; that association is left to
		/// the caller.
		/// </summary>
		public static ILinkEnd newLinkEnd()
		{
			ILinkEnd newLinkEnd = (_comFactory != null)?new MLinkEnd():new MLinkEnd();
			preCache(newLinkEnd);
			return newLinkEnd;
		}
		
		public static ILinkEnd newLinkEnd(System.String name)
		{
			ILinkEnd newLinkEnd = (_comFactory != null)?new MLinkEnd():new MLinkEnd();
			newLinkEnd.setName(name);
			preCache(newLinkEnd);
			return newLinkEnd;
		}
		
		/// <summary>
		/// Looks up or creates the link end for a tool object under the key suffix "MLinkEnd", so a
		/// tool object with ID "R1" is looked up as "R1-MLinkEnd".
		/// </summary>
		public static ILinkEnd newLinkEnd(System.Object toolObject)
		{
			if (toolObject == null)
			{
				return MFactory.newLinkEnd();
			}
			
			ILinkEnd newLinkEnd = null;
			if (_isRose)
				newLinkEnd = (ILinkEnd) _mbase.find(((IRoseElement) toolObject).GetUniqueID() + "-" + "MLinkEnd");
			else if (_isMatlab)
				newLinkEnd = (ILinkEnd) _mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-" + "MLinkEnd");
			
			if (newLinkEnd != null)
				return newLinkEnd;
			newLinkEnd = (_comFactory != null)?new MLinkEnd():new MLinkEnd();
			newLinkEnd.setDesignToolObject(toolObject);
			preCache(newLinkEnd);
			return newLinkEnd;
		}
		
		/// <summary>
		/// Creates an unnamed link object and passes it to preCache; unlike newInstance, it does
		/// not call addInstance.
		/// </summary>
		public static ILinkObject newLinkObject()
		{
			ILinkObject newLinkObject = (_comFactory != null)?new MLinkObject():new MLinkObject();
			preCache(newLinkObject);
			return newLinkObject;
		}
		
		public static ILinkObject newLinkObject(System.String name)
		{
			ILinkObject newLinkObject = (_comFactory != null)?new MLinkObject():new MLinkObject();
			newLinkObject.setName(name);
			preCache(newLinkObject);
			return newLinkObject;
		}
		
		/// <summary>
		/// Looks up or creates the link object for a tool object under the key suffix
		/// "MLinkObject".
		/// </summary>
		public static ILinkObject newLinkObject(System.Object toolObject)
		{
			if (toolObject == null)
			{
				return MFactory.newLinkObject();
			}
			
			ILinkObject newLinkObject = null;
			if (_isRose)
				newLinkObject = (ILinkObject) _mbase.find(((IRoseElement) toolObject).GetUniqueID() + "-" + "MLinkObject");
			else if (_isMatlab)
				newLinkObject = (ILinkObject) _mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-" + "MLinkObject");
			
			if (newLinkObject != null)
				return newLinkObject;
			newLinkObject = (_comFactory != null)?new MLinkObject():new MLinkObject();
			newLinkObject.setDesignToolObject(toolObject);
			preCache(newLinkObject);
			return newLinkObject;
		}
		
		/// <summary>
		/// Creates an unnamed node instance and passes it to preCache; addInstance is not called
		/// for it.
		/// </summary>
		public static INodeInstance newNodeInstance()
		{
			INodeInstance newNodeInstance = (_comFactory != null)?new MNodeInstance():new MNodeInstance();
			preCache(newNodeInstance);
			return newNodeInstance;
		}
		
		public static INodeInstance newNodeInstance(System.String name)
		{
			INodeInstance newNodeInstance = (_comFactory != null)?new MNodeInstance():new MNodeInstance();
			newNodeInstance.setName(name);
			preCache(newNodeInstance);
			return newNodeInstance;
		}
		
		/// <summary>
		/// Looks up or creates the node instance for a tool object under the key suffix
		/// "MNodeInstance".
		/// </summary>
		public static INodeInstance newNodeInstance(System.Object toolObject)
		{
			if (toolObject == null)
			{
				return MFactory.newNodeInstance();
			}
			
			INodeInstance newNodeInstance = null;
			if (_isRose)
				newNodeInstance = (INodeInstance) _mbase.find(((IRoseElement) toolObject).GetUniqueID() + "-" + "MNodeInstance");
			else if (_isMatlab)
				newNodeInstance = (INodeInstance) _mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-" + "MNodeInstance");
			
			if (newNodeInstance != null)
				return newNodeInstance;
			newNodeInstance = (_comFactory != null)?new MNodeInstance():new MNodeInstance();
			newNodeInstance.setDesignToolObject(toolObject);
			preCache(newNodeInstance);
			return newNodeInstance;
		}
		
		/// <summary>
		/// Creates an unnamed object element and passes it to preCache; addInstance is not called
		/// for it.
		/// </summary>
		public static IObject newObject()
		{
			IObject newObject = (_comFactory != null)?new MObject():new MObject();
			preCache(newObject);
			return newObject;
		}
		
		public static IObject newObject(System.String name)
		{
			IObject newObject = (_comFactory != null)?new MObject():new MObject();
			newObject.setName(name);
			preCache(newObject);
			return newObject;
		}
		
		/// <summary>
		/// Looks up or creates the object element for a tool object under the key suffix "MObject".
		/// </summary>
		public static IObject newObject(System.Object toolObject)
		{
			if (toolObject == null)
			{
				return MFactory.newObject();
			}
			
			IObject newObject = null;
			if (_isRose)
				newObject = (IObject) _mbase.find(((IRoseElement) toolObject).GetUniqueID() + "-" + "MObject");
			else if (_isMatlab)
				newObject = (IObject) _mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-" + "MObject");
			
			if (newObject != null)
				return newObject;
			newObject = (_comFactory != null)?new MObject():new MObject();
			newObject.setDesignToolObject(toolObject);
			preCache(newObject);
			return newObject;
		}
		
		/// <summary>
		/// Creates an unnamed reception and passes it to preCache.
		/// </summary>
		public static IReception newReception()
		{
			IReception newReception = (_comFactory != null)?new MReception():new MReception();
			preCache(newReception);
			return newReception;
		}
		
		public static IReception newReception(System.String name)
		{
			IReception newReception = (_comFactory != null)?new MReception():new MReception();
			newReception.setName(name);
			preCache(newReception);
			return newReception;
		}
		
		/// <summary>
		/// Looks up or creates the reception for a tool object under the key suffix "MReception".
		/// </summary>
		public static IReception newReception(System.Object toolObject)
		{
			if (toolObject == null)
			{
				return MFactory.newReception();
			}
			
			IReception newReception = null;
			if (_isRose)
				newReception = (IReception) _mbase.find(((IRoseElement) toolObject).GetUniqueID() + "-" + "MReception");
			else if (_isMatlab)
				newReception = (IReception) _mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-" + "MReception");
			
			if (newReception != null)
				return newReception;
			newReception = (_comFactory != null)?new MReception():new MReception();
			newReception.setDesignToolObject(toolObject);
			preCache(newReception);
			return newReception;
		}
		
		/// <summary>
		/// Creates an unnamed return action and passes it to preCache.
		/// </summary>
		public static IReturnAction newReturnAction()
		{
			IReturnAction newReturnAction = (_comFactory != null)?new MReturnAction():new MReturnAction();
			preCache(newReturnAction);
			return newReturnAction;
		}
		
		public static IReturnAction newReturnAction(System.String name)
		{
			IReturnAction newReturnAction = (_comFactory != null)?new MReturnAction():new MReturnAction();
			newReturnAction.setName(name);
			preCache(newReturnAction);
			return newReturnAction;
		}
		
		/// <summary>
		/// Looks up or creates the return action for a tool object under the key suffix
		/// "MReturnAction".
		/// </summary>
		public static IReturnAction newReturnAction(System.Object toolObject)
		{
			if (toolObject == null)
			{
				return MFactory.newReturnAction();
			}
			
			IReturnAction newReturnAction = null;
			if (_isRose)
				newReturnAction = (IReturnAction) _mbase.find(((IRoseElement) toolObject).GetUniqueID() + "-" + "MReturnAction");
			else if (_isMatlab)
				newReturnAction = (IReturnAction) _mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-" + "MReturnAction");
			
			if (newReturnAction != null)
				return newReturnAction;
			newReturnAction = (_comFactory != null)?new MReturnAction():new MReturnAction();
			newReturnAction.setDesignToolObject(toolObject);
			preCache(newReturnAction);
			return newReturnAction;
		}
		
		/// <summary>
		/// Creates an unnamed send action and passes it to preCache.
		/// </summary>
		public static ISendAction newSendAction()
		{
			ISendAction newSendAction = (_comFactory != null)?new MSendAction():new MSendAction();
			preCache(newSendAction);
			return newSendAction;
		}
		
		public static ISendAction newSendAction(System.String name)
		{
			ISendAction newSendAction = (_comFactory != null)?new MSendAction():new MSendAction();
			newSendAction.setName(name);
			preCache(newSendAction);
			return newSendAction;
		}
		
		/// <summary>
		/// Looks up or creates the send action for a tool object under the key suffix
		/// "MSendAction".
		/// </summary>
		public static ISendAction newSendAction(System.Object toolObject)
		{
			if (toolObject == null)
			{
				return MFactory.newSendAction();
			}
			
			ISendAction newSendAction = null;
			if (_isRose)
				newSendAction = (ISendAction) _mbase.find(((IRoseElement) toolObject).GetUniqueID() + "-" + "MSendAction");
			else if (_isMatlab)
				newSendAction = (ISendAction) _mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-" + "MSendAction");
			
			if (newSendAction != null)
				return newSendAction;
			newSendAction = (_comFactory != null)?new MSendAction():new MSendAction();
			newSendAction.setDesignToolObject(toolObject);
			preCache(newSendAction);
			return newSendAction;
		}
		
		/// <summary>
		/// Creates an unnamed signal and passes it to preCache.
		/// </summary>
		public static ISignal newSignal()
		{
			ISignal newSignal = (_comFactory != null)?new MSignal():new MSignal();
			preCache(newSignal);
			return newSignal;
		}
		
		public static ISignal newSignal(System.String name)
		{
			ISignal newSignal = (_comFactory != null)?new MSignal():new MSignal();
			newSignal.setName(name);
			preCache(newSignal);
			return newSignal;
		}
		
		/// <summary>
		/// Looks up or creates the signal for a tool object under the key suffix "MSignal"; a
		/// signal event for the same tool object uses "MSignalEvent", so the two lookups are kept
		/// apart.
		/// </summary>
		public static ISignal newSignal(System.Object toolObject)
		{
			if (toolObject == null)
			{
				return MFactory.newSignal();
			}
			
			ISignal newSignal = null;
			if (_isRose)
				newSignal = (ISignal) _mbase.find(((IRoseElement) toolObject).GetUniqueID() + "-" + "MSignal");
			else if (_isMatlab)
				newSignal = (ISignal) _mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-" + "MSignal");
			
			if (newSignal != null)
				return newSignal;
			newSignal = (_comFactory != null)?new MSignal():new MSignal();
			newSignal.setDesignToolObject(toolObject);
			preCache(newSignal);
			return newSignal;
		}
		
		/// <summary>
		/// Creates an unnamed stimulus and passes it to preCache.
		/// </summary>
		public static IStimulus newStimulus()
		{
			IStimulus newStimulus = (_comFactory != null)?new MStimulus():new MStimulus();
			preCache(newStimulus);
			return newStimulus;
		}
		
		public static IStimulus newStimulus(System.String name)
		{
			IStimulus newStimulus = (_comFactory != null)?new MStimulus():new MStimulus();
			newStimulus.setName(name);
			preCache(newStimulus);
			return newStimulus;
		}
		
		/// <summary>
		/// Looks up or creates the stimulus for a tool object under the key suffix "MStimulus".
		/// </summary>
		public static IStimulus newStimulus(System.Object toolObject)
		{
			if (toolObject == null)
			{
				return MFactory.newStimulus();
			}
			
			IStimulus newStimulus = null;
			if (_isRose)
				newStimulus = (IStimulus) _mbase.find(((IRoseElement) toolObject).GetUniqueID() + "-" + "MStimulus");
			else if (_isMatlab)
				newStimulus = (IStimulus) _mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-" + "MStimulus");
			
			if (newStimulus != null)
				return newStimulus;
			newStimulus = (_comFactory != null)?new MStimulus():new MStimulus();
			newStimulus.setDesignToolObject(toolObject);
			preCache(newStimulus);
			return newStimulus;
		}
		
		/// <summary>
		/// Creates an unnamed terminate action and passes it to preCache.
		/// </summary>
		public static ITerminateAction newTerminateAction()
		{
			ITerminateAction newTerminateAction = (_comFactory != null)?new MTerminateAction():new MTerminateAction();
			preCache(newTerminateAction);
			return newTerminateAction;
		}
		
		public static ITerminateAction newTerminateAction(System.String name)
		{
			ITerminateAction newTerminateAction = (_comFactory != null)?new MTerminateAction():new MTerminateAction();
			newTerminateAction.setName(name);
			preCache(newTerminateAction);
			return newTerminateAction;
		}
		
		/// <summary>
		/// Looks up or creates the terminate action for a tool object under the key suffix
		/// "MTerminateAction".
		/// </summary>
		public static ITerminateAction newTerminateAction(System.Object toolObject)
		{
			if (toolObject == null)
			{
				return MFactory.newTerminateAction();
			}
			
			ITerminateAction newTerminateAction = null;
			if (_isRose)
				newTerminateAction = (ITerminateAction) _mbase.find(((IRoseElement) toolObject).GetUniqueID() + "-" + "MTerminateAction");
			else if (_isMatlab)
				newTerminateAction = (ITerminateAction) _mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-" + "MTerminateAction");
			
			if (newTerminateAction != null)
				return newTerminateAction;
			newTerminateAction = (_comFactory != null)?new MTerminateAction():new MTerminateAction();
			newTerminateAction.setDesignToolObject(toolObject);
			preCache(newTerminateAction);
			return newTerminateAction;
		}
		
		/// <summary>
		/// Creates an unnamed uninterpreted action and passes it to preCache.
		/// </summary>
		public static IUninterpretedAction newUninterpretedAction()
		{
			IUninterpretedAction newUninterpretedAction = (_comFactory != null)?new MUninterpretedAction():new MUninterpretedAction();
			preCache(newUninterpretedAction);
			return newUninterpretedAction;
		}
		
		public static IUninterpretedAction newUninterpretedAction(System.String name)
		{
			IUninterpretedAction newUninterpretedAction = (_comFactory != null)?new MUninterpretedAction():new MUninterpretedAction();
			newUninterpretedAction.setName(name);
			preCache(newUninterpretedAction);
			return newUninterpretedAction;
		}
		
		/// <summary>
		/// Looks up or creates the uninterpreted action for a tool object under the key suffix
		/// "MUninterpretedAction".
		/// </summary>
		public static IUninterpretedAction newUninterpretedAction(System.Object toolObject)
		{
			if (toolObject == null)
			{
				return MFactory.newUninterpretedAction();
			}
			
			IUninterpretedAction newUninterpretedAction = null;
			if (_isRose)
				newUninterpretedAction = (IUninterpretedAction) _mbase.find(((IRoseElement) toolObject).GetUniqueID() + "-" + "MUninterpretedAction");
			else if (_isMatlab)
				newUninterpretedAction = (IUninterpretedAction) _mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-" + "MUninterpretedAction");
			
			if (newUninterpretedAction != null)
				return newUninterpretedAction;
			newUninterpretedAction = (_comFactory != null)?new MUninterpretedAction():new MUninterpretedAction();
			newUninterpretedAction.setDesignToolObject(toolObject);
			preCache(newUninterpretedAction);
			return newUninterpretedAction;
		}
		
		/// <summary>
		/// Creates an unnamed call event and passes it to preCache.
		/// </summary>
		public static ICallEvent newCallEvent()
		{
			ICallEvent newCallEvent = (_comFactory != null)?new MCallEvent():new MCallEvent();
			preCache(newCallEvent);
			return newCallEvent;
		}
		
		public static ICallEvent newCallEvent(System.String name)
		{
			ICallEvent newCallEvent = (_comFactory != null)?new MCallEvent():new MCallEvent();
			newCallEvent.setName(name);
			preCache(newCallEvent);
			return newCallEvent;
		}
		
		/// <summary>
		/// Looks up or creates the call event for a tool object under the key suffix "MCallEvent".
		/// </summary>
		public static ICallEvent newCallEvent(System.Object toolObject)
		{
			if (toolObject == null)
			{
				return MFactory.newCallEvent();
			}
			
			ICallEvent newCallEvent = null;
			if (_isRose)
				newCallEvent = (ICallEvent) _mbase.find(((IRoseElement) toolObject).GetUniqueID() + "-" + "MCallEvent");
			else if (_isMatlab)
				newCallEvent = (ICallEvent) _mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-" + "MCallEvent");
			
			if (newCallEvent != null)
				return newCallEvent;
			newCallEvent = (_comFactory != null)?new MCallEvent():new MCallEvent();
			newCallEvent.setDesignToolObject(toolObject);
			preCache(newCallEvent);
			return newCallEvent;
		}
		
		/// <summary>
		/// Creates an unnamed change event and passes it to preCache.
		/// </summary>
		public static IChangeEvent newChangeEvent()
		{
			IChangeEvent newChangeEvent = (_comFactory != null)?new MChangeEvent():new MChangeEvent();
			preCache(newChangeEvent);
			return newChangeEvent;
		}
		
		public static IChangeEvent newChangeEvent(System.String name)
		{
			IChangeEvent newChangeEvent = (_comFactory != null)?new MChangeEvent():new MChangeEvent();
			newChangeEvent.setName(name);
			preCache(newChangeEvent);
			return newChangeEvent;
		}
		
		/// <summary>
		/// Looks up or creates the change event for a tool object under the key suffix
		/// "MChangeEvent".
		/// </summary>
		public static IChangeEvent newChangeEvent(System.Object toolObject)
		{
			if (toolObject == null)
			{
				return MFactory.newChangeEvent();
			}
			
			IChangeEvent newChangeEvent = null;
			if (_isRose)
				newChangeEvent = (IChangeEvent) _mbase.find(((IRoseElement) toolObject).GetUniqueID() + "-" + "MChangeEvent");
			else if (_isMatlab)
				newChangeEvent = (IChangeEvent) _mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-" + "MChangeEvent");
			
			if (newChangeEvent != null)
				return newChangeEvent;
			newChangeEvent = (_comFactory != null)?new MChangeEvent():new MChangeEvent();
			newChangeEvent.setDesignToolObject(toolObject);
			preCache(newChangeEvent);
			return newChangeEvent;
		}
		
		/// <summary>
		/// Creates an unnamed composite state and passes it to preCache.
		/// </summary>
		public static ICompositeState newCompositeState()
		{
			ICompositeState newCompositeState = (_comFactory != null)?new MCompositeState():new MCompositeState();
			preCache(newCompositeState);
			return newCompositeState;
		}
		
		public static ICompositeState newCompositeState(System.String name)
		{
			ICompositeState newCompositeState = (_comFactory != null)?new MCompositeState():new MCompositeState();
			newCompositeState.setName(name);
			preCache(newCompositeState);
			return newCompositeState;
		}
		
		/// <summary>
		/// Looks up or creates the composite state for a tool object, splitting first on whether
		/// the object is an IRoseStateMachine. Both paths build the same key with the suffix
		/// "MCompositeState" and return a hit, so a state machine and any other tool object with ID
		/// "R1" both look up "R1-MCompositeState".
		/// </summary>
		public static ICompositeState newCompositeState(System.Object toolObject)
		{
			if (toolObject == null)
			{
				return MFactory.newCompositeState();
			}
			
			ICompositeState newCompositeState;
			// This type test runs regardless of the _isRose and _isMatlab flags; the flags still
			// decide which cast is used inside each branch.
			if (toolObject is IRoseStateMachine)
			{
				newCompositeState = null;
				if (_isRose)
					newCompositeState = (ICompositeState) _mbase.find(((IRoseElement) toolObject).GetUniqueID() + "-" + "MCompositeState");
				else if (_isMatlab)
					newCompositeState = (ICompositeState) _mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-" + "MCompositeState");
				
				if (newCompositeState != null)
					return newCompositeState;
			}
			else
			{
				// The lookup result is held in a separate variable from the state-machine branch,
				// but it follows the same steps and returns early on a hit.
				ICompositeState toolObjectControl = null;
				if (_isRose)
					toolObjectControl = (ICompositeState) _mbase.find(((IRoseElement) toolObject).GetUniqueID() + "-" + "MCompositeState");
				else if (_isMatlab)
					toolObjectControl = (ICompositeState) _mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-" + "MCompositeState");
				
				if (toolObjectControl != null)
					return toolObjectControl;
			}
			// Reached from either branch when nothing was found, or when neither flag is set. The
			// new state is bound to the tool object before preCache.
			ICompositeState newCompositeState1 = (_comFactory != null)?new MCompositeState():new MCompositeState();
			newCompositeState1.setDesignToolObject(toolObject);
			preCache(newCompositeState1);
			return newCompositeState1;
		}
		
		/// <summary>
		/// Creates an unnamed event and passes it to preCache.
		/// </summary>
		public static IEvent newEvent()
		{
			IEvent newEvent = (_comFactory != null)?new MEvent():new MEvent();
			preCache(newEvent);
			return newEvent;
		}
		
		public static IEvent newEvent(System.String name)
		{
			IEvent newEvent = (_comFactory != null)?new MEvent():new MEvent();
			newEvent.setName(name);
			preCache(newEvent);
			return newEvent;
		}
		
		/// <summary>
		/// Builds a named event whose parameters come from a second, temporary MEvent built with
		/// the name and argument string. Only the returned event goes through preCache; the
		/// temporary is used just to produce the parameter list.
		/// </summary>
		public static IEvent newEvent(System.String name, System.String arguments)
		{
			IEvent newEvent = (_comFactory != null)?new MEvent():new MEvent();
			newEvent.setName(name);
			// getParameters is read from the temporary event and passed into setParameters on the
			// returned one.
			newEvent.setParameters((new MEvent(name, arguments)).getParameters());
			preCache(newEvent);
			return newEvent;
		}
		
		/// <summary>
		/// Looks up or creates the event for a tool object under the key suffix "MEvent".
		/// </summary>
		public static IEvent newEvent(System.Object toolObject)
		{
			if (toolObject == null)
			{
				return MFactory.newEvent();
			}
			
			IEvent newEvent = null;
			if (_isRose)
				newEvent = (IEvent) _mbase.find(((IRoseElement) toolObject).GetUniqueID() + "-" + "MEvent");
			else if (_isMatlab)
				newEvent = (IEvent) _mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-" + "MEvent");
			
			if (newEvent != null)
				return newEvent;
			newEvent = (_comFactory != null)?new MEvent():new MEvent();
			newEvent.setDesignToolObject(toolObject);
			preCache(newEvent);
			return newEvent;
		}
		
		/// <summary>
		/// Creates an unnamed final state and passes it to preCache.
		/// </summary>
		public static IFinalState newFinalState()
		{
			IFinalState newFinalState = (_comFactory != null)?new MFinalState():new MFinalState();
			preCache(newFinalState);
			return newFinalState;
		}
		
		public static IFinalState newFinalState(System.String name)
		{
			IFinalState newFinalState = (_comFactory != null)?new MFinalState():new MFinalState();
			newFinalState.setName(name);
			preCache(newFinalState);
			return newFinalState;
		}
		
		/// <summary>
		/// Looks up or creates the final state for a tool object under the key suffix
		/// "MFinalState".
		/// </summary>
		public static IFinalState newFinalState(System.Object toolObject)
		{
			if (toolObject == null)
			{
				return MFactory.newFinalState();
			}
			
			IFinalState newFinalState = null;
			if (_isRose)
				newFinalState = (IFinalState) _mbase.find(((IRoseElement) toolObject).GetUniqueID() + "-" + "MFinalState");
			else if (_isMatlab)
				newFinalState = (IFinalState) _mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-" + "MFinalState");
			
			if (newFinalState != null)
				return newFinalState;
			newFinalState = (_comFactory != null)?new MFinalState():new MFinalState();
			newFinalState.setDesignToolObject(toolObject);
			preCache(newFinalState);
			return newFinalState;
		}
		
		/// <summary>
		/// Creates an unnamed guard and passes it to preCache.
		/// </summary>
		public static IGuard newGuard()
		{
			IGuard newGuard = (_comFactory != null)?new MGuard():new MGuard();
			preCache(newGuard);
			return newGuard;
		}
		
		public static IGuard newGuard(System.String name)
		{
			IGuard newGuard = (_comFactory != null)?new MGuard():new MGuard();
			newGuard.setName(name);
			preCache(newGuard);
			return newGuard;
		}
		
		/// <summary>
		/// Looks up or creates the guard for a tool object under the key suffix "MGuard".
		/// </summary>
		public static IGuard newGuard(System.Object toolObject)
		{
			if (toolObject == null)
			{
				return MFactory.newGuard();
			}
			
			IGuard newGuard = null;
			if (_isRose)
				newGuard = (IGuard) _mbase.find(((IRoseElement) toolObject).GetUniqueID() + "-" + "MGuard");
			else if (_isMatlab)
				newGuard = (IGuard) _mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-" + "MGuard");
			
			if (newGuard != null)
				return newGuard;
			newGuard = (_comFactory != null)?new MGuard():new MGuard();
			newGuard.setDesignToolObject(toolObject);
			preCache(newGuard);
			return newGuard;
		}
		
		/// <summary>
		/// Creates an unnamed pseudostate and passes it to preCache; nothing here sets its kind.
		/// </summary>
		public static IPseudostate newPseudostate()
		{
			IPseudostate newPseudostate = (_comFactory != null)?new MPseudostate():new MPseudostate();
			preCache(newPseudostate);
			return newPseudostate;
		}
		
		public static IPseudostate newPseudostate(System.String name)
		{
			IPseudostate newPseudostate = (_comFactory != null)?new MPseudostate():new MPseudostate();
			newPseudostate.setName(name);
			preCache(newPseudostate);
			return newPseudostate;
		}
		
		/// <summary>
		/// Looks up or creates the pseudostate for a tool object under the key suffix
		/// "MPseudostate".
		/// </summary>
		public static IPseudostate newPseudostate(System.Object toolObject)
		{
			if (toolObject == null)
			{
				return MFactory.newPseudostate();
			}
			
			IPseudostate newPseudostate = null;
			if (_isRose)
				newPseudostate = (IPseudostate) _mbase.find(((IRoseElement) toolObject).GetUniqueID() + "-" + "MPseudostate");
			else if (_isMatlab)
				newPseudostate = (IPseudostate) _mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-" + "MPseudostate");
			
			if (newPseudostate != null)
				return newPseudostate;
			newPseudostate = (_comFactory != null)?new MPseudostate():new MPseudostate();
			newPseudostate.setDesignToolObject(toolObject);
			preCache(newPseudostate);
			return newPseudostate;
		}
		
		/// <summary>
		/// Creates an unnamed signal event and passes it to preCache.
		/// </summary>
		public static ISignalEvent newSignalEvent()
		{
			ISignalEvent newSignalEvent = (_comFactory != null)?new MSignalEvent():new MSignalEvent();
			preCache(newSignalEvent);
			return newSignalEvent;
		}
		
		public static ISignalEvent newSignalEvent(System.String name)
		{
			ISignalEvent newSignalEvent = (_comFactory != null)?new MSignalEvent():new MSignalEvent();
			newSignalEvent.setName(name);
			preCache(newSignalEvent);
			return newSignalEvent;
		}
		
		/// <summary>
		/// Looks up or creates the signal event for a tool object under the key suffix
		/// "MSignalEvent".
		/// </summary>
		public static ISignalEvent newSignalEvent(System.Object toolObject)
		{
			if (toolObject == null)
			{
				return MFactory.newSignalEvent();
			}
			
			ISignalEvent newSignalEvent = null;
			if (_isRose)
				newSignalEvent = (ISignalEvent) _mbase.find(((IRoseElement) toolObject).GetUniqueID() + "-" + "MSignalEvent");
			else if (_isMatlab)
				newSignalEvent = (ISignalEvent) _mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-" + "MSignalEvent");
			
			if (newSignalEvent != null)
				return newSignalEvent;
			newSignalEvent = (_comFactory != null)?new MSignalEvent():new MSignalEvent();
			newSignalEvent.setDesignToolObject(toolObject);
			preCache(newSignalEvent);
			return newSignalEvent;
		}
		
		/// <summary>
		/// Creates an unnamed simple state and passes it to preCache.
		/// </summary>
		public static ISimpleState newSimpleState()
		{
			ISimpleState newSimpleState = (_comFactory != null)?new MSimpleState():new MSimpleState();
			preCache(newSimpleState);
			return newSimpleState;
		}
		
		public static ISimpleState newSimpleState(System.String name)
		{
			ISimpleState newSimpleState = (_comFactory != null)?new MSimpleState():new MSimpleState();
			newSimpleState.setName(name);
			preCache(newSimpleState);
			return newSimpleState;
		}
		
		/// <summary>
		/// Looks up or creates the simple state for a tool object under the key suffix
		/// "MSimpleState", which never matches an entry stored with "MCompositeState" for the same
		/// object.
		/// </summary>
		public static ISimpleState newSimpleState(System.Object toolObject)
		{
			if (toolObject == null)
			{
				return MFactory.newSimpleState();
			}
			
			ISimpleState newSimpleState = null;
			if (_isRose)
				newSimpleState = (ISimpleState) _mbase.find(((IRoseElement) toolObject).GetUniqueID() + "-" + "MSimpleState");
			else if (_isMatlab)
				newSimpleState = (ISimpleState) _mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-" + "MSimpleState");
			
			if (newSimpleState != null)
				return newSimpleState;
			newSimpleState = (_comFactory != null)?new MSimpleState():new MSimpleState();
			newSimpleState.setDesignToolObject(toolObject);
			preCache(newSimpleState);
			return newSimpleState;
		}
		
		/// <summary>
		/// Creates an unnamed state and passes it to preCache.
		/// </summary>
		public static IState newState()
		{
			IState newState = (_comFactory != null)?new MState():new MState();
			preCache(newState);
			return newState;
		}
		
		/// <summary>
		/// Named state factory: the name is set before preCache, and no lookup is done, so each
		/// call yields a new element.
		/// </summary>
		public static IState newState(System.String name)
		{
			IState newState = (_comFactory != null)?new MState():new MState();
			newState.setName(name);
			preCache(newState);
			return newState;
		}
	}
}
