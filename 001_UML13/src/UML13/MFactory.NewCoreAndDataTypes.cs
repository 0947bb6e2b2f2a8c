/*
 * Builds UML 1.3 model elements and value objects through static factory overloads, one group of
 * overloads per type. Element types usually come in three forms: an empty element, a named one
 * that calls setName, and one bound to a design-tool object. The tool-object form first asks
 * _mbase for an element stored under the tool's unique ID plus a type suffix, and it builds a new
 * element only when none is found. New elements are passed to preCache, and relationships are also
 * registered through _mbase.addRelationship. The data types region builds values such as kinds,
 * expressions, multiplicities, colors and collections, and these skip both the lookup and
 * preCache.
 */
using System;
using RationalRose;
using ValdeLor.Collections;

namespace UML13
{
	public partial class MFactory : MElement
	{

		/// <summary>
		/// Returns the element bound to a design-tool object, reusing one that _mbase already
		/// holds. The lookup key is the tool's unique ID followed by "-MElementOwnership", so an ID
		/// of "abc" makes find receive "abc-MElementOwnership". Every later tool-object overload
		/// follows this same order, each with its own suffix: look up, return on a hit, otherwise
		/// create, attach the tool object, then call preCache.
		/// </summary>
		public static IElementOwnership newElementOwnership(Object toolObject)
		{
			// A null tool object has no ID to look up, so the call falls back to the parameterless
			// overload and the element gets no tool object.
			if (toolObject == null) return newElementOwnership();

			// result stays null when neither _isRose nor _isMatlab is set. The lookup is then
			// skipped and a fresh element is always built.
			IElementOwnership result = null;
			// In Rose mode toolObject must implement IRoseElement, and in Matlab mode it must be a
			// ToolMatlabApplication. Any other object makes the cast throw InvalidCastException.
			// Casting the suffix to Object turns + into a concatenation of the ID and the suffix.
			if (_isRose)
				result = (IElementOwnership)_mbase.find((((IRoseElement)toolObject).GetUniqueID()) + (Object)("-MElementOwnership"));
			else if (_isMatlab) 
				result = (IElementOwnership)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + (Object)("-MElementOwnership"));

			// A found element is returned as it is. setDesignToolObject and preCache are not run
			// again, so it keeps the state it already had.
			if (result != null) return result;

			result = (_comFactory != null) ? new MElementOwnership() : new MElementOwnership();
			// The tool object is attached before preCache runs, so preCache receives an element
			// whose tool link is already set. Swapping these two lines would hand preCache an
			// element without it.
			result.setDesignToolObject(toolObject);
			preCache(result);

			return (result);
		}

		/// <summary>
		/// The parameterless form builds an element with no name and no tool object, and it still
		/// passes the element to preCache like every other element factory up to newDefaultElement.
		/// </summary>
		public static IFeature newFeature()
		{
			IFeature result = (_comFactory != null) ? new MFeature() : new MFeature();
			preCache(result);
			return (result);
		}

		/// <summary>
		/// setName runs before preCache, so preCache sees the element with its name already set.
		/// The string is passed to setName without any check here, including null or empty values.
		/// </summary>
		public static IFeature newFeature(string name)
		{
			IFeature result = (_comFactory != null) ? new MFeature() : new MFeature();
			result.setName(name);
			preCache(result);
			return (result);
		}

		/// <summary>
		/// Features are looked up under the "-MFeature" suffix. The same tool object passed to
		/// different factories therefore gives a different key for each type, and each factory
		/// finds only entries stored under its own suffix.
		/// </summary>
		public static IFeature newFeature(Object toolObject)
		{
			// Passing null produces a new unbound feature each time; nothing is looked up or
			// reused.
			if (toolObject == null) return newFeature();

			IFeature result = null;
			if (_isRose)
				result = (IFeature)_mbase.find((((IRoseElement)toolObject).GetUniqueID()) + (Object)("-MFeature"));
			else if (_isMatlab) 
				result = (IFeature)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + (Object)("-MFeature"));

			if (result != null) return result;

			// This point is reached only on a miss or when no tool mode flag is set. The new
			// feature is bound to toolObject and is not given a name, because this overload never
			// calls setName.
			result = (_comFactory != null) ? new MFeature() : new MFeature();
			result.setDesignToolObject(toolObject);
			preCache(result);

