/*
 * Bridges properties of UML 1.3 model elements, such as stereotype constraints, dependencies,
 * ownership, stereotypes, dependency clients and suppliers, to the object returned by each
 * element's getDesignToolObject(), branching on the static _isRose and _isMatlab flags. Most
 * getters take the caller's current value, replace its Undefined sentinel with an empty set, an
 * empty sequence, a new string or null, and then either read the Rose object or hand back that
 * normalized value. Most setters, adders and removers return early on the matching sentinel before
 * reaching either tool branch. Every create…InTool method here returns null. Shared state is
 * limited to the tool flags, the _mbase name lookup and each MModelElement's
 * _supplierDependenciesFromTool set.
 */
namespace UML13
{
	using System;
	using static UML13.MBase;
	using System.Collections.Generic;
	using System.ComponentModel;

public partial class MFactory : MElement
{	
	
	
	/// <summary>
	/// Under Rose, reads the Constraints text of an association or role and turns it into a set of
	/// at most one constraint. Empty text yields a new empty set, which discards whatever the
	/// caller passed. If the caller's set is non-empty and its first element's name equals the
	/// text, that same set comes back, so repeated reads keep the same constraint object. Otherwise
	/// a new one-element set is built. Example: text "ordered" with a cached constraint named
	/// "ordered" returns the cached set; an empty cache returns a new set holding
	/// newConstraint("ordered").
	/// </summary>
	public static ValdeLor.Collections.Set get_StereotypeConstraintsFromTool(IModelElement owner, ValdeLor.Collections.Set stereotypeConstraints) 
	{
		// The sentinel is replaced before branching so the Matlab path, and the case where neither
		// flag is set, return a usable empty set rather than the sentinel.
		if (stereotypeConstraints == UndefinedSet)
			//{M0}
			stereotypeConstraints = newSet();
		//endif
		
		if (_isRose)
		{
			// Starting from the empty string means a tool object that is neither an association
			// nor a role falls into the empty-result branch below.
			String checkString = "";
			// Associations and roles are the only Rose kinds whose Constraints property is read;
			// the order of these two tests decides which cast is used.
			if ((owner.getDesignToolObject() is RationalRose.IRoseAssociation))
				checkString = ((RationalRose.IRoseAssociation) owner.getDesignToolObject()).Constraints;
			else if ((owner.getDesignToolObject() is RationalRose.IRoseRole))
				checkString = ((RationalRose.IRoseRole) owner.getDesignToolObject()).Constraints;
			//endif
			//{M11/}
			if ("".Equals(checkString))
				//{M01}
				return newSet();
			else if (stereotypeConstraints.Size() > 0 && ((UML13.IConstraint) ((ValdeLor.Collections.Collection) stereotypeConstraints).Iterator().next()).getName().Equals(checkString))
				return stereotypeConstraints;
			else
				//{M11}
				return newSet().Including(newConstraint(checkString));
				//endif
			//endif
		}
		else if (_isMatlab)
		{
			// no constraints on associations and no way to make constraints with MATLAB API
		}
		//endif
		
		return stereotypeConstraints;
	}
	
	/// <summary>
	/// Returns at once for the undefined constraint; neither tool branch contains statements, so no
	/// tool object is changed by this call.
	/// </summary>
	public static void addStereotypeConstraintInTool(IModelElement owner, IConstraint stereotypeConstraint) {
		if (stereotypeConstraint == UndefinedConstraint)
			return;
		//endif
		
		if (_isRose)
		{
			//this functionality is only available through Rose Extensibility
		}
		else if (_isMatlab)
		{
			//this functionality is not available through any API right now, but could be accessed via Java or .NET
		}
		//endif
	} //addStereotypeConstraintInTool
	
	/// <summary>
	/// Mirrors the add method: the sentinel check is the only step that runs, and nothing is
	/// removed from a tool object.
	/// </summary>
	public static void removeStereotypeConstraintInTool(IModelElement owner, IConstraint stereotypeConstraint) {
		if (stereotypeConstraint == UndefinedConstraint)
			return;
		//endif
		
		if (_isRose)
		{
			//this functionality is only available through Rose Extensibility
		}
		else if (_isMatlab)
		{
			//this functionality is not available through any API right now, but could be accessed via Java or .NET
		}
		//endif
	} //removeStereotypeConstraintInTool
	
