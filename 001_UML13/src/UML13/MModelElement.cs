/*
 * Holds one model element's attributes and its links to other elements. It keeps the links
 * consistent with those elements and with an external tool object reached through MFactory. Every
 * field starts as a shared sentinel from MBase. The first get replaces that sentinel with a
 * default, or with the tool's value when _toolObject is set, so data loads one field at a time on
 * demand. Each accessor first checks security, deletion, ambiguity and monitoring. Link changes
 * then pass vetoChange, update the field, call the other element so both ends agree, and are
 * mirrored into the tool.
 */
using System;
namespace UML13
{
	
	
	// CLASS: UML13/MModelElement
	public class MModelElement:MElement, UML13.IModelElement
	{
		// ATTRIBUTE INSTANCE VARIABLES
		public System.String _documentation;
		/// <summary>
		/// Kept boxed as java.lang.Double so that reference equality with MBase.UndefinedDouble can
		/// mark the value as not yet loaded; getReliability unboxes it with doubleValue before
		/// returning.
		/// </summary>
		public java.lang.Double _reliability;
		/// <summary>
		/// Boxed like _reliability; MBase.UndefinedBoolean marks it as unloaded, and getIsDerived
		/// replaces it with false or with the tool's value on the first read.
		/// </summary>
		public java.lang.Boolean _isDerived;
		
		// REFERENCE INSTANCE VARIABLES
		public ValdeLor.Collections.Set _packages;
		/// <summary>
		/// Each Set field starts as the shared MBase.UndefinedSet object, not as a set of its own.
		/// Code must load a field through its getter before changing it, and every set, add and
		/// remove method below performs that load itself when it finds the sentinel.
		/// </summary>
		public ValdeLor.Collections.Set _templateParameters;
		/// <summary>
		/// Single-valued end of the template link; setTemplate pairs it with the other element's
		/// _templateParameters, and removeTemplateParameter reads this field directly on the
		/// parameter after a cast to MModelElement.
		/// </summary>
		public UML13.IModelElement _template;
		public ValdeLor.Collections.Set _presentations;
		/// <summary>
		/// After loading, null means no stereotype, while the MBase.UndefinedStereotype object
		/// means the tool has not been asked yet; code that reads this field directly must tell the
		/// two apart.
		/// </summary>
		public UML13.IStereotype _stereotype;
		public ValdeLor.Collections.Set _clientDependencies;
		/// <summary>
		/// Owning namespace. getQualifiedName asks it for its own qualified name, and setNamespace
		/// moves this element between the old and the new namespace's owned elements.
		/// </summary>
		public UML13.INamespace _namespace;
		public ValdeLor.Collections.Set _behaviors;
		public ValdeLor.Collections.Set _collaborations;
		public ValdeLor.Collections.Set _implementationLocations;
		public ValdeLor.Collections.Set _supplierDependencies;
		public ValdeLor.Collections.Set _classifierRoles;
		public ValdeLor.Collections.Set _sourceFlows;
		/// <summary>
		/// As with the other single references, a stored null is a real loaded value, while
		/// MBase.UndefinedDefaultElement means the value has not been fetched yet.
		/// </summary>
		public UML13.IDefaultElement _defaultElement;
		public ValdeLor.Collections.Set _targetFlows;
		public ValdeLor.Collections.Set _partitions;
		public ValdeLor.Collections.Set _stereotypeConstraints;
		/// <summary>
		/// Binding in which this element takes part as an argument; setBinding calls removeArgument
		/// on the old binding and addArgument on the new one.
		/// </summary>
		public UML13.IBinding _binding;
		/// <summary>
		/// The only field that each constructor sets to a fresh set from MFactory.newSet instead of
		/// a shared sentinel, so every instance owns its own set from the start.
		/// </summary>
		public ValdeLor.Collections.Set _supplierDependenciesFromTool;
		
		// CONSTRUCTORS
		public MModelElement(System.String name) : base()
		{
			// The base constructor has already run. Each attribute and reference is now marked
			// unloaded with its MBase sentinel, so its first getter call decides the real value.
			_documentation = UML13.MBase.UndefinedString;
			_reliability = UML13.MBase.UndefinedDouble;
			_isDerived = UML13.MBase.UndefinedBoolean;
			_packages = UML13.MBase.UndefinedSet;
			_templateParameters = UML13.MBase.UndefinedSet;
			_template = UML13.MBase.UndefinedModelElement;
			_presentations = UML13.MBase.UndefinedSet;
			_stereotype = UML13.MBase.UndefinedStereotype;
			_clientDependencies = UML13.MBase.UndefinedSet;
			_namespace = UML13.MBase.UndefinedNamespace;
			_behaviors = UML13.MBase.UndefinedSet;
			_collaborations = UML13.MBase.UndefinedSet;
			_implementationLocations = UML13.MBase.UndefinedSet;
			_supplierDependencies = UML13.MBase.UndefinedSet;
			_classifierRoles = UML13.MBase.UndefinedSet;
			_sourceFlows = UML13.MBase.UndefinedSet;
			_defaultElement = UML13.MBase.UndefinedDefaultElement;
			_targetFlows = UML13.MBase.UndefinedSet;
			_partitions = UML13.MBase.UndefinedSet;
			_stereotypeConstraints = UML13.MBase.UndefinedSet;
			_binding = UML13.MBase.UndefinedBinding;
			_supplierDependenciesFromTool = UML13.MFactory.newSet();
			// The name goes straight into the inherited _name field, not through a setter, so no
			// guards, veto or tool update run for it.
			_name = name;
		}
		
		/// <summary>
		/// Hands toolObject to MElement's constructor and, unlike the name constructor, sets no
		/// name. Nothing is read from the tool here; each field waits at its sentinel until its
		/// getter consults a non-null _toolObject.
		/// </summary>
		public MModelElement(System.Object toolObject):base(toolObject)
		{
			_documentation = UML13.MBase.UndefinedString;
			_reliability = UML13.MBase.UndefinedDouble;
			_isDerived = UML13.MBase.UndefinedBoolean;
			_packages = UML13.MBase.UndefinedSet;
			_templateParameters = UML13.MBase.UndefinedSet;
			_template = UML13.MBase.UndefinedModelElement;
			_presentations = UML13.MBase.UndefinedSet;
			_stereotype = UML13.MBase.UndefinedStereotype;
			_clientDependencies = UML13.MBase.UndefinedSet;
			_namespace = UML13.MBase.UndefinedNamespace;
			_behaviors = UML13.MBase.UndefinedSet;
			_collaborations = UML13.MBase.UndefinedSet;
			_implementationLocations = UML13.MBase.UndefinedSet;
			_supplierDependencies = UML13.MBase.UndefinedSet;
			_classifierRoles = UML13.MBase.UndefinedSet;
			_sourceFlows = UML13.MBase.UndefinedSet;
			_defaultElement = UML13.MBase.UndefinedDefaultElement;
			_targetFlows = UML13.MBase.UndefinedSet;
			_partitions = UML13.MBase.UndefinedSet;
			_stereotypeConstraints = UML13.MBase.UndefinedSet;
			_binding = UML13.MBase.UndefinedBinding;
			_supplierDependenciesFromTool = UML13.MFactory.newSet();
		}
		
		/// <summary>
		/// Parameterless form with the same sentinel setup; neither a name nor a tool object is
		/// supplied.
		/// </summary>
		public MModelElement():base()
		{
			_documentation = UML13.MBase.UndefinedString;
			_reliability = UML13.MBase.UndefinedDouble;
			_isDerived = UML13.MBase.UndefinedBoolean;
			_packages = UML13.MBase.UndefinedSet;
			_templateParameters = UML13.MBase.UndefinedSet;
			_template = UML13.MBase.UndefinedModelElement;
			_presentations = UML13.MBase.UndefinedSet;
			_stereotype = UML13.MBase.UndefinedStereotype;
			_clientDependencies = UML13.MBase.UndefinedSet;
			_namespace = UML13.MBase.UndefinedNamespace;
			_behaviors = UML13.MBase.UndefinedSet;
			_collaborations = UML13.MBase.UndefinedSet;
			_implementationLocations = UML13.MBase.UndefinedSet;
			_supplierDependencies = UML13.MBase.UndefinedSet;
			_classifierRoles = UML13.MBase.UndefinedSet;
			_sourceFlows = UML13.MBase.UndefinedSet;
			_defaultElement = UML13.MBase.UndefinedDefaultElement;
			_targetFlows = UML13.MBase.UndefinedSet;
			_partitions = UML13.MBase.UndefinedSet;
			_stereotypeConstraints = UML13.MBase.UndefinedSet;
			_binding = UML13.MBase.UndefinedBinding;
			_supplierDependenciesFromTool = UML13.MFactory.newSet();
		}
		
		// OPERATIONS
		public override System.String getQualifiedName()
		{
			// Builds the name from the namespace's own qualified name plus "::" plus this
			// element's name. If the namespace reports Model::Sales and this element is named
			// Order, the result is Model::Sales::Order. With no namespace, only the element's own
			// name is returned.
			System.Text.StringBuilder qualifiedName = new System.Text.StringBuilder();
			// getNamespace runs its guards and may trigger the lazy tool load on the first call,
			// so computing a qualified name can throw for a deleted element.
			if (getNamespace() != null)
			{
				qualifiedName.Append(getNamespace().getQualifiedName());
				qualifiedName.Append("::");
			}
			
			// Only an exact empty name is shown as <unnamed>; an element without a name inside
			// Model therefore yields Model::<unnamed>.
			if (System.Object.Equals(getName(), ""))
				qualifiedName.Append("<unnamed>");
			else
				qualifiedName.Append(getName());
			
			// The text is stored in the inherited _qualifiedName field, but it is rebuilt on every
			// call, so it always follows the current namespace chain.
			_qualifiedName = qualifiedName.ToString();
			return _qualifiedName;
		}
		public virtual System.String getDocumentation()
		{
			
			// Guards run in the same order in every accessor: security, deletion, ambiguity, then
			// monitor. When _debugSecurityEnabled is off, short-circuit evaluation means
			// _winSecurityMgr is never consulted.
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "getDocumentation");
			// A deleted element throws WinDeletionException before any field is read or loaded, so
			// nothing further happens on it.
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "getDocumentation");
			