			return (result);
		}

		/// <summary>
		/// Flows use the same three forms, and the empty form goes through preCache exactly like
		/// the named one.
		/// </summary>
		public static IFlow newFlow()
		{
			IFlow result = (_comFactory != null) ? new MFlow() : new MFlow();
			preCache(result);
			return (result);
		}

		public static IFlow newFlow(string name)
		{
			IFlow result = (_comFactory != null) ? new MFlow() : new MFlow();
			result.setName(name);
			preCache(result);
			return (result);
		}

		/// <summary>
		/// Flows are looked up under "-MFlow". On a hit the stored flow is returned unchanged, even
		/// if it was created through a different toolObject instance that reports the same unique
		/// ID.
		/// </summary>
		public static IFlow newFlow(Object toolObject)
		{
			if (toolObject == null) return newFlow();

			IFlow result = null;
			if (_isRose)
				result = (IFlow)_mbase.find((((IRoseElement)toolObject).GetUniqueID()) + (Object)("-MFlow"));
			else if (_isMatlab) 
				result = (IFlow)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + (Object)("-MFlow"));

			if (result != null) return result;

			result = (_comFactory != null) ? new MFlow() : new MFlow();
			result.setDesignToolObject(toolObject);
			preCache(result);

			return (result);
		}

		/// <summary>
		/// Generalizable elements follow the same pattern. Only the tool-object form checks _mbase
		/// for an existing element; the empty and named forms always create a new one.
		/// </summary>
		public static IGeneralizableElement newGeneralizableElement()
		{
			IGeneralizableElement result = (_comFactory != null) ? new MGeneralizableElement() : new MGeneralizableElement();
			preCache(result);
			return (result);
		}

		public static IGeneralizableElement newGeneralizableElement(string name)
		{
			IGeneralizableElement result = (_comFactory != null) ? new MGeneralizableElement() : new MGeneralizableElement();
			result.setName(name);
			preCache(result);
			return (result);
		}

		/// <summary>
		/// The lookup key ends in "-MGeneralizableElement". It differs from the "-MGeneralization"
		/// key used below, so the two factories never match each other's entries.
		/// </summary>
		public static IGeneralizableElement newGeneralizableElement(Object toolObject)
		{
			if (toolObject == null) return newGeneralizableElement();

			IGeneralizableElement result = null;
			if (_isRose)
				result = (IGeneralizableElement)_mbase.find((((IRoseElement)toolObject).GetUniqueID()) + (Object)("-MGeneralizableElement"));
			else if (_isMatlab) 
				result = (IGeneralizableElement)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + (Object)("-MGeneralizableElement"));

			if (result != null) return result;

			result = (_comFactory != null) ? new MGeneralizableElement() : new MGeneralizableElement();
			result.setDesignToolObject(toolObject);
			preCache(result);

			return (result);
		}

		/// <summary>
		/// Generalizations are built here like ordinary elements. Unlike the relationship factories
		/// further down, they are not passed to addRelationship.
		/// </summary>
		public static IGeneralization newGeneralization()
		{
			IGeneralization result = (_comFactory != null) ? new MGeneralization() : new MGeneralization();
			preCache(result);
			return (result);
		}

		public static IGeneralization newGeneralization(string name)
		{
			IGeneralization result = (_comFactory != null) ? new MGeneralization() : new MGeneralization();
			result.setName(name);
			preCache(result);
			return (result);
		}

		/// <summary>
		/// The tool-object form caches under "-MGeneralization". A null toolObject falls back to
		/// the empty overload and skips the lookup.
		/// </summary>
		public static IGeneralization newGeneralization(Object toolObject)
		{
			if (toolObject == null) return newGeneralization();

			IGeneralization result = null;
			if (_isRose)
				result = (IGeneralization)_mbase.find((((IRoseElement)toolObject).GetUniqueID()) + (Object)("-MGeneralization"));
			else if (_isMatlab) 
				result = (IGeneralization)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + (Object)("-MGeneralization"));

			if (result != null) return result;

			result = (_comFactory != null) ? new MGeneralization() : new MGeneralization();
			result.setDesignToolObject(toolObject);
			preCache(result);

			return (result);
		}

		/// <summary>
		/// The interface factories keep the usual three forms: empty, named, and bound to a tool
		/// object.
		/// </summary>
		public static IInterface newInterface()
		{
			IInterface result = (_comFactory != null) ? new MInterface() : new MInterface();
			preCache(result);
			return (result);
		}

		public static IInterface newInterface(string name)
		{
			IInterface result = (_comFactory != null) ? new MInterface() : new MInterface();
			result.setName(name);
			preCache(result);
			return (result);
		}

		/// <summary>
		/// In Rose mode the ID comes from IRoseElement.GetUniqueID, and in Matlab mode from
		/// ToolMatlabApplication.GetUniqueID. Both are combined with "-MInterface" to form the key.
		/// </summary>
		public static IInterface newInterface(Object toolObject)
		{
			if (toolObject == null) return newInterface();

			IInterface result = null;
			if (_isRose)
				result = (IInterface)_mbase.find((((IRoseElement)toolObject).GetUniqueID()) + (Object)("-MInterface"));
			else if (_isMatlab) 
				result = (IInterface)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + (Object)("-MInterface"));

			if (result != null) return result;

			result = (_comFactory != null) ? new MInterface() : new MInterface();
			result.setDesignToolObject(toolObject);
			preCache(result);

			return (result);
		}

		/// <summary>
		/// Methods are built the same way; this file adds nothing method-specific beyond the name.
		/// </summary>
		public static IMethod newMethod()
		{
			IMethod result = (_comFactory != null) ? new MMethod() : new MMethod();
			preCache(result);
			return (result);
		}

		public static IMethod newMethod(string name)
		{
			IMethod result = (_comFactory != null) ? new MMethod() : new MMethod();
			result.setName(name);
			preCache(result);
			return (result);
		}

		/// <summary>
		/// The lookup uses "-MMethod". That key is separate from "-MOperation", so the same tool
		/// object can be looked up as both a method and an operation without the two colliding.
		/// </summary>
		public static IMethod newMethod(Object toolObject)
		{
			if (toolObject == null) return newMethod();

			IMethod result = null;
			if (_isRose)
				result = (IMethod)_mbase.find((((IRoseElement)toolObject).GetUniqueID()) + (Object)("-MMethod"));
			else if (_isMatlab) 
				result = (IMethod)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + (Object)("-MMethod"));

			if (result != null) return result;

			result = (_comFactory != null) ? new MMethod() : new MMethod();
			result.setDesignToolObject(toolObject);
			preCache(result);

			return (result);
		}

		/// <summary>
		/// newModelElement builds the generic MModelElement with the same empty, named and
		/// tool-object forms as the more specific types.
		/// </summary>
		public static IModelElement newModelElement()
		{
			IModelElement result = (_comFactory != null) ? new MModelElement() : new MModelElement();
			preCache(result);
			return (result);
		}

		public static IModelElement newModelElement(string name)
		{
			IModelElement result = (_comFactory != null) ? new MModelElement() : new MModelElement();
			result.setName(name);
			preCache(result);
			return (result);
		}

		/// <summary>
		/// Looking up under "-MModelElement" finds only elements stored under that exact suffix. An
		/// element of a more specific type stored under its own suffix is not returned here.
		/// </summary>
		public static IModelElement newModelElement(Object toolObject)
		{
			if (toolObject == null) return newModelElement();

			IModelElement result = null;
			if (_isRose)
				result = (IModelElement)_mbase.find((((IRoseElement)toolObject).GetUniqueID()) + (Object)("-MModelElement"));
			else if (_isMatlab) 
				result = (IModelElement)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + (Object)("-MModelElement"));

			if (result != null) return result;

			result = (_comFactory != null) ? new MModelElement() : new MModelElement();
			result.setDesignToolObject(toolObject);
			preCache(result);

			return (result);
		}

		/// <summary>
		/// Namespaces follow the shared pattern: they are constructed, optionally named, and then
		/// passed to preCache.
		/// </summary>
		public static INamespace newNamespace()
		{
			INamespace result = (_comFactory != null) ? new MNamespace() : new MNamespace();
			preCache(result);
			return (result);
		}

		public static INamespace newNamespace(string name)
		{
			INamespace result = (_comFactory != null) ? new MNamespace() : new MNamespace();
			result.setName(name);
			preCache(result);
			return (result);
		}

		/// <summary>
		/// The tool-object form uses "-MNamespace". If the cast from find's result fails,
		/// InvalidCastException propagates to the caller.
		/// </summary>
		public static INamespace newNamespace(Object toolObject)
		{
			if (toolObject == null) return newNamespace();

			INamespace result = null;
			if (_isRose)
				result = (INamespace)_mbase.find((((IRoseElement)toolObject).GetUniqueID()) + (Object)("-MNamespace"));
			else if (_isMatlab) 
				result = (INamespace)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + (Object)("-MNamespace"));

			if (result != null) return result;

			result = (_comFactory != null) ? new MNamespace() : new MNamespace();
			result.setDesignToolObject(toolObject);
			preCache(result);

			return (result);
		}

		/// <summary>
		/// Nodes use the same three forms.
		/// </summary>
		public static INode newNode()
		{
			INode result = (_comFactory != null) ? new MNode() : new MNode();
			preCache(result);
			return (result);
		}

		public static INode newNode(string name)
		{
			INode result = (_comFactory != null) ? new MNode() : new MNode();
			result.setName(name);
			preCache(result);
			return (result);
		}

		/// <summary>
		/// The key suffix is "-MNode". When neither mode flag is set, every call with a non-null
		/// toolObject creates a new node.
		/// </summary>
		public static INode newNode(Object toolObject)
		{
			if (toolObject == null) return newNode();

			INode result = null;
			if (_isRose)
				result = (INode)_mbase.find((((IRoseElement)toolObject).GetUniqueID()) + (Object)("-MNode"));
			else if (_isMatlab) 
				result = (INode)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + (Object)("-MNode"));

			if (result != null) return result;

			result = (_comFactory != null) ? new MNode() : new MNode();
			result.setDesignToolObject(toolObject);
			preCache(result);

			return (result);
		}

		/// <summary>
		/// Operations use the same three forms; the named form sets the name before preCache.
		/// </summary>
		public static IOperation newOperation()
		{
			IOperation result = (_comFactory != null) ? new MOperation() : new MOperation();
			preCache(result);
			return (result);
		}

		public static IOperation newOperation(string name)
		{
			IOperation result = (_comFactory != null) ? new MOperation() : new MOperation();
			result.setName(name);
			preCache(result);
			return (result);
		}

		/// <summary>
		/// Operations are looked up under "-MOperation". A hit skips both setDesignToolObject and
		/// preCache.
		/// </summary>
		public static IOperation newOperation(Object toolObject)
		{
			if (toolObject == null) return newOperation();

			IOperation result = null;
			if (_isRose)
				result = (IOperation)_mbase.find((((IRoseElement)toolObject).GetUniqueID()) + (Object)("-MOperation"));
			else if (_isMatlab) 
				result = (IOperation)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + (Object)("-MOperation"));

			if (result != null) return result;

			result = (_comFactory != null) ? new MOperation() : new MOperation();
			result.setDesignToolObject(toolObject);
			preCache(result);

			return (result);
		}

		/// <summary>
		/// Parameters use the same three forms and go through preCache.
		/// </summary>
		public static IParameter newParameter()
		{
			IParameter result = (_comFactory != null) ? new MParameter() : new MParameter();
			preCache(result);
			return (result);
		}

		public static IParameter newParameter(string name)
		{
			IParameter result = (_comFactory != null) ? new MParameter() : new MParameter();
			result.setName(name);
			preCache(result);
			return (result);
		}

		/// <summary>
		/// The "-MParameter" key is built from the tool object alone. Two parameters from the same
		/// tool object are told apart only if the tool reports different unique IDs for them.
		/// </summary>
		public static IParameter newParameter(Object toolObject)
		{
			if (toolObject == null) return newParameter();

			IParameter result = null;
			if (_isRose)
				result = (IParameter)_mbase.find((((IRoseElement)toolObject).GetUniqueID()) + (Object)("-MParameter"));
			else if (_isMatlab) 
				result = (IParameter)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + (Object)("-MParameter"));

			if (result != null) return result;

			result = (_comFactory != null) ? new MParameter() : new MParameter();
			result.setDesignToolObject(toolObject);
			preCache(result);

			return (result);
		}

		/// <summary>
		/// Permissions follow the shared three-form pattern.
		/// </summary>
		public static IPermission newPermission()
		{
			IPermission result = (_comFactory != null) ? new MPermission() : new MPermission();
			preCache(result);
			return (result);
		}

		public static IPermission newPermission(string name)
		{
			IPermission result = (_comFactory != null) ? new MPermission() : new MPermission();
			result.setName(name);
			preCache(result);
			return (result);
		}

		/// <summary>
		/// Permissions are looked up under "-MPermission". The cast on the find result assumes the
		/// entry under that key is an IPermission.
		/// </summary>
		public static IPermission newPermission(Object toolObject)
		{
			if (toolObject == null) return newPermission();

			IPermission result = null;
			if (_isRose)
				result = (IPermission)_mbase.find((((IRoseElement)toolObject).GetUniqueID()) + (Object)("-MPermission"));
			else if (_isMatlab) 
				result = (IPermission)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + (Object)("-MPermission"));

			if (result != null) return result;

			result = (_comFactory != null) ? new MPermission() : new MPermission();
			result.setDesignToolObject(toolObject);
			preCache(result);

			return (result);
		}

		/// <summary>
		/// Presentation elements have only the empty and tool-object forms; there is no named
		/// overload.
		/// </summary>
		public static IPresentationElement newPresentationElement()
		{
			IPresentationElement result = (_comFactory != null) ? new MPresentationElement() : new MPresentationElement();
			preCache(result);
			return (result);
		}

		/// <summary>
		/// Looked up under "-MPresentationElement". A null toolObject falls back to
		/// newPresentationElement().
		/// </summary>
		public static IPresentationElement newPresentationElement(Object toolObject)
		{
			if (toolObject == null) return newPresentationElement();

			IPresentationElement result = null;
			if (_isRose)
				result = (IPresentationElement)_mbase.find((((IRoseElement)toolObject).GetUniqueID()) + (Object)("-MPresentationElement"));
			else if (_isMatlab) 
				result = (IPresentationElement)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + (Object)("-MPresentationElement"));

			if (result != null) return result;

			result = (_comFactory != null) ? new MPresentationElement() : new MPresentationElement();
			result.setDesignToolObject(toolObject);
			preCache(result);

			return (result);
		}

		/// <summary>
		/// Relationships add one step the other element types lack. After preCache, every new
		/// relationship is also passed to _mbase.addRelationship, in all three overloads.
		/// </summary>
		public static IRelationship newRelationship()
		{
			IRelationship result = (_comFactory != null) ? new MRelationship() : new MRelationship();
			preCache(result);
			// addRelationship runs after preCache, so _mbase receives the relationship after
			// preCache has already seen it.
			_mbase.addRelationship(result);
			return (result);
		}

		public static IRelationship newRelationship(string name)
		{
			IRelationship result = (_comFactory != null) ? new MRelationship() : new MRelationship();
			result.setName(name);
			preCache(result);
			_mbase.addRelationship(result);
			return (result);
		}

		/// <summary>
		/// A null toolObject goes through newRelationship(), so even an unbound relationship is
		/// registered with addRelationship.
		/// </summary>
		public static IRelationship newRelationship(Object toolObject)
		{
			if (toolObject == null) return newRelationship();

			IRelationship result = null;
			if (_isRose)
				result = (IRelationship)_mbase.find((((IRoseElement)toolObject).GetUniqueID()) + (Object)("-MRelationship"));
			else if (_isMatlab) 
				result = (IRelationship)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + (Object)("-MRelationship"));

			// A relationship found by the lookup returns before addRelationship, so this call does
			// not register it a second time.
			if (result != null) return result;

			result = (_comFactory != null) ? new MRelationship() : new MRelationship();
			result.setDesignToolObject(toolObject);
			preCache(result);
			// Keep this call after setDesignToolObject and preCache, so the relationship is fully
			// set up when _mbase records it.
			_mbase.addRelationship(result);

			return (result);
		}

		/// <summary>
		/// Structural features follow the shared three-form pattern.
		/// </summary>
		public static IStructuralFeature newStructuralFeature()
		{
			IStructuralFeature result = (_comFactory != null) ? new MStructuralFeature() : new MStructuralFeature();
			preCache(result);
			return (result);
		}

		public static IStructuralFeature newStructuralFeature(string name)
		{
			IStructuralFeature result = (_comFactory != null) ? new MStructuralFeature() : new MStructuralFeature();
			result.setName(name);
			preCache(result);
			return (result);
		}

		/// <summary>
		/// Structural features are looked up under "-MStructuralFeature", which differs from the
		/// "-MFeature" key used by newFeature.
		/// </summary>
		public static IStructuralFeature newStructuralFeature(Object toolObject)
		{
			if (toolObject == null) return newStructuralFeature();

			IStructuralFeature result = null;
			if (_isRose)
				result = (IStructuralFeature)_mbase.find((((IRoseElement)toolObject).GetUniqueID()) + (Object)("-MStructuralFeature"));
			else if (_isMatlab) 
				result = (IStructuralFeature)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + (Object)("-MStructuralFeature"));

			if (result != null) return result;

			result = (_comFactory != null) ? new MStructuralFeature() : new MStructuralFeature();
			result.setDesignToolObject(toolObject);
			preCache(result);

			return (result);
		}

		/// <summary>
		/// Usages use the same three forms and are not passed to addRelationship.
		/// </summary>
		public static IUsage newUsage()
		{
			IUsage result = (_comFactory != null) ? new MUsage() : new MUsage();
			preCache(result);
			return (result);
		}

		public static IUsage newUsage(string name)
		{
			IUsage result = (_comFactory != null) ? new MUsage() : new MUsage();
			result.setName(name);
			preCache(result);
			return (result);
		}

		/// <summary>
		/// The lookup key ends in "-MUsage". A null toolObject falls back to newUsage().
		/// </summary>
		public static IUsage newUsage(Object toolObject)
		{
			if (toolObject == null) return newUsage();

			IUsage result = null;
			if (_isRose)
				result = (IUsage)_mbase.find((((IRoseElement)toolObject).GetUniqueID()) + (Object)("-MUsage"));
			else if (_isMatlab) 
				result = (IUsage)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + (Object)("-MUsage"));

			if (result != null) return result;

			result = (_comFactory != null) ? new MUsage() : new MUsage();
			result.setDesignToolObject(toolObject);
			preCache(result);

			return (result);
		}

		/// <summary>
		/// Default elements have only the empty and tool-object forms, like presentation elements.
		/// </summary>
		public static IDefaultElement newDefaultElement()
		{
			IDefaultElement result = (_comFactory != null) ? new MDefaultElement() : new MDefaultElement();
			preCache(result);
			return (result);
		}

		/// <summary>
		/// Looked up under "-MDefaultElement". A hit is returned without being attached again.
		/// </summary>
		public static IDefaultElement newDefaultElement(Object toolObject)
		{
			if (toolObject == null) return newDefaultElement();

			IDefaultElement result = null;
			if (_isRose)
				result = (IDefaultElement)_mbase.find((((IRoseElement)toolObject).GetUniqueID()) + (Object)("-MDefaultElement"));
			else if (_isMatlab) 
				result = (IDefaultElement)_mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + (Object)("-MDefaultElement"));

			if (result != null) return result;

			result = (_comFactory != null) ? new MDefaultElement() : new MDefaultElement();
			result.setDesignToolObject(toolObject);
			preCache(result);

			return (result);
		}

		/// <summary>
		/// Data types skip preCache and have no tool-object lookup, so each call returns a new
		/// object that this file does not register anywhere.
		/// </summary>
		public static IDataType newDataType()
		{
			IDataType result = (_comFactory != null) ? new MDataType() : new MDataType();
			return (result);
		}

		/// <summary>
		/// The name is set with setName, but unlike the element factories the result is not passed
		/// to preCache.
		/// </summary>
		public static IDataType newDataType(string name)
		{
			IDataType result = (_comFactory != null) ? new MDataType() : new MDataType();
			result.setName(name);
			return (result);
		}

		#region data types

		/// <summary>
		/// Expression values are plain objects that are never cached or looked up.
		/// </summary>
		public static IActionExpression newActionExpression()
		{
			IActionExpression result = (_comFactory != null) ? new MActionExpression() : new MActionExpression();
			return (result);
		}

		/// <summary>
		/// The string parameter is stored as the expression body through setBody; no name is set.
		/// The same holds for every expression factory in this region.
		/// </summary>
		public static IActionExpression newActionExpression(string name)
		{
			IActionExpression result = (_comFactory != null) ? new MActionExpression() : new MActionExpression();
			result.setBody(name);
			return (result);
		}

		/// <summary>
		/// Kind values are created empty here, and the string overload sets them through setName.
		/// </summary>
		public static IAggregationKind newAggregationKind()
		{
			IAggregationKind result = (_comFactory != null) ? new MAggregationKind() : new MAggregationKind();
			return (result);
		}

		public static IAggregationKind newAggregationKind(string name)
		{
			IAggregationKind result = (_comFactory != null) ? new MAggregationKind() : new MAggregationKind();
			result.setName(name);
			return (result);
		}

		public static IArgListsExpression newArgListsExpression()
		{
			IArgListsExpression result = (_comFactory != null) ? new MArgListsExpression() : new MArgListsExpression();
			return (result);
		}

		public static IArgListsExpression newArgListsExpression(string name)
		{
			IArgListsExpression result = (_comFactory != null) ? new MArgListsExpression() : new MArgListsExpression();
			result.setBody(name);
			return (result);
		}

		/// <summary>
		/// Bags are created directly; no cache or _mbase is involved.
		/// </summary>
		public static Bag newBag()
		{
			Bag result = (_comFactory != null) ? new Bag() : new Bag();
			return (result);
		}

		/// <summary>
		/// InsertAll adds every member of collectionInit to the new bag, which starts out empty.
		/// </summary>
		public static Bag newBag(Collection collectionInit) 
		{
			Bag result = (_comFactory != null) ? new Bag() : new Bag();
			result.InsertAll(collectionInit);
			return result;
		}

		/// <summary>
		/// The array is first wrapped in a temporary Bag, and that bag's contents are then inserted
		/// into the result.
		/// </summary>
		public static Bag newBag(System.Object[] arrayInit) 
		{
			Bag result = (_comFactory != null) ? new Bag() : new Bag();
			result.InsertAll(new Bag(arrayInit));
			return result;
		}

		/// <summary>
		/// newBooleanExpression(string) stores its text as the body, just like the other expression
		/// factories.
		/// </summary>
		public static IBooleanExpression newBooleanExpression()
		{
			IBooleanExpression result = (_comFactory != null) ? new MBooleanExpression() : new MBooleanExpression();
			return (result);
		}

		public static IBooleanExpression newBooleanExpression(string name)
		{
			IBooleanExpression result = (_comFactory != null) ? new MBooleanExpression() : new MBooleanExpression();
			result.setBody(name);
			return (result);
		}

		/// <summary>
		/// Call-concurrency kinds follow the same empty and named forms as the other kinds.
		/// </summary>
		public static ICallConcurrencyKind newCallConcurrencyKind()
		{
			ICallConcurrencyKind result = (_comFactory != null) ? new MCallConcurrencyKind() : new MCallConcurrencyKind();
			return (result);
		}

		public static ICallConcurrencyKind newCallConcurrencyKind(string name)
		{
			ICallConcurrencyKind result = (_comFactory != null) ? new MCallConcurrencyKind() : new MCallConcurrencyKind();
			result.setName(name);
			return (result);
		}

		/// <summary>
		/// Changeable kinds also just set a name on a new value.
		/// </summary>
		public static IChangeableKind newChangeableKind()
		{
			IChangeableKind result = (_comFactory != null) ? new MChangeableKind() : new MChangeableKind();
			return (result);
		}

		public static IChangeableKind newChangeableKind(string name)
		{
			IChangeableKind result = (_comFactory != null) ? new MChangeableKind() : new MChangeableKind();
			result.setName(name);
			return (result);
		}

		public static IColor newColor()
		{
			IColor result = (_comFactory != null) ? new MColor() : new MColor();
			return (result);
		}

		/// <summary>
		/// The three channels are set in the order red, green, blue, and each int is passed through
		/// unchanged with no range check here. For example, (255, 0, 0) stores 255, 0 and 0.
		/// </summary>
		public static IColor newColor(int red , int green , int blue)
		{
			IColor result = (_comFactory != null) ? new MColor() : new MColor();
			result.setRed(red);
			result.setGreen(green);
			result.setBlue(blue);
			return (result);
		}

		/// <summary>
		/// Enumerations are values here as well: they are named but not cached.
		/// </summary>
		public static IEnumeration newEnumeration()
		{
			IEnumeration result = (_comFactory != null) ? new MEnumeration() : new MEnumeration();
			return (result);
		}

		public static IEnumeration newEnumeration(string name)
		{
			IEnumeration result = (_comFactory != null) ? new MEnumeration() : new MEnumeration();
			result.setName(name);
			return (result);
		}

		/// <summary>
		/// Enumeration literals get their name through setName and are not attached to any
		/// enumeration by this factory.
		/// </summary>
		public static IEnumerationLiteral newEnumerationLiteral()
		{
			IEnumerationLiteral result = (_comFactory != null) ? new MEnumerationLiteral() : new MEnumerationLiteral();
			return (result);
		}

		public static IEnumerationLiteral newEnumerationLiteral(string name)
		{
			IEnumerationLiteral result = (_comFactory != null) ? new MEnumerationLiteral() : new MEnumerationLiteral();
			result.setName(name);
			return (result);
		}

		/// <summary>
		/// Event-origin kinds use the same empty and named forms.
		/// </summary>
		public static IEventOriginKind newEventOriginKind()
		{
			IEventOriginKind result = (_comFactory != null) ? new MEventOriginKind() : new MEventOriginKind();
			return (result);
		}

		public static IEventOriginKind newEventOriginKind(string name)
		{
			IEventOriginKind result = (_comFactory != null) ? new MEventOriginKind() : new MEventOriginKind();
			result.setName(name);
			return (result);
		}

		/// <summary>
		/// The general expression puts its string into the body with setBody.
		/// </summary>
		public static IExpression newExpression()
		{
			IExpression result = (_comFactory != null) ? new MExpression() : new MExpression();
			return (result);
		}

		public static IExpression newExpression(string name)
		{
			IExpression result = (_comFactory != null) ? new MExpression() : new MExpression();
			result.setBody(name);
			return (result);
		}

		/// <summary>
		/// Fonts have only a default form in this file.
		/// </summary>
		public static IFont newFont()
		{
			IFont result = (_comFactory != null) ? new MFont() : new MFont();
			return (result);
		}

		/// <summary>
		/// Iteration expressions store their text through setBody.
		/// </summary>
		public static IIterationExpression newIterationExpression()
		{
			IIterationExpression result = (_comFactory != null) ? new MIterationExpression() : new MIterationExpression();
			return (result);
		}

		public static IIterationExpression newIterationExpression(string name)
		{
			IIterationExpression result = (_comFactory != null) ? new MIterationExpression() : new MIterationExpression();
			result.setBody(name);
			return (result);
		}

		/// <summary>
		/// Location references have a default form and a string form.
		/// </summary>
		public static ILocationReference newLocationReference()
		{
			ILocationReference result = (_comFactory != null) ? new MLocationReference() : new MLocationReference();
			return (result);
		}

		public static ILocationReference newLocationReference(string name)
		{
			ILocationReference result = (_comFactory != null) ? new MLocationReference() : new MLocationReference();
			return (result);
		}

		/// <summary>
		/// Mapping expressions store their text as the body.
		/// </summary>
		public static IMappingExpression newMappingExpression()
		{
			IMappingExpression result = (_comFactory != null) ? new MMappingExpression() : new MMappingExpression();
			return (result);
		}

		public static IMappingExpression newMappingExpression(string name)
		{
			IMappingExpression result = (_comFactory != null) ? new MMappingExpression() : new MMappingExpression();
			result.setBody(name);
			return (result);
		}

		/// <summary>
		/// Message-direction kinds are named values.
		/// </summary>
		public static IMessageDirectionKind newMessageDirectionKind()
		{
			IMessageDirectionKind result = (_comFactory != null) ? new MMessageDirectionKind() : new MMessageDirectionKind();
			return (result);
		}

		public static IMessageDirectionKind newMessageDirectionKind(string name)
		{
			IMessageDirectionKind result = (_comFactory != null) ? new MMessageDirectionKind() : new MMessageDirectionKind();
			result.setName(name);
			return (result);
		}

		public static IMultiplicity newMultiplicity()
		{
			IMultiplicity result = (_comFactory != null) ? new MMultiplicity() : new MMultiplicity();
			return (result);
		}

		/// <summary>
		/// The given range object is passed directly to setRange; no new range is built.
		/// </summary>
		public static IMultiplicity newMultiplicity(IMultiplicityRange range)
		{
			IMultiplicity result = (_comFactory != null) ? new MMultiplicity() : new MMultiplicity();
			result.setRange(range);
			return (result);
		}

		/// <summary>
		/// Delegates to newMultiplicityRange(int, int). For example, (0, 1) boxes 0 and 1 as
		/// java.lang.Integer bounds, and that range becomes the multiplicity's range.
		/// </summary>
		public static IMultiplicity newMultiplicity(int lower , int upper)
		{
			IMultiplicity result = (_comFactory != null) ? new MMultiplicity() : new MMultiplicity();
			IMultiplicityRange r = newMultiplicityRange(lower , upper);
			result.setRange(r);
			return (result);
		}

		public static IMultiplicityRange newMultiplicityRange()
		{
			IMultiplicityRange result = (_comFactory != null) ? new MMultiplicityRange() : new MMultiplicityRange();
			return (result);
		}

		/// <summary>
		/// The cardinality string is parsed by a temporary MMultiplicityRange. Only its lower and
		/// upper bounds are copied onto the returned range, and the temporary is then dropped.
		/// </summary>
		public static IMultiplicityRange newMultiplicityRange(string cardinality) 
		{
			IMultiplicityRange result = (_comFactory != null) ? new MMultiplicityRange() : new MMultiplicityRange();
			IMultiplicityRange tmp = new MMultiplicityRange(cardinality);
			result.setLower(tmp.getLower());
			result.setUpper(tmp.getUpper());
			return result;
		}
	
		/// <summary>
		/// The Integer bounds are handed to setLower and setUpper as they are, with no check or
		/// conversion here.
		/// </summary>
		public static IMultiplicityRange newMultiplicityRange(java.lang.Integer lower , java.lang.Integer upper)
		{
			IMultiplicityRange result = (_comFactory != null) ? new MMultiplicityRange() : new MMultiplicityRange();
			result.setLower(lower);
			result.setUpper(upper);
			return result;
		}

		/// <summary>
		/// Each int is boxed into a new java.lang.Integer before it is stored. For example, (1, 5)
		/// stores Integer 1 as the lower bound and Integer 5 as the upper bound.
		/// </summary>
		public static IMultiplicityRange newMultiplicityRange(int lower , int upper)
		{
			IMultiplicityRange result = (_comFactory != null) ? new MMultiplicityRange() : new MMultiplicityRange();
			result.setLower(new java.lang.Integer(lower));
			result.setUpper(new java.lang.Integer(upper));
			return result;
		}

		/// <summary>
		/// Object-set expressions keep their text as the body.
		/// </summary>
		public static IObjectSetExpression newObjectSetExpression()
		{
			IObjectSetExpression result = (_comFactory != null) ? new MObjectSetExpression() : new MObjectSetExpression();
			return (result);
		}

		public static IObjectSetExpression newObjectSetExpression(string name)
		{
			IObjectSetExpression result = (_comFactory != null) ? new MObjectSetExpression() : new MObjectSetExpression();
			result.setBody(name);
			return (result);
		}

		/// <summary>
		/// Operation-direction kinds are named values.
		/// </summary>
		public static IOperationDirectionKind newOperationDirectionKind()
		{
			IOperationDirectionKind result = (_comFactory != null) ? new MOperationDirectionKind() : new MOperationDirectionKind();
			return (result);
		}

		public static IOperationDirectionKind newOperationDirectionKind(string name)
		{
			IOperationDirectionKind result = (_comFactory != null) ? new MOperationDirectionKind() : new MOperationDirectionKind();
			result.setName(name);
			return (result);
		}

		/// <summary>
		/// Ordering kinds are named values.
		/// </summary>
		public static IOrderingKind newOrderingKind()
		{
			IOrderingKind result = (_comFactory != null) ? new MOrderingKind() : new MOrderingKind();
			return (result);
		}

		public static IOrderingKind newOrderingKind(string name)
		{
			IOrderingKind result = (_comFactory != null) ? new MOrderingKind() : new MOrderingKind();
			result.setName(name);
			return (result);
		}

		/// <summary>
		/// Parameter-direction kinds are named values.
		/// </summary>
		public static IParameterDirectionKind newParameterDirectionKind()
		{
			IParameterDirectionKind result = (_comFactory != null) ? new MParameterDirectionKind() : new MParameterDirectionKind();
			return (result);
		}

		public static IParameterDirectionKind newParameterDirectionKind(string name)
		{
			IParameterDirectionKind result = (_comFactory != null) ? new MParameterDirectionKind() : new MParameterDirectionKind();
			result.setName(name);
			return (result);
		}

		/// <summary>
		/// Positions have only a default form.
		/// </summary>
		public static IPosition newPosition()
		{
			IPosition result = (_comFactory != null) ? new MPosition() : new MPosition();
			return (result);
		}

		/// <summary>
		/// Procedure expressions store their text through setBody.
		/// </summary>
		public static IProcedureExpression newProcedureExpression()
		{
			IProcedureExpression result = (_comFactory != null) ? new MProcedureExpression() : new MProcedureExpression();
			return (result);
		}

		public static IProcedureExpression newProcedureExpression(string name)
		{
			IProcedureExpression result = (_comFactory != null) ? new MProcedureExpression() : new MProcedureExpression();
			result.setBody(name);
			return (result);
		}

		/// <summary>
		/// Pseudostate kinds are named values.
		/// </summary>
		public static IPseudostateKind newPseudostateKind()
		{
			IPseudostateKind result = (_comFactory != null) ? new MPseudostateKind() : new MPseudostateKind();
			return (result);
		}

		public static IPseudostateKind newPseudostateKind(string name)
		{
			IPseudostateKind result = (_comFactory != null) ? new MPseudostateKind() : new MPseudostateKind();
			result.setName(name);
			return (result);
		}

		/// <summary>
		/// Scope kinds are named values.
		/// </summary>
		public static IScopeKind newScopeKind()
		{
			IScopeKind result = (_comFactory != null) ? new MScopeKind() : new MScopeKind();
			return (result);
		}

		public static IScopeKind newScopeKind(string name)
		{
			IScopeKind result = (_comFactory != null) ? new MScopeKind() : new MScopeKind();
			result.setName(name);
			return (result);
		}

		public static Sequence newSequence()
		{
			Sequence result = (_comFactory != null) ? new Sequence() : new Sequence();
			return (result);
		}

		/// <summary>
		/// Every member of collectionInit is inserted into a new, empty sequence.
		/// </summary>
		public static Sequence newSequence(Collection collectionInit) 
		{
			Sequence result = (_comFactory != null) ? new Sequence() : new Sequence();
			result.InsertAll(collectionInit);
			return result;
		}

		/// <summary>
		/// As with newBag, the array is wrapped in a temporary Sequence whose contents are then
		/// inserted into the result.
		/// </summary>
		public static Sequence newSequence(System.Object[] arrayInit) 
		{
			Sequence result = (_comFactory != null) ? new Sequence() : new Sequence();
			result.InsertAll(new Sequence(arrayInit));
			return result;
		}

		/// <summary>
		/// Sets have only an empty form in this file; callers fill them afterwards.
		/// </summary>
		public static Set newSet()
		{
			Set result = (_comFactory != null) ? new Set() : new Set();
			return (result);
		}
       
		#endregion
    }
}