	/// <summary>
	/// Under Rose the caller's argument is ignored and the owner's _supplierDependenciesFromTool
	/// set itself is returned, the same set that addSupplierDependencyInTool and
	/// removeSupplierDependencyInTool change, so later reads see their edits. On other paths the
	/// normalized argument is returned.
	/// </summary>
	public static ValdeLor.Collections.Set getSupplierDependenciesFromTool(IModelElement owner, ValdeLor.Collections.Set supplierDependencies) {
		if (supplierDependencies == UndefinedSet)
			//{M0}
			supplierDependencies = newSet();
		//endif
		
		if (_isRose)
		{
			// The cast requires owner to be an MModelElement; any other IModelElement
			// implementation throws InvalidCastException here.
			return ((MModelElement) owner)._supplierDependenciesFromTool;
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return supplierDependencies;
	} //getSupplierDependenciesFromTool
	
	/// <summary>
	/// Inserts into the same per-element set that the getter returns, so it is kept in memory on
	/// the element rather than written to Rose.
	/// </summary>
	public static void addSupplierDependencyInTool(IModelElement owner, IDependency supplierDependency) {
		if (supplierDependency == UndefinedDependency)
			return;
		//endif
		
		if (_isRose)
		{
			((MModelElement) owner)._supplierDependenciesFromTool.Insert(supplierDependency);
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //addSupplierDependencyInTool
	
	/// <summary>
	/// Removes from that same per-element set; the undefined dependency returns earlier, before the
	/// cast to MModelElement.
	/// </summary>
	public static void removeSupplierDependencyInTool(IModelElement owner, IDependency supplierDependency) {
		if (supplierDependency == UndefinedDependency)
			return;
		//endif
		
		if (_isRose)
		{
			((MModelElement) owner)._supplierDependenciesFromTool.Remove(supplierDependency);
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //removeSupplierDependencyInTool
		
	/// <summary>
	/// Under Rose, a class, package or association tool object is wrapped in a new ownership
	/// object; other Rose kinds fall through to the caller's value, which is null when the sentinel
	/// was passed. Under Matlab every tool object is wrapped. Each call builds a new wrapper, so
	/// two reads do not return the same instance.
	/// </summary>
	public static IElementOwnership getElementOwnershipFromTool(IModelElement owner, IElementOwnership elementOwnership) 
	{
		// Mapping the sentinel to null means a Rose element of an unlisted kind reports no
		// ownership.
		if (elementOwnership == UndefinedElementOwnership)
			//{M0}
			elementOwnership = null; // at this point in time, we can return a null value
		//endif
		
		if (_isRose)
		{
			// Classes, packages and associations take the same action; they sit in separate tests
			// only as written.
			if ((owner.getDesignToolObject() is RationalRose.IRoseClass) || (owner.getDesignToolObject() is RationalRose.IRosePackage))
				//{M1}
				return newElementOwnership(owner.getDesignToolObject());
			else if ((owner.getDesignToolObject() is RationalRose.IRoseAssociation))
				return newElementOwnership(owner.getDesignToolObject());
				//endif
			//endif
		}
		else if (_isMatlab)
		{
			// Matlab wraps whatever tool object the element holds, without checking its kind.
			return newElementOwnership(owner.getDesignToolObject());
		}
		//endif
		return elementOwnership;
	} //getElementOwnershipFromTool
	
	/// <summary>
	/// Only the sentinel check runs; neither tool branch changes the tool object.
	/// </summary>
	public static void setElementOwnershipInTool(IModelElement owner, IElementOwnership elementOwnership) 
	{
		if (elementOwnership == UndefinedElementOwnership)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //setElementOwnershipInTool
	
	/// <summary>
	/// Neither tool branch reads imports, so the result is the caller's set, or a new empty set for
	/// the sentinel.
	/// </summary>
	public static ValdeLor.Collections.Set getElementImportsFromTool(IModelElement owner, ValdeLor.Collections.Set elementImports) {
		if (elementImports == UndefinedSet)
			//{M0}
			elementImports = newSet();
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return elementImports;
	} //getElementImportsFromTool
	
	/// <summary>
	/// Returns for the undefined import; no tool call follows on either branch.
	/// </summary>
	public static void addElementImportInTool(IModelElement owner, IElementImport elementImport) {
		if (elementImport == UndefinedElementImport)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //addElementImportInTool
	
	/// <summary>
	/// Same shape as the add method: a sentinel check and two empty tool branches.
	/// </summary>
	public static void removeElementImportInTool(IModelElement owner, IElementImport elementImport) {
		if (elementImport == UndefinedElementImport)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //removeElementImportInTool
	
	/// <summary>
	/// Presentations are not read from either tool; the caller's set, or an empty set for the
	/// sentinel, is returned.
	/// </summary>
	public static ValdeLor.Collections.Set getPresentationsFromTool(IModelElement owner, ValdeLor.Collections.Set presentations) {
		if (presentations == UndefinedSet)
			//{M0}
			presentations = newSet();
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return presentations;
	} //getPresentationsFromTool
	
	/// <summary>
	/// Only the undefined presentation is filtered; nothing else happens.
	/// </summary>
	public static void addPresentationInTool(IModelElement owner, IPresentationElement presentation) {
		if (presentation == UndefinedPresentationElement)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //addPresentationInTool
	
	/// <summary>
	/// Only the undefined presentation is filtered; nothing is removed from a tool.
	/// </summary>
	public static void removePresentationInTool(IModelElement owner, IPresentationElement presentation) {
		if (presentation == UndefinedPresentationElement)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //removePresentationInTool
	
	/// <summary>
	/// Returns the caller's type text unchanged, except that the sentinel becomes newString().
	/// </summary>
	public static string getTypeFromTool(IPresentationElement owner, string type) {
		// ReferenceEquals tests identity, so only the UndefinedString instance itself counts as
		// undefined; a different string with the same characters passes through unchanged.
		if (Object.ReferenceEquals(type, UndefinedString))
			//{M0}
			type = newString();
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return type;
	} //getTypeFromTool
	
	/// <summary>
	/// Uses the same identity test as the getter; any other string, including an equal-valued one,
	/// reaches the empty tool branches.
	/// </summary>
	public static void setTypeInTool(IPresentationElement owner, string type) {
		if (Object.ReferenceEquals(type, UndefinedString))
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //setTypeInTool
	
	/// <summary>
	/// Implementation locations are not read from a tool; the normalized argument is returned.
	/// </summary>
	public static ValdeLor.Collections.Set getImplementationLocationsFromTool(IModelElement owner, ValdeLor.Collections.Set implementationLocations) 
	{
		if (implementationLocations == UndefinedSet)
			//{M0}
			implementationLocations = newSet();
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return implementationLocations;
	} //getImplementationLocationsFromTool
	
	/// <summary>
	/// The undefined component is filtered; no tool update follows.
	/// </summary>
	public static void addImplementationLocationInTool(IModelElement owner, IComponent implementationLocation) 
	{
		if (implementationLocation == UndefinedComponent)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //addImplementationLocationInTool
	
	/// <summary>
	/// The undefined component is filtered; no tool update follows.
	/// </summary>
	public static void removeImplementationLocationInTool(IModelElement owner, IComponent implementationLocation) 
	{
		if (implementationLocation == UndefinedComponent)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //removeImplementationLocationInTool
	
	/// <summary>
	/// The sentinel becomes null and no tool is consulted, so callers get their own binding or
	/// null.
	/// </summary>
	public static IBinding getBindingFromTool(IModelElement owner, IBinding binding) 
	{
		if (binding == UndefinedBinding)
			//{M0}
			binding = null; // at this point in time, we can return a null value
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return binding;
	} //getBindingFromTool
	
	/// <summary>
	/// Only the sentinel check runs before the empty tool branches.
	/// </summary>
	public static void setBindingInTool(IModelElement owner, IBinding binding) 
	{
		if (binding == UndefinedBinding)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //setBindingInTool
	
	/// <summary>
	/// Returns the caller's flows, or an empty set in place of the sentinel; no Rose or Matlab
	/// value is merged in.
	/// </summary>
	public static ValdeLor.Collections.Set getTargetFlowsFromTool(IModelElement owner, ValdeLor.Collections.Set targetFlows) 
	{
		if (targetFlows == UndefinedSet)
			//{M0}
			targetFlows = newSet();  
		//endif
		
		if (_isRose)
		{
			// Rose does not provide attribute for handling the target Flows
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return targetFlows;
	} //getTargetFlowsFromTool
	
	/// <summary>
	/// Filters the undefined flow; no tool is touched.
	/// </summary>
	public static void addTargetFlowInTool(IModelElement owner, IFlow targetFlow) {
		if (targetFlow == UndefinedFlow)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //addTargetFlowInTool
	
	/// <summary>
	/// Filters the undefined flow; no tool is touched.
	/// </summary>
	public static void removeTargetFlowInTool(IModelElement owner, IFlow targetFlow) {
		if (targetFlow == UndefinedFlow)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //removeTargetFlowInTool
	
	/// <summary>
	/// Same as the target flows getter: only the sentinel is normalized.
	/// </summary>
	public static ValdeLor.Collections.Set getSourceFlowsFromTool(IModelElement owner, ValdeLor.Collections.Set sourceFlows) 
	{
		if (sourceFlows == UndefinedSet)
			//{M0}
			sourceFlows = newSet();
		//endif
		
		if (_isRose)
		{
			// Rose does not provide attribute for handling the source Flows
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return sourceFlows;
	} //getSourceFlowsFromTool
	
	/// <summary>
	/// Filters the undefined flow; no tool is touched.
	/// </summary>
	public static void addSourceFlowInTool(IModelElement owner, IFlow sourceFlow) {
		if (sourceFlow == UndefinedFlow)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //addSourceFlowInTool
	
	/// <summary>
	/// Filters the undefined flow; no tool is touched.
	/// </summary>
	public static void removeSourceFlowInTool(IModelElement owner, IFlow sourceFlow) {
		if (sourceFlow == UndefinedFlow)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //removeSourceFlowInTool

	/// <summary>
	/// Returns the caller's default element, or null for the sentinel; neither tool branch reads
	/// anything.
	/// </summary>
	public static IDefaultElement getDefaultElementFromTool(IModelElement owner, IDefaultElement defaultElement) 
	{
		if (defaultElement == UndefinedDefaultElement)
			//{M0}
			defaultElement = null; // at this point in time, we can return a null value
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return defaultElement;
	} 
	
	/// <summary>
	/// Only the sentinel check runs before the empty tool branches.
	/// </summary>
	public static void setDefaultElementInTool(IModelElement owner, IDefaultElement defaultElement) 
	{
		if (defaultElement == UndefinedDefaultElement)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} 
	
	
	/// <summary>
	/// Under Rose, a tool item with a non-empty Stereotype string is resolved by name through
	/// _mbase.findModelElementByName. The first match that is an IStereotype is returned, so
	/// same-named elements of other kinds are skipped. If none matches, a new stereotype with that
	/// name is created and returned. Example: with Rose stereotype "entity" and both a class and a
	/// stereotype named "entity" in the model, the class is passed over and the stereotype comes
	/// back. Items with an empty stereotype, or non-item tool objects, return the caller's value.
	/// </summary>
	public static IStereotype get_StereotypeFromTool(IModelElement owner, IStereotype stereotype) 
	{
		if (stereotype == UndefinedStereotype)
			stereotype = null;
		//endif
		
		if (_isRose)
		{
			// The Length test keeps an empty stereotype string from triggering a lookup or
			// creating a nameless stereotype.
			if (owner.getDesignToolObject() is RationalRose.IRoseItem && ((RationalRose.IRoseItem)owner.getDesignToolObject()).Stereotype.Length > 0)
			{
				// Reads the Rose Stereotype property again here to obtain the name used both for
				// the lookup and for any new stereotype.
				System.String name = ((RationalRose.IRoseItem)owner.getDesignToolObject()).Stereotype;
				// Returns on the first IStereotype found, so when several share the name, the
				// match depends on the lookup's enumeration order.
				foreach (object element in _mbase.findModelElementByName(name))
					if (element is IStereotype)
						return (IStereotype)element;
				// Reached only when no stereotype of this name was found; the new object becomes
				// the return value.
				stereotype = newStereotype(name);
			}
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return stereotype;
	} 
	
	/// <summary>
	/// Only the sentinel check runs; the Rose item's Stereotype property is not written.
	/// </summary>
	public static void setStereotypeInTool(IModelElement owner, IStereotype stereotype) 
	{
		if (stereotype == UndefinedStereotype)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} 
	
	/// <summary>
	/// Unlike most getters, there is no sentinel replacement, so whatever the caller passed,
	/// including an undefined marker, is returned unchanged.
	/// </summary>
	public static ValdeLor.Collections.Set getTemplateParametersFromTool(IModelElement owner, ValdeLor.Collections.Set templateParameters) 
	{
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return templateParameters;
	} 
	
	/// <summary>
	/// There is no sentinel guard here; both branches are empty, so the call has no effect.
	/// </summary>
	public static void addTemplateParameterInTool(IModelElement owner, IModelElement templateParameter) 
	{
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} 
	
	/// <summary>
	/// There is no sentinel guard; the call changes nothing.
	/// </summary>
	public static void removeTemplateParameterInTool(IModelElement owner, IModelElement templateParameter) 
	{
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} 
	
	/// <summary>
	/// Returns the caller's template untouched under either flag.
	/// </summary>
	public static IModelElement getTemplateFromTool(IModelElement owner, IModelElement template) 
	{
		if (_isRose)
		{
		}
		else if (_isMatlab) {
		}
		//endif
		
		return template;
	} 
	
	/// <summary>
	/// There is no sentinel guard; the call changes nothing.
	/// </summary>
	public static void setTemplateInTool(IModelElement owner, IModelElement template) 
	{
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} 

	/// <summary>
	/// Returns null whatever owner is passed.
	/// </summary>
	public static IDependency createDependencyInTool(IDependency owner) {
		return null;
	} //createDependencyInTool
	
	/// <summary>
	/// Under Rose the caller's set is dropped and a fresh set is built on each call. For class,
	/// category, generic and instantiate dependencies, the single client item from GetClient() is
	/// wrapped by newUnknown and inserted, so the result holds at most one element. Any other tool
	/// object gives an empty set. Under Matlab, or with neither flag set, the normalized caller set
	/// is returned.
	/// </summary>
	public static ValdeLor.Collections.Set getClientsFromTool(IDependency owner, ValdeLor.Collections.Set clients) {
		if (clients == UndefinedSet)
			//{M0}
			clients = newSet();
		//endif
		
		if (_isRose)
		{
			// Starting from a new set means clients cached by the caller are never merged into the
			// Rose result.
			clients = newSet();
			
			// The four Rose dependency kinds expose GetClient separately, so each is tested and
			// cast in turn; the first matching test wins.
			if ( owner.getDesignToolObject() is RationalRose.IRoseClassDependency) 
			{
				// The client is wrapped with newUnknown rather than looked up by name as in
				// get_StereotypeFromTool, so each call produces a new wrapper object.
				RationalRose.IRoseItem client_i = ((RationalRose.IRoseClassDependency) owner.getDesignToolObject()).GetClient();
				clients.Insert(newUnknown(client_i));
			} else if ( owner.getDesignToolObject() is RationalRose.IRoseCategoryDependency) 
			{
				// Category dependencies follow the same one-client path as class dependencies.
				RationalRose.IRoseItem client_i = ((RationalRose.IRoseCategoryDependency) owner.getDesignToolObject()).GetClient();
				clients.Insert(newUnknown(client_i));
			} else if ( owner.getDesignToolObject() is RationalRose.IRoseDependencyRelation) 
			{
				// Generic dependency relations follow the same one-client path.
				RationalRose.IRoseItem client_i = ((RationalRose.IRoseDependencyRelation) owner.getDesignToolObject()).GetClient();
				clients.Insert(newUnknown(client_i));
			} else if ( owner.getDesignToolObject() is RationalRose.IRoseInstantiateRelation) 
			{
				// Instantiate relations follow the same one-client path.
				RationalRose.IRoseItem client_i = ((RationalRose.IRoseInstantiateRelation) owner.getDesignToolObject()).GetClient();
				clients.Insert(newUnknown(client_i));
			} //endif
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return clients;
	} //getClientsFromTool
	
	/// <summary>
	/// Filters the undefined element; no Rose dependency is rewired.
	/// </summary>
	public static void addClientInTool(IDependency owner, IModelElement client) {
		if (client == UndefinedModelElement)
			return;
		//endif		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //addClientInTool
	
	/// <summary>
	/// Filters the undefined element; the tool's client is left as it is.
	/// </summary>
	public static void removeClientInTool(IDependency owner, IModelElement client) {
		if (client == UndefinedModelElement)
			return;
		//endif
		
		
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		
		//endif
	} //removeClientInTool
	
	/// <summary>
	/// Mirrors getClientsFromTool using GetSupplier: under Rose, a fresh set holds at most one
	/// supplier wrapped by newUnknown, and unsupported tool kinds give an empty set.
	/// </summary>
	public static ValdeLor.Collections.Set getSuppliersFromTool(IDependency owner, ValdeLor.Collections.Set suppliers) 
	{
		if (suppliers == UndefinedSet)
			//{M0}
			suppliers = newSet();
		//endif
		
		if (_isRose)
		{
			// A fresh set is built here too, so a supplier cached by the caller is not carried
			// into the Rose result.
			suppliers = newSet();
			
			if ( owner.getDesignToolObject() is RationalRose.IRoseClassDependency) 
			{
				// Class dependencies provide their single supplier through GetSupplier.
				RationalRose.IRoseItem supplier_i = ((RationalRose.IRoseClassDependency) owner.getDesignToolObject()).GetSupplier();
				suppliers.Insert(newUnknown(supplier_i));
			} else if ( owner.getDesignToolObject() is RationalRose.IRoseCategoryDependency) 
			{
				// Category dependencies provide their supplier the same way.
				RationalRose.IRoseItem supplier_i = ((RationalRose.IRoseCategoryDependency) owner.getDesignToolObject()).GetSupplier();
				suppliers.Insert(newUnknown(supplier_i));
			} else if ( owner.getDesignToolObject() is RationalRose.IRoseDependencyRelation) 
			{
				// Generic dependency relations provide their supplier the same way.
				RationalRose.IRoseItem supplier_i = ((RationalRose.IRoseDependencyRelation) owner.getDesignToolObject()).GetSupplier();
				suppliers.Insert(newUnknown(supplier_i));
			} else if ( owner.getDesignToolObject() is RationalRose.IRoseInstantiateRelation) 
			{
				// Instantiate relations provide their supplier the same way.
				RationalRose.IRoseItem supplier_i = ((RationalRose.IRoseInstantiateRelation) owner.getDesignToolObject()).GetSupplier();
				suppliers.Insert(newUnknown(supplier_i));
			} //endif
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return suppliers;
	} //getSuppliersFromTool
	
	/// <summary>
	/// Filters the undefined element; the tool's supplier is not changed.
	/// </summary>
	public static void addSupplierInTool(IDependency owner, IModelElement supplier) {
		if (supplier == UndefinedModelElement)
			return;
		//endif
		
		
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //addSupplierInTool
	
	/// <summary>
	/// Filters the undefined element; the tool's supplier is not changed.
	/// </summary>
	public static void removeSupplierInTool(IDependency owner, IModelElement supplier) {
		if (supplier == UndefinedModelElement)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //removeSupplierInTool
	
	/// <summary>
	/// No value is read under either flag, so the result is the caller's multiplicity, or null for
	/// the sentinel.
	/// </summary>
	public static IMultiplicity getClientMultiplicityFromTool(IDependency owner, IMultiplicity multiplicity) {
		if (multiplicity == UndefinedMultiplicity)
			//{M0}
			multiplicity = null; // at this point in time, we can return a null value
		//endif
		
		if (_isRose)
		{
			if ( owner.getDesignToolObject() is RationalRose.IRoseDependencyRelation) 
			{
			}
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return multiplicity;
	} //getClientMultiplicityFromTool
	
	/// <summary>
	/// Only the sentinel check runs before the empty tool branches.
	/// </summary>
	public static void setClientMultiplicityInTool(IDependency owner, IMultiplicity multiplicity) {
		if (multiplicity == UndefinedMultiplicity)
			return;
		//endif
		
		
		
		
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //setClientMultiplicityInTool
	
	/// <summary>
	/// Like the client variant, this returns the caller's multiplicity, or null for the sentinel.
	/// </summary>
	public static IMultiplicity getSupplierMultiplicityFromTool(IDependency owner, IMultiplicity multiplicity) 
	{
		if (multiplicity == UndefinedMultiplicity)
			//{M0}
			multiplicity = null; // at this point in time, we can return a null value
		//endif
		
		if (_isRose)
		{
			if ( owner.getDesignToolObject() is RationalRose.IRoseDependencyRelation) 
			{
			}
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return multiplicity;
	} //getSupplierMultiplicityFromTool
	
	/// <summary>
	/// Only the sentinel check runs before the empty tool branches.
	/// </summary>
	public static void setSupplierMultiplicityInTool(IDependency owner, IMultiplicity multiplicity) 
	{
		if (multiplicity == UndefinedMultiplicity)
			return;
		//endif
		
		
		
		
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //setSupplierMultiplicityInTool
	
	
	/// <summary>
	/// Returns the caller's traces, or an empty set for the sentinel.
	/// </summary>
	public static ValdeLor.Collections.Set getTracesFromTool(IModelElement owner, ValdeLor.Collections.Set traces) {
		if (traces == UndefinedSet)
			//{M0}
			traces = newSet();
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return traces;
	} //getTracesFromTool
	
	/// <summary>
	/// Filters the undefined element; nothing else happens.
	/// </summary>
	public static void addTraceInTool(IModelElement owner, IModelElement trace) {
		if (trace == UndefinedModelElement)
			return;
		//endif
		
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //addTraceInTool
	
	/// <summary>
	/// Filters the undefined element; nothing else happens.
	/// </summary>
	public static void removeTraceInTool(IModelElement owner, IModelElement trace) 
	{
		if (trace == UndefinedModelElement)
			return;
		//endif
		

		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //removeTraceInTool

	/// <summary>
	/// Returns null whatever owner is passed.
	/// </summary>
	public static IAbstraction createAbstractionInTool(IAbstraction owner) {
		return null;
	} //createAbstractionInTool
	
	/// <summary>
	/// The sentinel becomes null; otherwise the caller's mapping is returned unchanged.
	/// </summary>
	public static IMappingExpression getMappingFromTool(IAbstraction owner, IMappingExpression mapping) {
		if (mapping == UndefinedMappingExpression)
			//{M0}
			mapping = null; // at this point in time, we can return a null value
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return mapping;
	} //getMappingFromTool
	
	/// <summary>
	/// Only the sentinel check runs.
	/// </summary>
	public static void setMappingInTool(IAbstraction owner, IMappingExpression mapping) {
		if (mapping == UndefinedMappingExpression)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //setMappingInTool
	
	/// <summary>
	/// Returns null whatever owner is passed.
	/// </summary>
	public static IPresentationElement createPresentationElementInTool(IPresentationElement owner) {
		return null;
	} //createPresentationElementInTool
	
	/// <summary>
	/// Returns the caller's subjects, or an empty set for the sentinel.
	/// </summary>
	public static ValdeLor.Collections.Set getSubjectsFromTool(IPresentationElement owner, ValdeLor.Collections.Set subjects) {
		if (subjects == UndefinedSet)
			//{M0}
			subjects = newSet();
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return subjects;
	} //getSubjectsFromTool
	
	/// <summary>
	/// Filters the undefined element; nothing else happens.
	/// </summary>
	public static void addSubjectInTool(IPresentationElement owner, IModelElement subject) {
		if (subject == UndefinedModelElement)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //addSubjectInTool
	
	/// <summary>
	/// Filters the undefined element; nothing else happens.
	/// </summary>
	public static void removeSubjectInTool(IPresentationElement owner, IModelElement subject) {
		if (subject == UndefinedModelElement)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //removeSubjectInTool

	/// <summary>
	/// Returns null whatever owner is passed.
	/// </summary>
	public static IUsage createUsageInTool(IUsage owner) {
		return null;
	} //createUsageInTool

	/// <summary>
	/// Returns null whatever owner is passed.
	/// </summary>
	public static IBinding createBindingInTool(IBinding owner) {
		return null;
	} //createBindingInTool
	
	/// <summary>
	/// Arguments are an ordered sequence, so the sentinel becomes newSequence() rather than a set;
	/// otherwise the caller's sequence is returned.
	/// </summary>
	public static ValdeLor.Collections.Sequence get_ArgumentsFromTool(IBinding owner, ValdeLor.Collections.Sequence arguments) 
	{
		if (arguments == UndefinedSequence)
			//{M0}
			arguments = newSequence();
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return arguments;
	} //get_ArgumentsFromTool
	
	/// <summary>
	/// Filters the undefined element; the sequence is not changed here.
	/// </summary>
	public static void addArgumentInTool(IBinding owner, IModelElement argument) {
		if (argument == UndefinedModelElement)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //addArgumentInTool
	
	/// <summary>
	/// Filters the undefined element; the sequence is not changed here.
	/// </summary>
	public static void removeArgumentInTool(IBinding owner, IModelElement argument) {
		if (argument == UndefinedModelElement)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //removeArgumentInTool
	
	/// <summary>
	/// Returns null whatever owner is passed.
	/// </summary>
	public static IComponent createComponentInTool(IComponent owner) {
		return null;
	} //createComponentInTool

	/// <summary>
	/// Returns the caller's nodes, or an empty set for the sentinel.
	/// </summary>
	public static ValdeLor.Collections.Set getDeploymentLocationsFromTool(IComponent owner, ValdeLor.Collections.Set deploymentLocations) 
	{
		if (deploymentLocations == UndefinedSet)
			//{M0}
			deploymentLocations = newSet();
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return deploymentLocations;
	} //getDeploymentLocationsFromTool
	
	/// <summary>
	/// Filters the undefined node; nothing else happens.
	/// </summary>
	public static void addDeploymentLocationInTool(IComponent owner, INode deploymentLocation) {
		if (deploymentLocation == UndefinedNode)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //addDeploymentLocationInTool
	
	/// <summary>
	/// Filters the undefined node; nothing else happens.
	/// </summary>
	public static void removeDeploymentLocationInTool(IComponent owner, INode deploymentLocation) {
		if (deploymentLocation == UndefinedNode)
			return;
		//endif

		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //removeDeploymentLocationInTool
	
	/// <summary>
	/// Component overload: returns the caller's residents, or an empty set for the sentinel.
	/// </summary>
	public static ValdeLor.Collections.Set getResidentsFromTool(IComponent owner, ValdeLor.Collections.Set residents) {
		if (residents == UndefinedSet)
			//{M0}
			residents = newSet();
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return residents;
	} //getResidentsFromTool
	
	/// <summary>
	/// Filters the undefined element; nothing else happens.
	/// </summary>
	public static void addResidentInTool(IComponent owner, IModelElement resident) {
		if (resident == UndefinedModelElement)
			return;
		//endif

		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //addResidentInTool
	
	/// <summary>
	/// Filters the undefined element; nothing else happens.
	/// </summary>
	public static void removeResidentInTool(IComponent owner, IModelElement resident) {
		if (resident == UndefinedModelElement)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif

	} //removeResidentInTool

	/// <summary>
	/// Returns null whatever owner is passed.
	/// </summary>
	public static INode createNodeInTool(INode owner) {
		return null;
	} //createNodeInTool

	/// <summary>
	/// Node overload, chosen by the INode parameter type; it returns the caller's set, or an empty
	/// set for the sentinel.
	/// </summary>
	public static ValdeLor.Collections.Set getResidentsFromTool(INode owner, ValdeLor.Collections.Set residents) 
	{
		if (residents == UndefinedSet)
			//{M0}
			residents = newSet();
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return residents;
	} //getResidentsFromTool
	
	/// <summary>
	/// The node overload checks against UndefinedComponent because node residents are components.
	/// </summary>
	public static void addResidentInTool(INode owner, IComponent resident) {
		if (resident == UndefinedComponent)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //addResidentInTool
	
	/// <summary>
	/// Filters the undefined component; nothing else happens.
	/// </summary>
	public static void removeResidentInTool(INode owner, IComponent resident) {
		if (resident == UndefinedComponent)
			return;
		//endif
		

		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //removeResidentInTool
	
	/// <summary>
	/// Returns null whatever owner is passed.
	/// </summary>
	public static IPermission createPermissionInTool(IPermission owner) {
		return null;
	} //createPermissionInTool
	
	/// <summary>
	/// Returns null whatever owner is passed.
	/// </summary>
	public static IComment createCommentInTool(IComment owner) {
		return null;
	} //createCommentInTool
	
	/// <summary>
	/// Returns null whatever owner is passed.
	/// </summary>
	public static IFlow createFlowInTool(IFlow owner) {
		return null;
	} //createFlowInTool
	
	/// <summary>
	/// Returns the caller's targets, or an empty set for the sentinel.
	/// </summary>
	public static ValdeLor.Collections.Set getTargetsFromTool(IFlow owner, ValdeLor.Collections.Set targets) {
		if (targets == UndefinedSet)
			//{M0}
			targets = newSet();
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return targets;
	} //getTargetsFromTool
	
	/// <summary>
	/// Filters the undefined element; nothing else happens.
	/// </summary>
	public static void addTargetInTool(IFlow owner, IModelElement target) {
		if (target == UndefinedModelElement)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif

	} //addTargetInTool
	
	/// <summary>
	/// Filters the undefined element; nothing else happens.
	/// </summary>
	public static void removeTargetInTool(IFlow owner, IModelElement target) {
		if (target == UndefinedModelElement)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //removeTargetInTool
	
	/// <summary>
	/// Returns the caller's sources, or an empty set for the sentinel.
	/// </summary>
	public static ValdeLor.Collections.Set getSourcesFromTool(IFlow owner, ValdeLor.Collections.Set sources) {
		if (sources == UndefinedSet)
			//{M0}
			sources = newSet();
		//endif

		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return sources;
	} //getSourcesFromTool
	
	/// <summary>
	/// Filters the undefined element; nothing else happens.
	/// </summary>
	public static void addSourceInTool(IFlow owner, IModelElement source) {
		if (source == UndefinedModelElement)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //addSourceInTool
	



	/// <summary>
	/// Filters the undefined element; nothing else happens.
	/// </summary>
	public static void removeSourceInTool(IFlow owner, IModelElement source) {
		if (source == UndefinedModelElement)
			return;
		//endif

		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif

	} //removeSourceInTool
	
	/// <summary>
	/// Returns null whatever owner is passed.
	/// </summary>
	public static IRelationship createRelationshipInTool(IRelationship owner) {
		return null;
	} //createRelationshipInTool

	/// <summary>
	/// Returns null whatever owner is passed.
	/// </summary>
	public static IElementResidence createElementResidenceInTool(IElementResidence owner) {
		return null;
	} //createElementResidenceInTool

	/// <summary>
	/// The sentinel becomes null; otherwise the caller's visibility is returned.
	/// </summary>
	public static IVisibilityKind getVisibilityFromTool(IElementResidence owner, IVisibilityKind visibility) {
		if (visibility == UndefinedVisibilityKind)
			//{M0}
			visibility = null; // at this point in time, we can return a null value
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return visibility;
	} //getVisibilityFromTool
	
	/// <summary>
	/// Only the sentinel check runs.
	/// </summary>
	public static void setVisibilityInTool(IElementResidence owner, IVisibilityKind visibility) {
		if (visibility == UndefinedVisibilityKind)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //setVisibilityInTool

	/// <summary>
	/// Returns null whatever owner is passed.
	/// </summary>
	public static IDefaultElement createDefaultElementInTool(IDefaultElement owner) {
		return null;
	} //createDefaultElementInTool
	
	/// <summary>
	/// Returns the caller's set, or an empty set for the sentinel.
	/// </summary>
	public static ValdeLor.Collections.Set getDefaultElementsFromTool(IDefaultElement owner, ValdeLor.Collections.Set defaultElements) 
	{
		if (defaultElements == UndefinedSet)
			//{M0}
			defaultElements = newSet();
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return defaultElements;
	} //getDefaultElementsFromTool
	
	/// <summary>
	/// Filters the undefined element; nothing else happens.
	/// </summary>
	public static void addDefaultElementInTool(IDefaultElement owner, IModelElement defaultElement) {
		if (defaultElement == UndefinedModelElement)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //addDefaultElementInTool
	
	/// <summary>
	/// Filters the undefined element; nothing else happens.
	/// </summary>
	public static void removeDefaultElementInTool(IDefaultElement owner, IModelElement defaultElement) {
		if (defaultElement == UndefinedModelElement)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //removeDefaultElementInTool

	/// <summary>
	/// Returns null whatever owner is passed; get_StereotypeFromTool builds stereotypes through
	/// newStereotype instead.
	/// </summary>
	public static IStereotype createStereotypeInTool(IStereotype owner) {
		return null;
	} //createStereotypeInTool
	
	/// <summary>
	/// The sentinel becomes null; the caller's icon is returned otherwise.
	/// </summary>
	public static IGeometry getIconFromTool(IStereotype owner, IGeometry icon) 
	{
		if (icon == UndefinedGeometry)
			//{M0}
			icon = null; // at this point in time, we can return a null value
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
		return icon;
	} //getIconFromTool
	
	/// <summary>
	/// Only the sentinel check runs.
	/// </summary>
	public static void setIconInTool(IStereotype owner, IGeometry icon) {
		if (icon == UndefinedGeometry)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //setIconInTool
	
	/// <summary>
	/// Unlike getTypeFromTool, the string sentinel maps to null here rather than newString(), so
	/// callers must handle a null base class.
	/// </summary>
	public static string getBaseClassFromTool(IStereotype owner, string baseClass) 
	{
		if (Object.ReferenceEquals(baseClass, UndefinedString))
			//{M0}
			baseClass = null; // at this point in time, we can return a null value
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return baseClass;
	} //getBaseClassFromTool
	
	/// <summary>
	/// Uses the same identity test against UndefinedString; equal-valued strings are not filtered.
	/// </summary>
	public static void setBaseClassInTool(IStereotype owner, string baseClass) {
		if (Object.ReferenceEquals(baseClass, UndefinedString))
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //setBaseClassInTool
	
	/// <summary>
	/// Returns the caller's elements, or an empty set for the sentinel.
	/// </summary>
	public static ValdeLor.Collections.Set getElementsFromTool(IStereotype owner, ValdeLor.Collections.Set elements) {
		if (elements == UndefinedSet)
			//{M0}
			elements = newSet();
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return elements;
	} //getElementsFromTool
	
	/// <summary>
	/// Filters the undefined element; nothing else happens.
	/// </summary>
	public static void addElementInTool(IStereotype owner, IElement element) {
		if (element == UndefinedElement)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //addElementInTool
	
	/// <summary>
	/// Filters the undefined element; nothing else happens.
	/// </summary>
	public static void removeElementInTool(IStereotype owner, IElement element) {
		if (element == UndefinedElement)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //removeElementInTool
	
	/// <summary>
	/// Returns the caller's tags, or an empty set for the sentinel.
	/// </summary>
	public static ValdeLor.Collections.Set getRequiredTagsFromTool(IStereotype owner, ValdeLor.Collections.Set requiredTags) {
		if (requiredTags == UndefinedSet)
			//{M0}
			requiredTags = newSet();
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return requiredTags;
	} //getRequiredTagsFromTool
	
	/// <summary>
	/// Filters the undefined tagged value; nothing else happens.
	/// </summary>
	public static void addRequiredTagInTool(IStereotype owner, ITaggedValue requiredTag) {
		if (requiredTag == UndefinedTaggedValue)
			//{M1}
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //addRequiredTagInTool
	
	/// <summary>
	/// Filters the undefined tagged value; nothing else happens.
	/// </summary>
	public static void removeRequiredTagInTool(IStereotype owner, ITaggedValue requiredTag) {
		if (requiredTag == UndefinedTaggedValue)
			//{M1}
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //removeRequiredTagInTool
	
	/// <summary>
	/// Returns the caller's extended elements, or an empty set for the sentinel.
	/// </summary>
	public static ValdeLor.Collections.Set getExtendedElementsFromTool(IStereotype owner, ValdeLor.Collections.Set extendedElements) {
		if (extendedElements == UndefinedSet)
			//{M0}
			extendedElements = newSet();
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return extendedElements;
	} //getExtendedElementsFromTool
	
	/// <summary>
	/// Filters the undefined element; nothing else happens.
	/// </summary>
	public static void addExtendedElementInTool(IStereotype owner, IModelElement extendedElement) {
		if (extendedElement == UndefinedModelElement)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //addExtendedElementInTool
	
	/// <summary>
	/// Filters the undefined element; nothing else happens.
	/// </summary>
	public static void removeExtendedElementInTool(IStereotype owner, IModelElement extendedElement) {
		if (extendedElement == UndefinedModelElement)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //removeExtendedElementInTool
	
	/// <summary>
	/// This stereotype-level getter reads nothing from Rose, unlike
	/// get_StereotypeConstraintsFromTool; it only normalizes the sentinel.
	/// </summary>
	public static ValdeLor.Collections.Set getConstraintsFromTool(IStereotype owner, ValdeLor.Collections.Set constraints) {
		if (constraints == UndefinedSet)
			//{M0}
			constraints = newSet();
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return constraints;
	} //getConstraintsFromTool
	
	/// <summary>
	/// Filters the undefined constraint; nothing else happens.
	/// </summary>
	public static void addConstraintInTool(IStereotype owner, IConstraint constraint) 
	{
		if (constraint == UndefinedConstraint)
			//{M1}
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //addConstraintInTool
	
	/// <summary>
	/// Filters the undefined constraint; nothing else happens.
	/// </summary>
	public static void removeConstraintInTool(IStereotype owner, IConstraint constraint) {
		if (constraint == UndefinedConstraint)
			//{M1}
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //removeConstraintInTool

	/// <summary>
	/// Returns null whatever owner is passed.
	/// </summary>
	public static ITaggedValue createTaggedValueInTool(ITaggedValue owner) {
		return null;
	} //createTaggedValueInTool
	
	/// <summary>
	/// The identity-matched string sentinel becomes null; any other tag is returned unchanged.
	/// </summary>
	public static string getTagFromTool(ITaggedValue owner, string tag) {
		if (Object.ReferenceEquals(tag, UndefinedString))
			//{M0}
			tag = null; // at this point in time, we can return a null value
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return tag;
	} //getTagFromTool
	
	/// <summary>
	/// Only the identity sentinel check runs.
	/// </summary>
	public static void setTagInTool(ITaggedValue owner, string tag) {
		if (Object.ReferenceEquals(tag, UndefinedString))
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //setTagInTool
	
	/// <summary>
	/// Same null mapping as getTagFromTool, applied to the tagged value's text.
	/// </summary>
	public static string get_ValueFromTool(ITaggedValue owner, string value) 
	{
		if (Object.ReferenceEquals(value, UndefinedString))
			//{M0}
			value = null; // at this point in time, we can return a null value
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return value;
	} //get_ValueFromTool
	
	/// <summary>
	/// Only the identity sentinel check runs.
	/// </summary>
	public static void setValueInTool(ITaggedValue owner, string value) {
		if (Object.ReferenceEquals(value, UndefinedString))
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //setValueInTool
	
	/// <summary>
	/// The sentinel becomes null; otherwise the caller's element is returned.
	/// </summary>
	public static IModelElement getModelElementFromTool(ITaggedValue owner, IModelElement modelElement) {
		if (modelElement == UndefinedModelElement)
			//{M0}
			modelElement = null; // at this point in time, we can return a null value
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return modelElement;
	} //getModelElementFromTool
	
	/// <summary>
	/// Only the sentinel check runs.
	/// </summary>
	public static void setModelElementInTool(ITaggedValue owner, IModelElement modelElement) {
		if (modelElement == UndefinedModelElement)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //setModelElementInTool
	
	/// <summary>
	/// The sentinel becomes null; otherwise the caller's element is returned.
	/// </summary>
	public static IElement getElementFromTool(ITaggedValue owner, IElement element) {
		if (element == UndefinedElement)
			//{M0}
			element = null; // at this point in time, we can return a null value
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return element;
	} //getElementFromTool
	
	/// <summary>
	/// Only the sentinel check runs.
	/// </summary>
	public static void setElementInTool(ITaggedValue owner, IElement element) {
		if (element == UndefinedElement)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //setElementInTool
	
	/// <summary>
	/// The tagged-value overload, chosen by the ITaggedValue parameter type, does no name lookup in
	/// Rose; it returns the caller's stereotype, or null for the sentinel.
	/// </summary>
	public static IStereotype get_StereotypeFromTool(ITaggedValue owner, IStereotype stereotype) 
	{
		if (stereotype == UndefinedStereotype)
			//{M0}
			stereotype = null; // at this point in time, we can return a null value
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
		
		return stereotype;
	} //get_StereotypeFromTool
	
	/// <summary>
	/// Only the sentinel check runs.
	/// </summary>
	public static void setStereotypeInTool(ITaggedValue owner, IStereotype stereotype) {
		if (stereotype == UndefinedStereotype)
			return;
		//endif
		
		if (_isRose)
		{
		}
		else if (_isMatlab)
		{
		}
		//endif
	} //setStereotypeInTool
	
	/// <summary>
	/// Returns null whatever owner is passed.
	/// </summary>
	public static ITraceDependency createTraceDependencyInTool(ITraceDependency owner) {
		return null;
	} //createTraceDependencyInTool
} 
}