			// With ambiguity tracking on, an ambiguity recorded for the field stops the read with
			// an AmbiguityException carrying that ambiguity instead of returning a value.
			if (MElement._ambiguityEnabled && getAmbiguity("_documentation") != null)
				throw new AmbiguityException("documentation", getAmbiguity("_documentation"));
			
			// The monitor receives the raw field, which on a first read is still the
			// UndefinedString sentinel rather than the loaded text.
			if (MElement._monitorEnabled)
				monitor("getDocumentation", "documentation", this._documentation);
			
			
			// The comparison is by reference, so only the sentinel object itself counts as
			// unloaded; once loaded, later calls return the stored text without asking the tool
			// again.
			if (!System.Object.ReferenceEquals(this._documentation, UML13.MBase.UndefinedString))
				return this._documentation;
			
			// Without a tool object the documentation becomes an empty string. With one,
			// getDocumentationFromTool receives that empty default, and its answer replaces the
			// value.
			this._documentation = UML13.MFactory.newString(UML13.MFactory.newString(""));
			if (this._toolObject != null)
				this._documentation = UML13.MFactory.newString(UML13.MFactory.getDocumentationFromTool(this, this._documentation));
			
			return this._documentation;
		}
		
		public virtual void  setDocumentation(System.String documentation)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "setDocumentation");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "setDocumentation");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_documentation") != null)
				throw new AmbiguityException("documentation", getAmbiguity("_documentation"));
			
			if (MElement._monitorEnabled)
				monitor("setDocumentation", "documentation", this._documentation);
			
			
			// The current value is loaded first, so vetoChange compares the new text against the
			// real old value instead of the sentinel.
			if (System.Object.ReferenceEquals(this._documentation, UML13.MBase.UndefinedString))
				getDocumentation();
			
			// vetoChange receives the old value, the new value and the field name; a true result
			// drops the change silently, without an exception.
			if (vetoChange(this._documentation, documentation, "documentation"))
				return ;
			
			
			// Only the local field changes. Unlike the reference setters, this one makes no
			// createModelElementInTool call and no tool update.
			this._documentation = UML13.MFactory.newString(documentation);
		}
		
		public virtual System.Double getReliability()
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "getReliability");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "getReliability");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_reliability") != null)
				throw new AmbiguityException("reliability", getAmbiguity("_reliability"));
			
			if (MElement._monitorEnabled)
				monitor("getReliability", "reliability", this._reliability);
			
			
			// Returns the unboxed System.Double; after the first load no further tool calls are
			// made for this field.
			if (!System.Object.ReferenceEquals(this._reliability, UML13.MBase.UndefinedDouble))
				return this._reliability.doubleValue();
			
			// Reliability defaults to 0.0 without a tool object. Otherwise getReliabilityFromTool
			// receives that default, and its result is wrapped again through newDouble.
			this._reliability = UML13.MFactory.newDouble(UML13.MFactory.newDouble(0.0));
			if (this._toolObject != null)
				this._reliability = UML13.MFactory.newDouble(UML13.MFactory.getReliabilityFromTool(this, this._reliability));
			
			return this._reliability.doubleValue();
		}
		
		public virtual void  setReliability(System.Double reliability)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "setReliability");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "setReliability");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_reliability") != null)
				throw new AmbiguityException("reliability", getAmbiguity("_reliability"));
			
			if (MElement._monitorEnabled)
				monitor("setReliability", "reliability", this._reliability);
			
			
			// As in setDocumentation, loading happens before the veto check, so the veto sees the
			// tool's value rather than the sentinel.
			if (System.Object.ReferenceEquals(this._reliability, UML13.MBase.UndefinedDouble))
				getReliability();
			
			if (vetoChange(this._reliability, reliability, "reliability"))
				return ;
			
			
			// The System.Double argument is boxed through MFactory.newDouble; nothing is created
			// or updated in the tool by this setter.
			this._reliability = UML13.MFactory.newDouble(reliability);
		}
		
		public virtual System.Boolean getIsDerived()
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "getIsDerived");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "getIsDerived");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_isDerived") != null)
				throw new AmbiguityException("isDerived", getAmbiguity("_isDerived"));
			
			if (MElement._monitorEnabled)
				monitor("getIsDerived", "isDerived", this._isDerived);
			
			
			// Any loaded value, true or false, is returned from the field; only the
			// UndefinedBoolean object leads to a load.
			if (!System.Object.ReferenceEquals(this._isDerived, UML13.MBase.UndefinedBoolean))
				return this._isDerived.booleanValue();
			
			// Defaults to false when there is no tool object; a tool object can supply a different
			// value through getIsDerivedFromTool.
			this._isDerived = UML13.MFactory.newBoolean(UML13.MFactory.newBoolean(false));
			if (this._toolObject != null)
				this._isDerived = UML13.MFactory.newBoolean(UML13.MFactory.getIsDerivedFromTool(this, this._isDerived));
			
			return this._isDerived.booleanValue();
		}
		
		public virtual void  setIsDerived(System.Boolean isDerived)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "setIsDerived");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "setIsDerived");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_isDerived") != null)
				throw new AmbiguityException("isDerived", getAmbiguity("_isDerived"));
			
			if (MElement._monitorEnabled)
				monitor("setIsDerived", "isDerived", this._isDerived);
			
			
			// Forces the lazy load so that vetoChange below receives an actual boolean rather than
			// the sentinel.
			if (System.Object.ReferenceEquals(this._isDerived, UML13.MBase.UndefinedBoolean))
				getIsDerived();
			
			if (vetoChange(this._isDerived, isDerived, "isDerived"))
				return ;
			
			
			// The plain bool is boxed through MFactory.newBoolean before storing; the tool is not
			// told about the change here.
			this._isDerived = UML13.MFactory.newBoolean(isDerived);
		}
		
		public virtual ValdeLor.Collections.Set getPackages()
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "getPackages");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "getPackages");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_packages") != null)
				throw new AmbiguityException("packages", getAmbiguity("_packages"));
			
			if (MElement._monitorEnabled)
				monitor("getPackages", "packages", this._packages);
			
			
			// Once loaded, the same set object is returned on every call. Callers that change it
			// directly bypass the veto, the reciprocal update and the tool mirroring that
			// addPackage and removePackage perform.
			if (!System.Object.ReferenceEquals(this._packages, UML13.MBase.UndefinedSet))
				return this._packages;
			
			// The field switches from the sentinel to an empty set before the tool is asked, so
			// the nested setPackages call finds it loaded and does not call back into getPackages.
			this._packages = UML13.MFactory.newSet();
			// Tool packages are applied through setPackages, not by assignment, so each one passes
			// through addPackage. A tool result of {P1, P2} against the empty set gives two
			// addPackage calls, each running addImportedElement on the package and
			// addPackageInTool.
			if (this._toolObject != null)
				setPackages(UML13.MFactory.getPackagesFromTool(this, this._packages));
			
			return _packages;
		}
		
		public virtual void  setPackages(ValdeLor.Collections.Set packages)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "setPackages");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "setPackages");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_packages") != null)
				throw new AmbiguityException("packages", getAmbiguity("_packages"));
			
			if (MElement._monitorEnabled)
				monitor("setPackages", "packages", this._packages);
			
			
			// Loads the current set so the difference below is taken against real content and not
			// against the sentinel.
			if (System.Object.ReferenceEquals(this._packages, UML13.MBase.UndefinedSet))
				getPackages();
			
			// A null argument is treated as the empty set, which removes every package currently
			// held.
			if (System.Object.Equals(packages, null))
				packages = UML13.MFactory.newSet();
			
			// Only the difference is applied. With current {A, B} and new {B, C}, remove is {A};
			// after A is removed, add is {C}. B is left untouched, and no calls are made for it.
			ValdeLor.Collections.Set remove = this._packages.Minus(packages);
			ValdeLor.Collections.Iterator removeIt = remove.Iterator();
			for (int i = 0; removeIt.hasNext(); i++)
				removePackage((UML13.IPackage) removeIt.next());
			
			// Computed after the removals have changed _packages; an element in both sets is
			// excluded whether it is compared before or after.
			ValdeLor.Collections.Set add = packages.Minus(this._packages);
			ValdeLor.Collections.Iterator addIt = add.Iterator();
			for (int i = 0; addIt.hasNext(); i++)
				addPackage((UML13.IPackage) addIt.next());
		}
		
		public virtual void  addPackage(UML13.IPackage aPackage)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "addPackage");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "addPackage");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_packages") != null)
				throw new AmbiguityException("packages", getAmbiguity("_packages"));
			
			if (MElement._monitorEnabled)
				monitor("addPackage", "packages", this._packages);
			
			
			// The veto check runs before the set is loaded, so it receives the current field,
			// possibly the sentinel, and the package being added; a true result makes the add a
			// no-op.
			if (vetoChange(this._packages, aPackage, "packages"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._packages, UML13.MBase.UndefinedSet))
				getPackages();
			
			// A null package is still inserted and still passed to addPackageInTool; only the call
			// back on the package itself is skipped.
			this._packages.Insert(aPackage);
			// The package records this element as imported, so both ends of the link list each
			// other.
			if (aPackage != null)
				aPackage.addImportedElement(this);
			
			// An element with no tool object is first created in the tool. The next check runs
			// afterwards, so if that creation gives this element a tool object, the add is
			// mirrored in the same call.
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			if (this._toolObject != null)
				UML13.MFactory.addPackageInTool(this, aPackage);
		}
		
		public virtual void  removePackage(UML13.IPackage aPackage)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "removePackage");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "removePackage");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_packages") != null)
				throw new AmbiguityException("packages", getAmbiguity("_packages"));
			
			if (MElement._monitorEnabled)
				monitor("removePackage", "packages", this._packages);
			
			
			// For removals the item is passed to vetoChange first and the current set second, the
			// opposite order to the add methods.
			if (vetoChange(aPackage, this._packages, "packages"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._packages, UML13.MBase.UndefinedSet))
				getPackages();
			
			// The reciprocal removeImportedElement and the tool removal call follow
			// unconditionally apart from the null check, even if the package was not in the set.
			this._packages.Remove(aPackage);
			if (aPackage != null)
				aPackage.removeImportedElement(this);
			
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			if (this._toolObject != null)
				UML13.MFactory.removePackageInTool(this, aPackage);
		}
		
		public virtual ValdeLor.Collections.Set getTemplateParameters()
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "getTemplateParameters");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "getTemplateParameters");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_templateParameters") != null)
				throw new AmbiguityException("templateParameters", getAmbiguity("_templateParameters"));
			
			if (MElement._monitorEnabled)
				monitor("getTemplateParameters", "templateParameters", this._templateParameters);
			
			
			// A loaded set is handed back as is; an empty set is a loaded answer and does not
			// trigger another tool query.
			if (!System.Object.ReferenceEquals(this._templateParameters, UML13.MBase.UndefinedSet))
				return this._templateParameters;
			
			// Same lazy pattern as getPackages. Tool values are added one at a time through
			// addTemplateParameter, which also makes each parameter name this element as its
			// template.
			this._templateParameters = UML13.MFactory.newSet();
			if (this._toolObject != null)
				setTemplateParameters(UML13.MFactory.getTemplateParametersFromTool(this, this._templateParameters));
			
			return _templateParameters;
		}
		
		public virtual void  setTemplateParameters(ValdeLor.Collections.Set templateParameters)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "setTemplateParameters");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "setTemplateParameters");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_templateParameters") != null)
				throw new AmbiguityException("templateParameters", getAmbiguity("_templateParameters"));
			
			if (MElement._monitorEnabled)
				monitor("setTemplateParameters", "templateParameters", this._templateParameters);
			
			
			if (System.Object.ReferenceEquals(this._templateParameters, UML13.MBase.UndefinedSet))
				getTemplateParameters();
			
			// Passing null clears all template parameters. Each removed parameter has its template
			// reset only if that template still refers to this element.
			if (System.Object.Equals(templateParameters, null))
				templateParameters = UML13.MFactory.newSet();
			
			ValdeLor.Collections.Set remove = this._templateParameters.Minus(templateParameters);
			ValdeLor.Collections.Iterator removeIt = remove.Iterator();
			for (int i = 0; removeIt.hasNext(); i++)
				removeTemplateParameter((UML13.IModelElement) removeIt.next());
			
			ValdeLor.Collections.Set add = templateParameters.Minus(this._templateParameters);
			ValdeLor.Collections.Iterator addIt = add.Iterator();
			for (int i = 0; addIt.hasNext(); i++)
				addTemplateParameter((UML13.IModelElement) addIt.next());
		}
		
		public virtual void  addTemplateParameter(UML13.IModelElement templateParameter)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "addTemplateParameter");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "addTemplateParameter");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_templateParameters") != null)
				throw new AmbiguityException("templateParameters", getAmbiguity("_templateParameters"));
			
			if (MElement._monitorEnabled)
				monitor("addTemplateParameter", "templateParameters", this._templateParameters);
			
			
			// The veto can stop the add before the parameter's own template is touched, so a
			// vetoed call leaves both elements unchanged.
			if (vetoChange(this._templateParameters, templateParameter, "templateParameters"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._templateParameters, UML13.MBase.UndefinedSet))
				getTemplateParameters();
			
			this._templateParameters.Insert(templateParameter);
			// The other end is single-valued, so setTemplate(this) also moves the parameter away
			// from any template it pointed at before.
			if (templateParameter != null)
				templateParameter.setTemplate(this);
			
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			if (this._toolObject != null)
				UML13.MFactory.addTemplateParameterInTool(this, templateParameter);
		}
		
		public virtual void  removeTemplateParameter(UML13.IModelElement templateParameter)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "removeTemplateParameter");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "removeTemplateParameter");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_templateParameters") != null)
				throw new AmbiguityException("templateParameters", getAmbiguity("_templateParameters"));
			
			if (MElement._monitorEnabled)
				monitor("removeTemplateParameter", "templateParameters", this._templateParameters);
			
			
			// Vetoed with the parameter first and the set second; a true result leaves both the
			// set and the parameter's template alone.
			if (vetoChange(templateParameter, this._templateParameters, "templateParameters"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._templateParameters, UML13.MBase.UndefinedSet))
				getTemplateParameters();
			
			this._templateParameters.Remove(templateParameter);
			// Clears the parameter's template only when its _template field is exactly this
			// element; a parameter already moved to another template keeps that link. Because of
			// the cast, a non-null argument must be an MModelElement or a subclass, otherwise an
			// InvalidCastException is thrown.
			if ((templateParameter != null) && ((MModelElement) templateParameter)._template != null && System.Object.ReferenceEquals(((MModelElement) templateParameter)._template, this))
				templateParameter.setTemplate(null);
			
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			if (this._toolObject != null)
				UML13.MFactory.removeTemplateParameterInTool(this, templateParameter);
		}
		
		public virtual UML13.IModelElement getTemplate()
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "getTemplate");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "getTemplate");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_template") != null)
				throw new AmbiguityException("template", getAmbiguity("_template"));
			
			if (MElement._monitorEnabled)
				monitor("getTemplate", "template", this._template);
			
			
			// A loaded null is a valid answer meaning no template; only the UndefinedModelElement
			// sentinel leads to loading.
			if (!System.Object.ReferenceEquals(this._template, UML13.MBase.UndefinedModelElement))
				return this._template;
			
			// Set to null before asking the tool, so setTemplate below sees a loaded field whose
			// old value is null and has no previous template to detach from.
			this._template = null;
			if (this._toolObject != null)
				setTemplate(UML13.MFactory.getTemplateFromTool(this, this._template));
			
			return _template;
		}
		
		public virtual void  setTemplate(UML13.IModelElement template)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "setTemplate");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "setTemplate");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_template") != null)
				throw new AmbiguityException("template", getAmbiguity("_template"));
			
			if (MElement._monitorEnabled)
				monitor("setTemplate", "template", this._template);
			
			
			// For single references vetoChange gets the old value and then the new one. It runs
			// before the field is loaded, so the old value it sees may still be the sentinel.
			if (vetoChange(this._template, template, "template"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._template, UML13.MBase.UndefinedModelElement))
				getTemplate();
			
			// The old template is saved, and the field is assigned before that template is told.
			// If the old template uses this class's removeTemplateParameter, it then finds this
			// element's _template no longer pointing at it and does not call setTemplate(null)
			// back.
			UML13.IModelElement oldValue = this._template;
			this._template = template;
			if (oldValue != null)
				oldValue.removeTemplateParameter(this);
			
			// The new template adds this element to its template parameters, so both ends agree on
			// the link.
			if (template != null)
				template.addTemplateParameter(this);
			
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			// The tool receives the field after the change, which is null when the template has
			// been cleared.
			if (this._toolObject != null)
				UML13.MFactory.setTemplateInTool(this, this._template);
		}
		
		public virtual ValdeLor.Collections.Set getPresentations()
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "getPresentations");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "getPresentations");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_presentations") != null)
				throw new AmbiguityException("presentations", getAmbiguity("_presentations"));
			
			if (MElement._monitorEnabled)
				monitor("getPresentations", "presentations", this._presentations);
			
			
			// Later reads return this same set object; only the first read can reach the tool.
			if (!System.Object.ReferenceEquals(this._presentations, UML13.MBase.UndefinedSet))
				return this._presentations;
			
			// Tool presentations are fed through addPresentation, so each one also gets this
			// element added as a subject and is written back through addPresentationInTool.
			this._presentations = UML13.MFactory.newSet();
			if (this._toolObject != null)
				setPresentations(UML13.MFactory.getPresentationsFromTool(this, this._presentations));
			
			return _presentations;
		}
		
		public virtual void  setPresentations(ValdeLor.Collections.Set presentations)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "setPresentations");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "setPresentations");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_presentations") != null)
				throw new AmbiguityException("presentations", getAmbiguity("_presentations"));
			
			if (MElement._monitorEnabled)
				monitor("setPresentations", "presentations", this._presentations);
			
			
			if (System.Object.ReferenceEquals(this._presentations, UML13.MBase.UndefinedSet))
				getPresentations();
			
			if (System.Object.Equals(presentations, null))
				presentations = UML13.MFactory.newSet();
			
			// Presentations missing from the new set are removed before new ones are added, so a
			// presentation present in both keeps its subject link without being detached and
			// reattached.
			ValdeLor.Collections.Set remove = this._presentations.Minus(presentations);
			ValdeLor.Collections.Iterator removeIt = remove.Iterator();
			for (int i = 0; removeIt.hasNext(); i++)
				removePresentation((UML13.IPresentationElement) removeIt.next());
			
			ValdeLor.Collections.Set add = presentations.Minus(this._presentations);
			ValdeLor.Collections.Iterator addIt = add.Iterator();
			for (int i = 0; addIt.hasNext(); i++)
				addPresentation((UML13.IPresentationElement) addIt.next());
		}
		
		public virtual void  addPresentation(UML13.IPresentationElement presentation)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "addPresentation");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "addPresentation");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_presentations") != null)
				throw new AmbiguityException("presentations", getAmbiguity("_presentations"));
			
			if (MElement._monitorEnabled)
				monitor("addPresentation", "presentations", this._presentations);
			
			
			// The veto receives the current set and the new presentation; nothing, including the
			// subject link, changes when it returns true.
			if (vetoChange(this._presentations, presentation, "presentations"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._presentations, UML13.MBase.UndefinedSet))
				getPresentations();
			
			this._presentations.Insert(presentation);
			// addSubject on the presentation records this element among its subjects, the other
			// end of this link.
			if (presentation != null)
				presentation.addSubject(this);
			
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			if (this._toolObject != null)
				UML13.MFactory.addPresentationInTool(this, presentation);
		}
		
		public virtual void  removePresentation(UML13.IPresentationElement presentation)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "removePresentation");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "removePresentation");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_presentations") != null)
				throw new AmbiguityException("presentations", getAmbiguity("_presentations"));
			
			if (MElement._monitorEnabled)
				monitor("removePresentation", "presentations", this._presentations);
			
			
			if (vetoChange(presentation, this._presentations, "presentations"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._presentations, UML13.MBase.UndefinedSet))
				getPresentations();
			
			this._presentations.Remove(presentation);
			// removeSubject is called on the presentation whether or not it was in this element's
			// set.
			if (presentation != null)
				presentation.removeSubject(this);
			
			// Even a removal creates the element in the tool when it has no tool object yet,
			// before the removal is mirrored.
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			if (this._toolObject != null)
				UML13.MFactory.removePresentationInTool(this, presentation);
		}
		
		public virtual UML13.IStereotype getStereotype()
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "getStereotype");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "getStereotype");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_stereotype") != null)
				throw new AmbiguityException("stereotype", getAmbiguity("_stereotype"));
			
			if (MElement._monitorEnabled)
				monitor("getStereotype", "stereotype", this._stereotype);
			
			
			// Returns the loaded value, including a loaded null, without any tool access.
			if (!System.Object.ReferenceEquals(this._stereotype, UML13.MBase.UndefinedStereotype))
				return this._stereotype;
			
			// Null is the default without a tool object. With one, get_StereotypeFromTool receives
			// null, and its answer goes through setStereotype, so the stereotype also lists this
			// element as extended.
			this._stereotype = null;
			if (this._toolObject != null)
				setStereotype(UML13.MFactory.get_StereotypeFromTool(this, this._stereotype));
			
			return _stereotype;
		}
		
		public virtual void  setStereotype(UML13.IStereotype stereotype)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "setStereotype");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "setStereotype");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_stereotype") != null)
				throw new AmbiguityException("stereotype", getAmbiguity("_stereotype"));
			
			if (MElement._monitorEnabled)
				monitor("setStereotype", "stereotype", this._stereotype);
			
			
			// A vetoed change leaves the old stereotype's extended elements untouched, because the
			// veto runs before any field is assigned.
			if (vetoChange(this._stereotype, stereotype, "stereotype"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._stereotype, UML13.MBase.UndefinedStereotype))
				getStereotype();
			
			// The old stereotype is kept so it can drop this element. Moving from S1 to S2 calls
			// S1.removeExtendedElement(this), then S2.addExtendedElement(this).
			UML13.IStereotype oldValue = this._stereotype;
			this._stereotype = stereotype;
			if (oldValue != null)
				oldValue.removeExtendedElement(this);
			
			if (stereotype != null)
				stereotype.addExtendedElement(this);
			
			// Clearing the stereotype with null still creates the element in the tool when needed
			// and then sends null to setStereotypeInTool.
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			if (this._toolObject != null)
				UML13.MFactory.setStereotypeInTool(this, this._stereotype);
		}
		
		public virtual ValdeLor.Collections.Set getClientDependencies()
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "getClientDependencies");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "getClientDependencies");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_clientDependencies") != null)
				throw new AmbiguityException("clientDependencies", getAmbiguity("_clientDependencies"));
			
			if (MElement._monitorEnabled)
				monitor("getClientDependencies", "clientDependencies", this._clientDependencies);
			
			
			// A loaded set of client dependencies is returned directly; changes made to it by
			// callers skip addClient and the tool.
			if (!System.Object.ReferenceEquals(this._clientDependencies, UML13.MBase.UndefinedSet))
				return this._clientDependencies;
			
			// Client dependencies from the tool pass through setClientDependencies and
			// addClientDependency, each one registering this element as a client on the
			// dependency.
			this._clientDependencies = UML13.MFactory.newSet();
			if (this._toolObject != null)
				setClientDependencies(UML13.MFactory.getClientDependenciesFromTool(this, this._clientDependencies));
			
			return _clientDependencies;
		}
		
		public virtual void  setClientDependencies(ValdeLor.Collections.Set clientDependencies)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "setClientDependencies");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "setClientDependencies");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_clientDependencies") != null)
				throw new AmbiguityException("clientDependencies", getAmbiguity("_clientDependencies"));
			
			if (MElement._monitorEnabled)
				monitor("setClientDependencies", "clientDependencies", this._clientDependencies);
			
			
			if (System.Object.ReferenceEquals(this._clientDependencies, UML13.MBase.UndefinedSet))
				getClientDependencies();
			
			if (System.Object.Equals(clientDependencies, null))
				clientDependencies = UML13.MFactory.newSet();
			
			// Dependencies held now but absent from the argument are removed first; for current
			// {D1} and new {D2}, D1 loses this client, and then D2 gains it.
			ValdeLor.Collections.Set remove = this._clientDependencies.Minus(clientDependencies);
			ValdeLor.Collections.Iterator removeIt = remove.Iterator();
			for (int i = 0; removeIt.hasNext(); i++)
				removeClientDependency((UML13.IDependency) removeIt.next());
			
			ValdeLor.Collections.Set add = clientDependencies.Minus(this._clientDependencies);
			ValdeLor.Collections.Iterator addIt = add.Iterator();
			for (int i = 0; addIt.hasNext(); i++)
				addClientDependency((UML13.IDependency) addIt.next());
		}
		
		public virtual void  addClientDependency(UML13.IDependency clientDependency)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "addClientDependency");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "addClientDependency");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_clientDependencies") != null)
				throw new AmbiguityException("clientDependencies", getAmbiguity("_clientDependencies"));
			
			if (MElement._monitorEnabled)
				monitor("addClientDependency", "clientDependencies", this._clientDependencies);
			
			
			// The veto sees the set as it stands, which may still be the sentinel, since loading
			// happens only after this check.
			if (vetoChange(this._clientDependencies, clientDependency, "clientDependencies"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._clientDependencies, UML13.MBase.UndefinedSet))
				getClientDependencies();
			
			this._clientDependencies.Insert(clientDependency);
			// addClient on the dependency records this element as one of its clients, so the
			// dependency and this element list each other.
			if (clientDependency != null)
				clientDependency.addClient(this);
			
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			if (this._toolObject != null)
				UML13.MFactory.addClientDependencyInTool(this, clientDependency);
		}
		
		public virtual void  removeClientDependency(UML13.IDependency clientDependency)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "removeClientDependency");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "removeClientDependency");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_clientDependencies") != null)
				throw new AmbiguityException("clientDependencies", getAmbiguity("_clientDependencies"));
			
			if (MElement._monitorEnabled)
				monitor("removeClientDependency", "clientDependencies", this._clientDependencies);
			
			
			if (vetoChange(clientDependency, this._clientDependencies, "clientDependencies"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._clientDependencies, UML13.MBase.UndefinedSet))
				getClientDependencies();
			
			this._clientDependencies.Remove(clientDependency);
			// removeClient runs for any non-null dependency passed in, even one this element did
			// not list.
			if (clientDependency != null)
				clientDependency.removeClient(this);
			
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			if (this._toolObject != null)
				UML13.MFactory.removeClientDependencyInTool(this, clientDependency);
		}
		
		public virtual UML13.INamespace getNamespace()
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "getNamespace");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "getNamespace");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_namespace") != null)
				throw new AmbiguityException("namespace", getAmbiguity("_namespace"));
			
			if (MElement._monitorEnabled)
				monitor("getNamespace", "namespace", this._namespace);
			
			
			// Only the UndefinedNamespace object causes a tool lookup; a loaded null means the
			// element has no owner.
			if (!System.Object.ReferenceEquals(this._namespace, UML13.MBase.UndefinedNamespace))
				return this._namespace;
			
			// No namespace is the default. A namespace from the tool is applied with setNamespace,
			// which also adds this element to that namespace's owned elements.
			this._namespace = null;
			if (this._toolObject != null)
				setNamespace(UML13.MFactory.getNamespaceFromTool(this, this._namespace));
			
			return _namespace;
		}
		
		public virtual void  setNamespace(UML13.INamespace @namespace)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "setNamespace");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "setNamespace");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_namespace") != null)
				throw new AmbiguityException("namespace", getAmbiguity("_namespace"));
			
			if (MElement._monitorEnabled)
				monitor("setNamespace", "namespace", this._namespace);
			
			
			// The veto sees the current namespace, possibly still the sentinel, and the proposed
			// one before anything moves.
			if (vetoChange(this._namespace, @namespace, "namespace"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._namespace, UML13.MBase.UndefinedNamespace))
				getNamespace();
			
			// Moving from N1 to N2 calls N1.removeOwnedElement(this), then
			// N2.addOwnedElement(this); the next getQualifiedName call reflects the new owner.
			UML13.INamespace oldValue = this._namespace;
			this._namespace = @namespace;
			if (oldValue != null)
				oldValue.removeOwnedElement(this);
			
			if (@namespace != null)
				@namespace.addOwnedElement(this);
			
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			// The tool receives the namespace now stored in the field, or null when the element
			// was detached.
			if (this._toolObject != null)
				UML13.MFactory.setNamespaceInTool(this, this._namespace);
		}
		
		public virtual ValdeLor.Collections.Set getBehaviors()
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "getBehaviors");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "getBehaviors");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_behaviors") != null)
				throw new AmbiguityException("behaviors", getAmbiguity("_behaviors"));
			
			if (MElement._monitorEnabled)
				monitor("getBehaviors", "behaviors", this._behaviors);
			
			
			// Returns the cached set of state machines once it has been loaded.
			if (!System.Object.ReferenceEquals(this._behaviors, UML13.MBase.UndefinedSet))
				return this._behaviors;
			
			// Tool behaviors go through setBehaviors and addBehavior, so each state machine gets
			// this element as its context.
			this._behaviors = UML13.MFactory.newSet();
			if (this._toolObject != null)
				setBehaviors(UML13.MFactory.getBehaviorsFromTool(this, this._behaviors));
			
			return _behaviors;
		}
		
		public virtual void  setBehaviors(ValdeLor.Collections.Set behaviors)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "setBehaviors");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "setBehaviors");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_behaviors") != null)
				throw new AmbiguityException("behaviors", getAmbiguity("_behaviors"));
			
			if (MElement._monitorEnabled)
				monitor("setBehaviors", "behaviors", this._behaviors);
			
			
			if (System.Object.ReferenceEquals(this._behaviors, UML13.MBase.UndefinedSet))
				getBehaviors();
			
			// A null argument removes every behavior; each removed state machine has its context
			// cleared only if it still points here.
			if (System.Object.Equals(behaviors, null))
				behaviors = UML13.MFactory.newSet();
			
			ValdeLor.Collections.Set remove = this._behaviors.Minus(behaviors);
			ValdeLor.Collections.Iterator removeIt = remove.Iterator();
			for (int i = 0; removeIt.hasNext(); i++)
				removeBehavior((UML13.IStateMachine) removeIt.next());
			
			ValdeLor.Collections.Set add = behaviors.Minus(this._behaviors);
			ValdeLor.Collections.Iterator addIt = add.Iterator();
			for (int i = 0; addIt.hasNext(); i++)
				addBehavior((UML13.IStateMachine) addIt.next());
		}
		
		public virtual void  addBehavior(UML13.IStateMachine behavior)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "addBehavior");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "addBehavior");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_behaviors") != null)
				throw new AmbiguityException("behaviors", getAmbiguity("_behaviors"));
			
			if (MElement._monitorEnabled)
				monitor("addBehavior", "behaviors", this._behaviors);
			
			
			// The veto runs before the state machine's context is changed, so a vetoed add leaves
			// its existing context alone.
			if (vetoChange(this._behaviors, behavior, "behaviors"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._behaviors, UML13.MBase.UndefinedSet))
				getBehaviors();
			
			this._behaviors.Insert(behavior);
			// setContext makes this element the state machine's single context, replacing any
			// context it had before.
			if (behavior != null)
				behavior.setContext(this);
			
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			if (this._toolObject != null)
				UML13.MFactory.addBehaviorInTool(this, behavior);
		}
		
		public virtual void  removeBehavior(UML13.IStateMachine behavior)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "removeBehavior");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "removeBehavior");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_behaviors") != null)
				throw new AmbiguityException("behaviors", getAmbiguity("_behaviors"));
			
			if (MElement._monitorEnabled)
				monitor("removeBehavior", "behaviors", this._behaviors);
			
			
			if (vetoChange(behavior, this._behaviors, "behaviors"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._behaviors, UML13.MBase.UndefinedSet))
				getBehaviors();
			
			this._behaviors.Remove(behavior);
			// Resets the state machine's context only while its _context field is still this
			// element. Because of the cast, a non-null argument must be an MStateMachine,
			// otherwise an InvalidCastException is thrown.
			if ((behavior != null) && ((MStateMachine) behavior)._context != null && System.Object.ReferenceEquals(((MStateMachine) behavior)._context, this))
				behavior.setContext(null);
			
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			if (this._toolObject != null)
				UML13.MFactory.removeBehaviorInTool(this, behavior);
		}
		
		public virtual ValdeLor.Collections.Set getCollaborations()
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "getCollaborations");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "getCollaborations");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_collaborations") != null)
				throw new AmbiguityException("collaborations", getAmbiguity("_collaborations"));
			
			if (MElement._monitorEnabled)
				monitor("getCollaborations", "collaborations", this._collaborations);
			
			
			// Returns the set unchanged once it is loaded; only the first call can reach
			// getCollaborationsFromTool.
			if (!System.Object.ReferenceEquals(this._collaborations, UML13.MBase.UndefinedSet))
				return this._collaborations;
			
			// Each collaboration from the tool is added through addCollaboration, which makes this
			// element one of its constraining elements.
			this._collaborations = UML13.MFactory.newSet();
			if (this._toolObject != null)
				setCollaborations(UML13.MFactory.getCollaborationsFromTool(this, this._collaborations));
			
			return _collaborations;
		}
		
		public virtual void  setCollaborations(ValdeLor.Collections.Set collaborations)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "setCollaborations");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "setCollaborations");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_collaborations") != null)
				throw new AmbiguityException("collaborations", getAmbiguity("_collaborations"));
			
			if (MElement._monitorEnabled)
				monitor("setCollaborations", "collaborations", this._collaborations);
			
			
			if (System.Object.ReferenceEquals(this._collaborations, UML13.MBase.UndefinedSet))
				getCollaborations();
			
			// null here detaches this element from every collaboration it currently constrains.
			if (System.Object.Equals(collaborations, null))
				collaborations = UML13.MFactory.newSet();
			
			ValdeLor.Collections.Set remove = this._collaborations.Minus(collaborations);
			ValdeLor.Collections.Iterator removeIt = remove.Iterator();
			for (int i = 0; removeIt.hasNext(); i++)
				removeCollaboration((UML13.ICollaboration) removeIt.next());
			
			ValdeLor.Collections.Set add = collaborations.Minus(this._collaborations);
			ValdeLor.Collections.Iterator addIt = add.Iterator();
			for (int i = 0; addIt.hasNext(); i++)
				addCollaboration((UML13.ICollaboration) addIt.next());
		}
		
		public virtual void  addCollaboration(UML13.ICollaboration collaboration)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "addCollaboration");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "addCollaboration");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_collaborations") != null)
				throw new AmbiguityException("collaborations", getAmbiguity("_collaborations"));
			
			if (MElement._monitorEnabled)
				monitor("addCollaboration", "collaborations", this._collaborations);
			
			
			// The veto receives the current set and the collaboration; a refusal leaves the set
			// and the collaboration unchanged.
			if (vetoChange(this._collaborations, collaboration, "collaborations"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._collaborations, UML13.MBase.UndefinedSet))
				getCollaborations();
			
			this._collaborations.Insert(collaboration);
			// addConstrainingElement on the collaboration records this element on that side of the
			// link.
			if (collaboration != null)
				collaboration.addConstrainingElement(this);
			
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			if (this._toolObject != null)
				UML13.MFactory.addCollaborationInTool(this, collaboration);
		}
		
		public virtual void  removeCollaboration(UML13.ICollaboration collaboration)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "removeCollaboration");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "removeCollaboration");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_collaborations") != null)
				throw new AmbiguityException("collaborations", getAmbiguity("_collaborations"));
			
			if (MElement._monitorEnabled)
				monitor("removeCollaboration", "collaborations", this._collaborations);
			
			
			if (vetoChange(collaboration, this._collaborations, "collaborations"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._collaborations, UML13.MBase.UndefinedSet))
				getCollaborations();
			
			this._collaborations.Remove(collaboration);
			// The collaboration drops this element from its constraining elements, even if it was
			// not in this element's set.
			if (collaboration != null)
				collaboration.removeConstrainingElement(this);
			
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			if (this._toolObject != null)
				UML13.MFactory.removeCollaborationInTool(this, collaboration);
		}
		
		public virtual ValdeLor.Collections.Set getImplementationLocations()
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "getImplementationLocations");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "getImplementationLocations");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_implementationLocations") != null)
				throw new AmbiguityException("implementationLocations", getAmbiguity("_implementationLocations"));
			
			if (MElement._monitorEnabled)
				monitor("getImplementationLocations", "implementationLocations", this._implementationLocations);
			
			
			// Implementation locations are loaded once; later reads return the same set.
			if (!System.Object.ReferenceEquals(this._implementationLocations, UML13.MBase.UndefinedSet))
				return this._implementationLocations;
			
			// Components from the tool arrive through addImplementationLocation, so each one gains
			// this element as a resident.
			this._implementationLocations = UML13.MFactory.newSet();
			if (this._toolObject != null)
				setImplementationLocations(UML13.MFactory.getImplementationLocationsFromTool(this, this._implementationLocations));
			
			return _implementationLocations;
		}
		
		public virtual void  setImplementationLocations(ValdeLor.Collections.Set implementationLocations)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "setImplementationLocations");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "setImplementationLocations");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_implementationLocations") != null)
				throw new AmbiguityException("implementationLocations", getAmbiguity("_implementationLocations"));
			
			if (MElement._monitorEnabled)
				monitor("setImplementationLocations", "implementationLocations", this._implementationLocations);
			
			
			if (System.Object.ReferenceEquals(this._implementationLocations, UML13.MBase.UndefinedSet))
				getImplementationLocations();
			
			if (System.Object.Equals(implementationLocations, null))
				implementationLocations = UML13.MFactory.newSet();
			
			// Components no longer listed are removed first; each is told to drop this element as
			// a resident.
			ValdeLor.Collections.Set remove = this._implementationLocations.Minus(implementationLocations);
			ValdeLor.Collections.Iterator removeIt = remove.Iterator();
			for (int i = 0; removeIt.hasNext(); i++)
				removeImplementationLocation((UML13.IComponent) removeIt.next());
			
			ValdeLor.Collections.Set add = implementationLocations.Minus(this._implementationLocations);
			ValdeLor.Collections.Iterator addIt = add.Iterator();
			for (int i = 0; addIt.hasNext(); i++)
				addImplementationLocation((UML13.IComponent) addIt.next());
		}
		
		public virtual void  addImplementationLocation(UML13.IComponent implementationLocation)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "addImplementationLocation");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "addImplementationLocation");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_implementationLocations") != null)
				throw new AmbiguityException("implementationLocations", getAmbiguity("_implementationLocations"));
			
			if (MElement._monitorEnabled)
				monitor("addImplementationLocation", "implementationLocations", this._implementationLocations);
			
			
			// The veto sees the unloaded or loaded set and the component; true makes the add a
			// no-op.
			if (vetoChange(this._implementationLocations, implementationLocation, "implementationLocations"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._implementationLocations, UML13.MBase.UndefinedSet))
				getImplementationLocations();
			
			this._implementationLocations.Insert(implementationLocation);
			// addResident on the component lists this element among its residents, the other end
			// of this link.
			if (implementationLocation != null)
				implementationLocation.addResident(this);
			
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			if (this._toolObject != null)
				UML13.MFactory.addImplementationLocationInTool(this, implementationLocation);
		}
		
		public virtual void  removeImplementationLocation(UML13.IComponent implementationLocation)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "removeImplementationLocation");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "removeImplementationLocation");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_implementationLocations") != null)
				throw new AmbiguityException("implementationLocations", getAmbiguity("_implementationLocations"));
			
			if (MElement._monitorEnabled)
				monitor("removeImplementationLocation", "implementationLocations", this._implementationLocations);
			
			
			if (vetoChange(implementationLocation, this._implementationLocations, "implementationLocations"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._implementationLocations, UML13.MBase.UndefinedSet))
				getImplementationLocations();
			
			this._implementationLocations.Remove(implementationLocation);
			// removeResident is called for any non-null component, whether or not it was in the
			// set.
			if (implementationLocation != null)
				implementationLocation.removeResident(this);
			
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			if (this._toolObject != null)
				UML13.MFactory.removeImplementationLocationInTool(this, implementationLocation);
		}
		
		public virtual ValdeLor.Collections.Set getSupplierDependencies()
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "getSupplierDependencies");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "getSupplierDependencies");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_supplierDependencies") != null)
				throw new AmbiguityException("supplierDependencies", getAmbiguity("_supplierDependencies"));
			
			if (MElement._monitorEnabled)
				monitor("getSupplierDependencies", "supplierDependencies", this._supplierDependencies);
			
			
			// Supplier dependencies, once loaded, are served from this field without tool access.
			if (!System.Object.ReferenceEquals(this._supplierDependencies, UML13.MBase.UndefinedSet))
				return this._supplierDependencies;
			
			// Each supplier dependency from the tool is added through addSupplierDependency, which
			// also registers this element as a supplier on it.
			this._supplierDependencies = UML13.MFactory.newSet();
			if (this._toolObject != null)
				setSupplierDependencies(UML13.MFactory.getSupplierDependenciesFromTool(this, this._supplierDependencies));
			
			return _supplierDependencies;
		}
		
		public virtual void  setSupplierDependencies(ValdeLor.Collections.Set supplierDependencies)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "setSupplierDependencies");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "setSupplierDependencies");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_supplierDependencies") != null)
				throw new AmbiguityException("supplierDependencies", getAmbiguity("_supplierDependencies"));
			
			if (MElement._monitorEnabled)
				monitor("setSupplierDependencies", "supplierDependencies", this._supplierDependencies);
			
			
			if (System.Object.ReferenceEquals(this._supplierDependencies, UML13.MBase.UndefinedSet))
				getSupplierDependencies();
			
			// A null argument removes this element as supplier from every dependency in the
			// current set.
			if (System.Object.Equals(supplierDependencies, null))
				supplierDependencies = UML13.MFactory.newSet();
			
			ValdeLor.Collections.Set remove = this._supplierDependencies.Minus(supplierDependencies);
			ValdeLor.Collections.Iterator removeIt = remove.Iterator();
			for (int i = 0; removeIt.hasNext(); i++)
				removeSupplierDependency((UML13.IDependency) removeIt.next());
			
			ValdeLor.Collections.Set add = supplierDependencies.Minus(this._supplierDependencies);
			ValdeLor.Collections.Iterator addIt = add.Iterator();
			for (int i = 0; addIt.hasNext(); i++)
				addSupplierDependency((UML13.IDependency) addIt.next());
		}
		
		public virtual void  addSupplierDependency(UML13.IDependency supplierDependency)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "addSupplierDependency");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "addSupplierDependency");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_supplierDependencies") != null)
				throw new AmbiguityException("supplierDependencies", getAmbiguity("_supplierDependencies"));
			
			if (MElement._monitorEnabled)
				monitor("addSupplierDependency", "supplierDependencies", this._supplierDependencies);
			
			
			// The veto runs before loading and before the dependency is told anything.
			if (vetoChange(this._supplierDependencies, supplierDependency, "supplierDependencies"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._supplierDependencies, UML13.MBase.UndefinedSet))
				getSupplierDependencies();
			
			this._supplierDependencies.Insert(supplierDependency);
			// addSupplier records this element on the supplier side. The client side is kept
			// separately through addClientDependency and _clientDependencies.
			if (supplierDependency != null)
				supplierDependency.addSupplier(this);
			
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			if (this._toolObject != null)
				UML13.MFactory.addSupplierDependencyInTool(this, supplierDependency);
		}
		
		public virtual void  removeSupplierDependency(UML13.IDependency supplierDependency)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "removeSupplierDependency");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "removeSupplierDependency");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_supplierDependencies") != null)
				throw new AmbiguityException("supplierDependencies", getAmbiguity("_supplierDependencies"));
			
			if (MElement._monitorEnabled)
				monitor("removeSupplierDependency", "supplierDependencies", this._supplierDependencies);
			
			
			if (vetoChange(supplierDependency, this._supplierDependencies, "supplierDependencies"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._supplierDependencies, UML13.MBase.UndefinedSet))
				getSupplierDependencies();
			
			this._supplierDependencies.Remove(supplierDependency);
			// removeSupplier runs for any non-null dependency, even one this element did not list.
			if (supplierDependency != null)
				supplierDependency.removeSupplier(this);
			
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			if (this._toolObject != null)
				UML13.MFactory.removeSupplierDependencyInTool(this, supplierDependency);
		}
		
		public virtual ValdeLor.Collections.Set getClassifierRoles()
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "getClassifierRoles");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "getClassifierRoles");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_classifierRoles") != null)
				throw new AmbiguityException("classifierRoles", getAmbiguity("_classifierRoles"));
			
			if (MElement._monitorEnabled)
				monitor("getClassifierRoles", "classifierRoles", this._classifierRoles);
			
			
			// Returns the loaded set of classifier roles as is.
			if (!System.Object.ReferenceEquals(this._classifierRoles, UML13.MBase.UndefinedSet))
				return this._classifierRoles;
			
			// Roles from the tool are added one by one, each receiving this element among its
			// available contents.
			this._classifierRoles = UML13.MFactory.newSet();
			if (this._toolObject != null)
				setClassifierRoles(UML13.MFactory.getClassifierRolesFromTool(this, this._classifierRoles));
			
			return _classifierRoles;
		}
		
		public virtual void  setClassifierRoles(ValdeLor.Collections.Set classifierRoles)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "setClassifierRoles");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "setClassifierRoles");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_classifierRoles") != null)
				throw new AmbiguityException("classifierRoles", getAmbiguity("_classifierRoles"));
			
			if (MElement._monitorEnabled)
				monitor("setClassifierRoles", "classifierRoles", this._classifierRoles);
			
			
			if (System.Object.ReferenceEquals(this._classifierRoles, UML13.MBase.UndefinedSet))
				getClassifierRoles();
			
			if (System.Object.Equals(classifierRoles, null))
				classifierRoles = UML13.MFactory.newSet();
			
			// Roles dropped from the set lose this element from their available contents before
			// new roles are added.
			ValdeLor.Collections.Set remove = this._classifierRoles.Minus(classifierRoles);
			ValdeLor.Collections.Iterator removeIt = remove.Iterator();
			for (int i = 0; removeIt.hasNext(); i++)
				removeClassifierRole((UML13.IClassifierRole) removeIt.next());
			
			ValdeLor.Collections.Set add = classifierRoles.Minus(this._classifierRoles);
			ValdeLor.Collections.Iterator addIt = add.Iterator();
			for (int i = 0; addIt.hasNext(); i++)
				addClassifierRole((UML13.IClassifierRole) addIt.next());
		}
		
		public virtual void  addClassifierRole(UML13.IClassifierRole classifierRole)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "addClassifierRole");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "addClassifierRole");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_classifierRoles") != null)
				throw new AmbiguityException("classifierRoles", getAmbiguity("_classifierRoles"));
			
			if (MElement._monitorEnabled)
				monitor("addClassifierRole", "classifierRoles", this._classifierRoles);
			
			
			// When the veto refuses, the role's available contents stay as they were.
			if (vetoChange(this._classifierRoles, classifierRole, "classifierRoles"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._classifierRoles, UML13.MBase.UndefinedSet))
				getClassifierRoles();
			
			this._classifierRoles.Insert(classifierRole);
			// addAvailableContents on the role is the reciprocal call that keeps both ends in
			// agreement.
			if (classifierRole != null)
				classifierRole.addAvailableContents(this);
			
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			if (this._toolObject != null)
				UML13.MFactory.addClassifierRoleInTool(this, classifierRole);
		}
		
		public virtual void  removeClassifierRole(UML13.IClassifierRole classifierRole)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "removeClassifierRole");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "removeClassifierRole");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_classifierRoles") != null)
				throw new AmbiguityException("classifierRoles", getAmbiguity("_classifierRoles"));
			
			if (MElement._monitorEnabled)
				monitor("removeClassifierRole", "classifierRoles", this._classifierRoles);
			
			
			if (vetoChange(classifierRole, this._classifierRoles, "classifierRoles"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._classifierRoles, UML13.MBase.UndefinedSet))
				getClassifierRoles();
			
			this._classifierRoles.Remove(classifierRole);
			// removeAvailableContents runs for any non-null role passed in.
			if (classifierRole != null)
				classifierRole.removeAvailableContents(this);
			
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			if (this._toolObject != null)
				UML13.MFactory.removeClassifierRoleInTool(this, classifierRole);
		}
		
		public virtual ValdeLor.Collections.Set getSourceFlows()
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "getSourceFlows");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "getSourceFlows");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_sourceFlows") != null)
				throw new AmbiguityException("sourceFlows", getAmbiguity("_sourceFlows"));
			
			if (MElement._monitorEnabled)
				monitor("getSourceFlows", "sourceFlows", this._sourceFlows);
			
			
			// Source flows are loaded once and kept in this field afterwards.
			if (!System.Object.ReferenceEquals(this._sourceFlows, UML13.MBase.UndefinedSet))
				return this._sourceFlows;
			
			// Each flow from the tool passes through addSourceFlow, which makes this element one
			// of the flow's sources.
			this._sourceFlows = UML13.MFactory.newSet();
			if (this._toolObject != null)
				setSourceFlows(UML13.MFactory.getSourceFlowsFromTool(this, this._sourceFlows));
			
			return _sourceFlows;
		}
		
		public virtual void  setSourceFlows(ValdeLor.Collections.Set sourceFlows)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "setSourceFlows");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "setSourceFlows");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_sourceFlows") != null)
				throw new AmbiguityException("sourceFlows", getAmbiguity("_sourceFlows"));
			
			if (MElement._monitorEnabled)
				monitor("setSourceFlows", "sourceFlows", this._sourceFlows);
			
			
			if (System.Object.ReferenceEquals(this._sourceFlows, UML13.MBase.UndefinedSet))
				getSourceFlows();
			
			// null clears all source flows. Target flows are held in their own set and are not
			// affected.
			if (System.Object.Equals(sourceFlows, null))
				sourceFlows = UML13.MFactory.newSet();
			
			ValdeLor.Collections.Set remove = this._sourceFlows.Minus(sourceFlows);
			ValdeLor.Collections.Iterator removeIt = remove.Iterator();
			for (int i = 0; removeIt.hasNext(); i++)
				removeSourceFlow((UML13.IFlow) removeIt.next());
			
			ValdeLor.Collections.Set add = sourceFlows.Minus(this._sourceFlows);
			ValdeLor.Collections.Iterator addIt = add.Iterator();
			for (int i = 0; addIt.hasNext(); i++)
				addSourceFlow((UML13.IFlow) addIt.next());
		}
		
		public virtual void  addSourceFlow(UML13.IFlow sourceFlow)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "addSourceFlow");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "addSourceFlow");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_sourceFlows") != null)
				throw new AmbiguityException("sourceFlows", getAmbiguity("_sourceFlows"));
			
			if (MElement._monitorEnabled)
				monitor("addSourceFlow", "sourceFlows", this._sourceFlows);
			
			
			// A vetoed add leaves both the set and the flow's sources unchanged.
			if (vetoChange(this._sourceFlows, sourceFlow, "sourceFlows"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._sourceFlows, UML13.MBase.UndefinedSet))
				getSourceFlows();
			
			this._sourceFlows.Insert(sourceFlow);
			// addSource on the flow records this element as a source. The same flow can also list
			// it as a target through addTargetFlow.
			if (sourceFlow != null)
				sourceFlow.addSource(this);
			
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			if (this._toolObject != null)
				UML13.MFactory.addSourceFlowInTool(this, sourceFlow);
		}
		
		public virtual void  removeSourceFlow(UML13.IFlow sourceFlow)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "removeSourceFlow");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "removeSourceFlow");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_sourceFlows") != null)
				throw new AmbiguityException("sourceFlows", getAmbiguity("_sourceFlows"));
			
			if (MElement._monitorEnabled)
				monitor("removeSourceFlow", "sourceFlows", this._sourceFlows);
			
			
			if (vetoChange(sourceFlow, this._sourceFlows, "sourceFlows"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._sourceFlows, UML13.MBase.UndefinedSet))
				getSourceFlows();
			
			this._sourceFlows.Remove(sourceFlow);
			// removeSource is called on the flow for any non-null argument.
			if (sourceFlow != null)
				sourceFlow.removeSource(this);
			
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			if (this._toolObject != null)
				UML13.MFactory.removeSourceFlowInTool(this, sourceFlow);
		}
		
		public virtual UML13.IDefaultElement getDefaultElement()
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "getDefaultElement");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "getDefaultElement");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_defaultElement") != null)
				throw new AmbiguityException("defaultElement", getAmbiguity("_defaultElement"));
			
			if (MElement._monitorEnabled)
				monitor("getDefaultElement", "defaultElement", this._defaultElement);
			
			
			// Loaded values, including null, are returned without a tool query.
			if (!System.Object.ReferenceEquals(this._defaultElement, UML13.MBase.UndefinedDefaultElement))
				return this._defaultElement;
			
			// Without a tool object there is no default element. A tool answer is applied through
			// setDefaultElement so that the default element also registers this one.
			this._defaultElement = null;
			if (this._toolObject != null)
				setDefaultElement(UML13.MFactory.getDefaultElementFromTool(this, this._defaultElement));
			
			return _defaultElement;
		}
		
		public virtual void  setDefaultElement(UML13.IDefaultElement defaultElement)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "setDefaultElement");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "setDefaultElement");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_defaultElement") != null)
				throw new AmbiguityException("defaultElement", getAmbiguity("_defaultElement"));
			
			if (MElement._monitorEnabled)
				monitor("setDefaultElement", "defaultElement", this._defaultElement);
			
			
			// The veto check comes first and sees the field before loading, so the old value may
			// be the sentinel.
			if (vetoChange(this._defaultElement, defaultElement, "defaultElement"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._defaultElement, UML13.MBase.UndefinedDefaultElement))
				getDefaultElement();
			
			// The old value is saved before overwriting: switching from E1 to E2 calls
			// E1.removeDefaultElement(this), then E2.addDefaultElement(this).
			UML13.IDefaultElement oldValue = this._defaultElement;
			this._defaultElement = defaultElement;
			if (oldValue != null)
				oldValue.removeDefaultElement(this);
			
			if (defaultElement != null)
				defaultElement.addDefaultElement(this);
			
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			// The tool is sent the value now stored, or null when the default element was cleared.
			if (this._toolObject != null)
				UML13.MFactory.setDefaultElementInTool(this, this._defaultElement);
		}
		
		public virtual ValdeLor.Collections.Set getTargetFlows()
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "getTargetFlows");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "getTargetFlows");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_targetFlows") != null)
				throw new AmbiguityException("targetFlows", getAmbiguity("_targetFlows"));
			
			if (MElement._monitorEnabled)
				monitor("getTargetFlows", "targetFlows", this._targetFlows);
			
			
			// Returns the loaded target flows unchanged.
			if (!System.Object.ReferenceEquals(this._targetFlows, UML13.MBase.UndefinedSet))
				return this._targetFlows;
			
			// Flows from the tool go through addTargetFlow, which registers this element as a
			// target of each flow.
			this._targetFlows = UML13.MFactory.newSet();
			if (this._toolObject != null)
				setTargetFlows(UML13.MFactory.getTargetFlowsFromTool(this, this._targetFlows));
			
			return _targetFlows;
		}
		
		public virtual void  setTargetFlows(ValdeLor.Collections.Set targetFlows)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "setTargetFlows");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "setTargetFlows");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_targetFlows") != null)
				throw new AmbiguityException("targetFlows", getAmbiguity("_targetFlows"));
			
			if (MElement._monitorEnabled)
				monitor("setTargetFlows", "targetFlows", this._targetFlows);
			
			
			if (System.Object.ReferenceEquals(this._targetFlows, UML13.MBase.UndefinedSet))
				getTargetFlows();
			
			// A null argument removes this element as target from every flow it holds.
			if (System.Object.Equals(targetFlows, null))
				targetFlows = UML13.MFactory.newSet();
			
			ValdeLor.Collections.Set remove = this._targetFlows.Minus(targetFlows);
			ValdeLor.Collections.Iterator removeIt = remove.Iterator();
			for (int i = 0; removeIt.hasNext(); i++)
				removeTargetFlow((UML13.IFlow) removeIt.next());
			
			ValdeLor.Collections.Set add = targetFlows.Minus(this._targetFlows);
			ValdeLor.Collections.Iterator addIt = add.Iterator();
			for (int i = 0; addIt.hasNext(); i++)
				addTargetFlow((UML13.IFlow) addIt.next());
		}
		
		public virtual void  addTargetFlow(UML13.IFlow targetFlow)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "addTargetFlow");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "addTargetFlow");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_targetFlows") != null)
				throw new AmbiguityException("targetFlows", getAmbiguity("_targetFlows"));
			
			if (MElement._monitorEnabled)
				monitor("addTargetFlow", "targetFlows", this._targetFlows);
			
			
			// The veto receives the set and the flow before anything is loaded or changed.
			if (vetoChange(this._targetFlows, targetFlow, "targetFlows"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._targetFlows, UML13.MBase.UndefinedSet))
				getTargetFlows();
			
			this._targetFlows.Insert(targetFlow);
			// addTarget on the flow records this element on the target side of the flow.
			if (targetFlow != null)
				targetFlow.addTarget(this);
			
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			if (this._toolObject != null)
				UML13.MFactory.addTargetFlowInTool(this, targetFlow);
		}
		
		public virtual void  removeTargetFlow(UML13.IFlow targetFlow)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "removeTargetFlow");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "removeTargetFlow");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_targetFlows") != null)
				throw new AmbiguityException("targetFlows", getAmbiguity("_targetFlows"));
			
			if (MElement._monitorEnabled)
				monitor("removeTargetFlow", "targetFlows", this._targetFlows);
			
			
			if (vetoChange(targetFlow, this._targetFlows, "targetFlows"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._targetFlows, UML13.MBase.UndefinedSet))
				getTargetFlows();
			
			this._targetFlows.Remove(targetFlow);
			// removeTarget runs on the flow for any non-null argument, in or out of the set.
			if (targetFlow != null)
				targetFlow.removeTarget(this);
			
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			if (this._toolObject != null)
				UML13.MFactory.removeTargetFlowInTool(this, targetFlow);
		}
		
		public virtual ValdeLor.Collections.Set getPartitions()
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "getPartitions");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "getPartitions");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_partitions") != null)
				throw new AmbiguityException("partitions", getAmbiguity("_partitions"));
			
			if (MElement._monitorEnabled)
				monitor("getPartitions", "partitions", this._partitions);
			
			
			// Partitions are cached here after the first load.
			if (!System.Object.ReferenceEquals(this._partitions, UML13.MBase.UndefinedSet))
				return this._partitions;
			
			// Partitions from the tool are added through addPartition, so each lists this element
			// in its contents.
			this._partitions = UML13.MFactory.newSet();
			if (this._toolObject != null)
				setPartitions(UML13.MFactory.getPartitionsFromTool(this, this._partitions));
			
			return _partitions;
		}
		
		public virtual void  setPartitions(ValdeLor.Collections.Set partitions)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "setPartitions");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "setPartitions");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_partitions") != null)
				throw new AmbiguityException("partitions", getAmbiguity("_partitions"));
			
			if (MElement._monitorEnabled)
				monitor("setPartitions", "partitions", this._partitions);
			
			
			if (System.Object.ReferenceEquals(this._partitions, UML13.MBase.UndefinedSet))
				getPartitions();
			
			// Passing null empties the partitions; each removed partition drops this element from
			// its contents.
			if (System.Object.Equals(partitions, null))
				partitions = UML13.MFactory.newSet();
			
			ValdeLor.Collections.Set remove = this._partitions.Minus(partitions);
			ValdeLor.Collections.Iterator removeIt = remove.Iterator();
			for (int i = 0; removeIt.hasNext(); i++)
				removePartition((UML13.IPartition) removeIt.next());
			
			ValdeLor.Collections.Set add = partitions.Minus(this._partitions);
			ValdeLor.Collections.Iterator addIt = add.Iterator();
			for (int i = 0; addIt.hasNext(); i++)
				addPartition((UML13.IPartition) addIt.next());
		}
		
		public virtual void  addPartition(UML13.IPartition partition)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "addPartition");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "addPartition");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_partitions") != null)
				throw new AmbiguityException("partitions", getAmbiguity("_partitions"));
			
			if (MElement._monitorEnabled)
				monitor("addPartition", "partitions", this._partitions);
			
			
			// The veto sees the current set and the partition; a refusal changes nothing.
			if (vetoChange(this._partitions, partition, "partitions"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._partitions, UML13.MBase.UndefinedSet))
				getPartitions();
			
			this._partitions.Insert(partition);
			// addContents on the partition makes this element part of the partition's contents.
			if (partition != null)
				partition.addContents(this);
			
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			if (this._toolObject != null)
				UML13.MFactory.addPartitionInTool(this, partition);
		}
		
		public virtual void  removePartition(UML13.IPartition partition)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "removePartition");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "removePartition");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_partitions") != null)
				throw new AmbiguityException("partitions", getAmbiguity("_partitions"));
			
			if (MElement._monitorEnabled)
				monitor("removePartition", "partitions", this._partitions);
			
			
			if (vetoChange(partition, this._partitions, "partitions"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._partitions, UML13.MBase.UndefinedSet))
				getPartitions();
			
			this._partitions.Remove(partition);
			// removeContents runs for any non-null partition passed in.
			if (partition != null)
				partition.removeContents(this);
			
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			if (this._toolObject != null)
				UML13.MFactory.removePartitionInTool(this, partition);
		}
		
		/// <summary>
		/// The getter's name carries an underscore while the setter's does not; both work on
		/// _stereotypeConstraints, and the tool read goes through
		/// get_StereotypeConstraintsFromTool.
		/// </summary>
		public virtual ValdeLor.Collections.Set get_StereotypeConstraints()
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "get_StereotypeConstraints");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "get_StereotypeConstraints");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_stereotypeConstraints") != null)
				throw new AmbiguityException("stereotypeConstraints", getAmbiguity("_stereotypeConstraints"));
			
			if (MElement._monitorEnabled)
				monitor("get_StereotypeConstraints", "stereotypeConstraints", this._stereotypeConstraints);
			
			
			if (!System.Object.ReferenceEquals(this._stereotypeConstraints, UML13.MBase.UndefinedSet))
				return this._stereotypeConstraints;
			
			// Constraints from the tool pass through setStereotypeConstraints, so each one gets
			// this element as a constrained element.
			this._stereotypeConstraints = UML13.MFactory.newSet();
			if (this._toolObject != null)
				setStereotypeConstraints(UML13.MFactory.get_StereotypeConstraintsFromTool(this, this._stereotypeConstraints));
			
			return _stereotypeConstraints;
		}
		
		public virtual void  setStereotypeConstraints(ValdeLor.Collections.Set stereotypeConstraints)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "setStereotypeConstraints");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "setStereotypeConstraints");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_stereotypeConstraints") != null)
				throw new AmbiguityException("stereotypeConstraints", getAmbiguity("_stereotypeConstraints"));
			
			if (MElement._monitorEnabled)
				monitor("setStereotypeConstraints", "stereotypeConstraints", this._stereotypeConstraints);
			
			
			// Loading goes through get_StereotypeConstraints, the getter of this field, before the
			// difference is taken.
			if (System.Object.ReferenceEquals(this._stereotypeConstraints, UML13.MBase.UndefinedSet))
				get_StereotypeConstraints();
			
			// null clears every stereotype constraint; each removed constraint drops this element
			// from its constrained elements.
			if (System.Object.Equals(stereotypeConstraints, null))
				stereotypeConstraints = UML13.MFactory.newSet();
			
			ValdeLor.Collections.Set remove = this._stereotypeConstraints.Minus(stereotypeConstraints);
			ValdeLor.Collections.Iterator removeIt = remove.Iterator();
			for (int i = 0; removeIt.hasNext(); i++)
				removeStereotypeConstraint((UML13.IConstraint) removeIt.next());
			
			ValdeLor.Collections.Set add = stereotypeConstraints.Minus(this._stereotypeConstraints);
			ValdeLor.Collections.Iterator addIt = add.Iterator();
			for (int i = 0; addIt.hasNext(); i++)
				addStereotypeConstraint((UML13.IConstraint) addIt.next());
		}
		
		public virtual void  addStereotypeConstraint(UML13.IConstraint stereotypeConstraint)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "addStereotypeConstraint");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "addStereotypeConstraint");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_stereotypeConstraints") != null)
				throw new AmbiguityException("stereotypeConstraints", getAmbiguity("_stereotypeConstraints"));
			
			if (MElement._monitorEnabled)
				monitor("addStereotypeConstraint", "stereotypeConstraints", this._stereotypeConstraints);
			
			
			// The veto runs before the constraint is told anything, so a refusal leaves both ends
			// alone.
			if (vetoChange(this._stereotypeConstraints, stereotypeConstraint, "stereotypeConstraints"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._stereotypeConstraints, UML13.MBase.UndefinedSet))
				get_StereotypeConstraints();
			
			this._stereotypeConstraints.Insert(stereotypeConstraint);
			// addConstrainedElement on the constraint is the reciprocal call for this link.
			if (stereotypeConstraint != null)
				stereotypeConstraint.addConstrainedElement(this);
			
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			if (this._toolObject != null)
				UML13.MFactory.addStereotypeConstraintInTool(this, stereotypeConstraint);
		}
		
		public virtual void  removeStereotypeConstraint(UML13.IConstraint stereotypeConstraint)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "removeStereotypeConstraint");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "removeStereotypeConstraint");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_stereotypeConstraints") != null)
				throw new AmbiguityException("stereotypeConstraints", getAmbiguity("_stereotypeConstraints"));
			
			if (MElement._monitorEnabled)
				monitor("removeStereotypeConstraint", "stereotypeConstraints", this._stereotypeConstraints);
			
			
			if (vetoChange(stereotypeConstraint, this._stereotypeConstraints, "stereotypeConstraints"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._stereotypeConstraints, UML13.MBase.UndefinedSet))
				get_StereotypeConstraints();
			
			this._stereotypeConstraints.Remove(stereotypeConstraint);
			// removeConstrainedElement runs for any non-null constraint, whether or not it was
			// listed.
			if (stereotypeConstraint != null)
				stereotypeConstraint.removeConstrainedElement(this);
			
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			if (this._toolObject != null)
				UML13.MFactory.removeStereotypeConstraintInTool(this, stereotypeConstraint);
		}
		
		public virtual UML13.IBinding getBinding()
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "getBinding");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "getBinding");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_binding") != null)
				throw new AmbiguityException("binding", getAmbiguity("_binding"));
			
			if (MElement._monitorEnabled)
				monitor("getBinding", "binding", this._binding);
			
			
			// Only the UndefinedBinding sentinel leads to a lookup; a loaded null means this
			// element is not an argument of any binding.
			if (!System.Object.ReferenceEquals(this._binding, UML13.MBase.UndefinedBinding))
				return this._binding;
			
			// The field is set to null before the tool is asked, so setBinding below sees no old
			// binding to detach this element from.
			this._binding = null;
			if (this._toolObject != null)
				setBinding(UML13.MFactory.getBindingFromTool(this, this._binding));
			
			return _binding;
		}
		
		public virtual void  setBinding(UML13.IBinding binding)
		{
			
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(GetType().FullName, "setBinding");
			if (this._isDeleted)
				throw new WinDeletionException(GetType().FullName, "setBinding");
			
			if (MElement._ambiguityEnabled && getAmbiguity("_binding") != null)
				throw new AmbiguityException("binding", getAmbiguity("_binding"));
			
			if (MElement._monitorEnabled)
				monitor("setBinding", "binding", this._binding);
			
			
			// A vetoed change keeps the current binding and its argument list untouched.
			if (vetoChange(this._binding, binding, "binding"))
				return ;
			
			
			if (System.Object.ReferenceEquals(this._binding, UML13.MBase.UndefinedBinding))
				getBinding();
			
			// The old binding is kept so it can drop this element: moving from B1 to B2 calls
			// B1.removeArgument(this), then B2.addArgument(this).
			UML13.IBinding oldValue = this._binding;
			this._binding = binding;
			if (oldValue != null)
				oldValue.removeArgument(this);
			
			if (binding != null)
				binding.addArgument(this);
			
			if (this._toolObject == null)
				UML13.MFactory.createModelElementInTool(this);
			
			// The tool gets the binding now held in the field, which is null after clearing.
			if (this._toolObject != null)
				UML13.MFactory.setBindingInTool(this, this._binding);
		}
	}
}
