/*
 * Builds UML 1.3 model objects and bridges them to an external design tool chosen by the _isRose
 * or _isMatlab flags. The plain "new" methods construct an element, register most of them through
 * preCache, and, for models, packages and subsystems, also add them to _mbase through addPackage.
 * The overloads that take a tool object first look in _mbase for a key of the form "<tool unique
 * id>-<UML type name>" and build a new element only when nothing is found. The "FromTool" getters
 * replace an Undefined sentinel with a default and, under _isRose, fill sets from the tool's
 * current model, reporting progress through the shared _waitingDlg. The "InTool" setters return
 * early on a sentinel and otherwise leave the tool unchanged, except setIsVisibleInTool.
 */
using System;
using ValdeLor.Collections;
using System.Windows.Forms;

namespace UML13
{
	    ///<summary>
	    ///Anstract factory class for UML 1.3
        ///</summary>
    public partial class MFactory : MElement
    {
        // methods
        public static Set newSet(Collection collectionInit) 
        {
            // Both branches of the _comFactory test build the same type, so the flag does not
            // change the result; the same holds for every factory method below.
            Set aSet = _comFactory != null
                ? new Set()
                : new Set(); 
            // The new set receives every member of collectionInit through InsertAll, so later
            // changes to the returned set do not touch the argument.
            aSet.InsertAll(collectionInit);
            return aSet;
        }

        /// <summary>
        /// Same as the collection overload, but the array is first wrapped in a temporary Set,
        /// which InsertAll then copies into the returned set.
        /// </summary>
        public static Set newSet(object[] arrayInit) 
        {
            Set aSet = _comFactory != null
                ? new Set()
                : new Set();
            // The temporary Set built from arrayInit is only a carrier; the caller receives aSet,
            // not that wrapper.
            aSet.InsertAll(new Set(arrayInit));
            return aSet;
        }

        /// <summary>
        /// Time expressions are not passed to preCache or _mbase, so they live only as long as the
        /// caller keeps them.
        /// </summary>
        public static ITimeExpression newTimeExpression()
        {
            ITimeExpression tme = _comFactory != null
                ? new MTimeExpression() 
                : new MTimeExpression(); 
            return tme;
        }

        public static ITimeExpression newTimeExpression(String name)
        {
            ITimeExpression tme = _comFactory != null
                ? new MTimeExpression() 
                : new MTimeExpression(); 
            // The string argument becomes the expression body, not a name, despite the parameter
            // name.
            tme.setBody(name);
            return tme;
        }

		/// <summary>
		/// Visibility kinds, like time expressions, are returned without preCache registration.
		/// </summary>
		public static IVisibilityKind newVisibilityKind() 
        {
			IVisibilityKind visibility = _comFactory != null 
				? new MVisibilityKind() 
				: new MVisibilityKind();
			return visibility;
		}
		
		public static IVisibilityKind newVisibilityKind(String name) 
        {
			IVisibilityKind visibility = _comFactory != null
				? new MVisibilityKind() 
				: new MVisibilityKind();
			// The name is set after construction, so the object exists with no name until this
			// call returns.
			visibility.setName(name);
			return visibility;
		}

        // abstract factory
        public static IGeometry newGeometry()
        {
            // Geometry objects are cached through preCache but not added to _mbase as packages.
            IGeometry geometry = _comFactory != null
                ? new MGeometry() 
                : new MGeometry();
			MFactory.preCache(geometry);							
            return geometry;
        }

		/// <summary>
		/// Returns null for any toolObject; the argument is never read.
		/// </summary>
		public static IGeometry newGeometry(Object toolObject)
        {
			IGeometry geometry = null;
			return geometry;
        }

        public static ITaggedValue newTaggedValue()
        {
            // A bare tagged value is cached before being returned, so a later tag/value update
            // acts on the cached instance.
            ITaggedValue taggedValue = _comFactory != null
                ? new MTaggedValue() 
                : new MTaggedValue();
			MFactory.preCache(taggedValue);							
            return taggedValue;
        }

        public static ITaggedValue newTaggedValue(String tag, String value)
        {
            ITaggedValue taggedValue = _comFactory != null
                ? new MTaggedValue() 
                : new MTaggedValue();
            // Tag and value are set before preCache, so the cached object already carries both
            // strings.
            taggedValue.setTag(tag);
            taggedValue.setValue(value);
			MFactory.preCache(taggedValue);							
            return taggedValue;
        }

        public static IStereotype newStereotype()
        {
            // Stereotypes are cached but not registered as packages in _mbase.
            IStereotype stereotype = _comFactory != null
                ? new MStereotype() 
                : new MStereotype();
			MFactory.preCache(stereotype);
            return stereotype;
        }

        public static IStereotype newStereotype(String name)
        {
            IStereotype stereotype = _comFactory != null
                ? new MStereotype() 
                : new MStereotype();
            // The name is applied before preCache, so the cached stereotype already has it.
            stereotype.setName(name);
			MFactory.preCache(stereotype);
            return stereotype;
        }

        public static IStereotype newStereotype(Object toolObject)
        {
			// A null tool object falls back to the plain constructor overload, skipping the
			// lookup.
			if (toolObject == null)
				return MFactory.newStereotype();

			IStereotype stereotype = null;
			// The lookup key joins the tool's unique id and the UML type name, e.g. an element
			// with id "42" is looked up as "42-MStereotype"; the same id with another type name
			// gives a different key, so one tool object can back several kinds of element.
			if (MFactory._isRose)
				stereotype = (IStereotype)MElement._mbase.find(((RationalRose.IRoseElement)toolObject).GetUniqueID() + "-" + "MStereotype");
			else if (MFactory._isMatlab)
				stereotype = (IStereotype)MElement._mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + "-" + "MStereotype");

			// if not exist
			if (stereotype != null) 
				return stereotype;
			else { 
				// Reached when the lookup found nothing or when neither tool flag is set; the new
				// stereotype is bound to the tool object before caching, so later reads through
				// the "FromTool" getters can reach it.
				stereotype = _comFactory != null
					? new MStereotype()					
					: new MStereotype(); 
				stereotype.setDesignToolObject(toolObject);
				MFactory.preCache(stereotype);
				return stereotype;
			}
		}

        public static IElementImport newElementImport()
        {
            // Element imports are cached but not added to _mbase as packages.
            IElementImport elementImport = _comFactory != null
                ? new MElementImport()
                : new MElementImport();
			MFactory.preCache(elementImport);
            return elementImport;
        }

		/// <summary>
		/// Follows the same find-or-create path as newStereotype(Object), keyed with
		/// "MElementImport".
		/// </summary>
		public static IElementImport newElementImport(Object toolObject)
		{
			if (toolObject == null)
				return MFactory.newElementImport();

			IElementImport elementImport = null;
			// With _isRose the tool object is cast to an IRoseElement, with _isMatlab to a
			// ToolMatlabApplication; an object of another type makes the cast throw.
			if (MFactory._isRose)
				elementImport = (IElementImport)MElement._mbase.find(((RationalRose.IRoseElement)toolObject).GetUniqueID() + "-" + "MElementImport");
			else if (MFactory._isMatlab)
				elementImport = (IElementImport)MElement._mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + "-" + "MElementImport");

			// if not exist
			if (elementImport != null) 
				return elementImport;
			else { 
				// Only a newly built import is bound to toolObject; an import found by the lookup
				// is returned unchanged.
				elementImport = _comFactory != null
					? new MElementImport()					
					: new MElementImport();  
				elementImport.setDesignToolObject(toolObject);
				MFactory.preCache(elementImport);
				return elementImport;
			}
		}

        public static IModel newModel()
		{
            // Unlike the element factories above, models are both cached and added to _mbase
            // through addPackage, so _mbase.getPackages() will include them.
            IModel model = _comFactory != null
                ? new MModel()
                : new MModel();
			MFactory.preCache(model);
            MFactory._mbase.addPackage(model);
            return model;
        }

        public static IModel newModel(String name)
        {
            IModel model = _comFactory != null
                ? new MModel()
                : new MModel();
            // Naming happens before registration, so _mbase sees the model already named.
            model.setName(name);
			MFactory.preCache(model);
            MFactory._mbase.addPackage(model);
            return model;
        }

		/// <summary>
		/// Find-or-create for models keyed with "MModel"; a model already found is returned without
		/// being added to _mbase again.
		/// </summary>
		public static IModel newModel(Object toolObject) 
		{
			if(toolObject == null)
				return newModel();

			IModel model = null;
			if (MFactory._isRose) 
				model = (IModel)MElement._mbase.find(((RationalRose.IRoseElement)toolObject).GetUniqueID() + "-" + "MModel");
			else if (MFactory._isMatlab)
				model = (IModel)MElement._mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + "-" + "MModel");

			// if not exist
			if (model != null) 
				return model;
			else { 
				// A new model is bound to the tool object, cached, and then added to _mbase in
				// that order, matching the parameterless overload.
				model = _comFactory != null
					? new MModel() 
					: new MModel();  
				model.setDesignToolObject(toolObject);
				MFactory.preCache(model);
				MFactory._mbase.addPackage(model);
				return model;
			}
		}

        public static IPackage newPackage()
        {
            // Packages follow the same cache-then-register sequence as models.
            IPackage package = _comFactory != null
                ? new MPackage()
                : new MPackage();
			MFactory.preCache(package);
            MFactory._mbase.addPackage(package);
            return package;
        }

        public static IPackage newPackage(String name)
        {
            IPackage package = _comFactory != null
                ? new MPackage()
                : new MPackage();
            package.setName(name);
			MFactory.preCache(package);
            MFactory._mbase.addPackage(package);
            return package;
        }

        /// <summary>
        /// Find-or-create for packages keyed with "MPackage"; only a newly built package is
        /// registered through addPackage.
        /// </summary>
        public static IPackage newPackage(Object toolObject)
        {
			if (toolObject == null)
				return newPackage();

			IPackage package = null;
			if (MFactory._isRose)
				package = (IPackage)MElement._mbase.find(((RationalRose.IRoseElement)toolObject).GetUniqueID() + "-" + "MPackage");
			else if (MFactory._isMatlab)
				package = (IPackage)MElement._mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + "-" + "MPackage");

			// if not exist
			if (package != null) 
				return package;
			else { 
				package = _comFactory != null
					? new MPackage()					
					: new MPackage();  
				package.setDesignToolObject(toolObject);
				// Cache and registration run after setDesignToolObject, so both see a package
				// already tied to its tool object.
				MFactory.preCache(package);
				MFactory._mbase.addPackage(package);
				return package;
			}
		}

		public static ISubsystem newSubsystem()
		{
			// Subsystems are registered through addPackage as well, so _mbase treats them as
			// packages.
			ISubsystem subsystem = _comFactory != null
				? new MSubsystem()
				: new MSubsystem();
			MFactory.preCache(subsystem);
            MFactory._mbase.addPackage(subsystem);
			return subsystem;
		}

		public static ISubsystem newSubsystem(String name)
		{
			ISubsystem subsystem = _comFactory != null
				? new MSubsystem()
				: new MSubsystem();
			// The name is set before caching and registration, as in newPackage(String).
			subsystem.setName(name);
			MFactory.preCache(subsystem);
			MFactory._mbase.addPackage(subsystem);
			return subsystem;
		}

		/// <summary>
		/// Find-or-create keyed with "MSubsystem"; a found subsystem is returned as is.
		/// </summary>
		public static ISubsystem newSubsystem(Object toolObject)
		{
			if (toolObject == null)
				return newSubsystem();

			ISubsystem subsystem = null;
			if (MFactory._isRose)
				subsystem = (ISubsystem)MElement._mbase.find(((RationalRose.IRoseElement)toolObject).GetUniqueID() + "-" + "MSubsystem");
			else if (MFactory._isMatlab)
				subsystem = (ISubsystem)MElement._mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + "-" + "MSubsystem");

			// if not exist
			if (subsystem != null) 
				return subsystem;
			else { 
				// A new subsystem is bound, cached and added to _mbase, the same three steps as
				// newPackage(Object).
				subsystem = _comFactory != null
					? new MSubsystem()					
					: new MSubsystem();  
				subsystem.setDesignToolObject(toolObject);
				MFactory.preCache(subsystem);
				MFactory._mbase.addPackage(subsystem);
				return subsystem;
			}
		}

		public static ITraceDependency newTraceDependency()
		{
			// Trace dependencies are cached but not added to _mbase through addPackage.
			ITraceDependency dependency = _comFactory != null
				? new MTraceDependency()
				: new MTraceDependency();
			MFactory.preCache(dependency);							
			return dependency;
		}

		public static ITraceDependency newTraceDependency(String name)
		{
			ITraceDependency dependency = _comFactory != null
				? new MTraceDependency()
				: new MTraceDependency();  			
			// The name is applied before preCache.
			dependency.setName(name);
			MFactory.preCache(dependency);							
			return dependency;
		}
		/// <summary>
		/// Find-or-create keyed with "MTraceDependency"; unlike packages, a new dependency is not
		/// registered with addPackage.
		/// </summary>
		public static ITraceDependency newTraceDependency(Object toolObject)
		{
			if (toolObject == null)
				return newTraceDependency();

			ITraceDependency traceDependency = null;
			if (MFactory._isRose)
				traceDependency = (ITraceDependency)MElement._mbase.find(((RationalRose.IRoseElement)toolObject).GetUniqueID() + "-" + "MTraceDependency");
			else if (MFactory._isMatlab)
				traceDependency = (ITraceDependency)MElement._mbase.find(((ToolMatlabApplication)toolObject).GetUniqueID() + "-" +"MTraceDependency");

			// if not exist
			if (traceDependency != null) 
				return traceDependency;
			
			else { 
				// A new dependency is tied to its tool object before being cached.
				traceDependency = _comFactory != null
					? new MTraceDependency()					
					: new MTraceDependency();  
				traceDependency.setDesignToolObject(toolObject);
				MFactory.preCache(traceDependency);
				return traceDependency;
			}
		}

		// utility factory
		public static WinMessage newWinMessage()
		{
			// Message dialogs are neither cached nor registered; each call returns a separate
			// instance.
			WinMessage messageDlg =_comFactory != null
				? new WinMessage()
				: new WinMessage();
			return messageDlg;
		}

		public static java.lang.Boolean newBoolean()
		{
			// Returns a new box holding false on each call, so callers never share an instance.
			return new java.lang.Boolean(false);
		}

		public static java.lang.Boolean newBoolean(bool @bool)
		{
			return new java.lang.Boolean(@bool);
		}

		public static java.lang.Boolean newBoolean(java.lang.Boolean @bool)
		{
			// A non-null box is copied by value into a new box; null stays null instead of
			// becoming false.
			if (@bool != null)
				return new java.lang.Boolean(@bool.booleanValue());
			else
				return null;
		}

		public static java.lang.Integer newInteger() 
		{
			// Returns a new box holding zero on each call.
			return new java.lang.Integer(0);
		}
		
		public static java.lang.Integer newInteger(int integer)
		{
			return new java.lang.Integer(integer);
		}

		public static java.lang.Integer newInteger(java.lang.Integer integer)
		{
			// Copies the int value into a new box; null input gives null, not zero.
			if (integer != null)
				return new java.lang.Integer(integer.intValue());
			else
				return null;
		}

		public static java.lang.Double newDouble() 
		{
			// Returns a new box holding 0.0 on each call.
			return new java.lang.Double(0);
		}
		
		public static java.lang.Double newDouble(double flt)
		{
			return new java.lang.Double(flt);
		}

		public static java.lang.Double newDouble(java.lang.Double flt)
		{
			// Copies the double value into a new box; null input gives null.
			if (flt != null)
				return new java.lang.Double(flt.doubleValue());
			else
				return null;
		}
		
		public static String newString() 
		{
			// String.Copy returns a new instance, so the result is never reference-equal to
			// MBase.UndefinedString, which the getters below test with ReferenceEquals.
			return String.Copy("");
		}
		
		public static String newString(String text)
		{
			// A copy keeps the text but is a distinct instance; null input stays null.
			if (text != null)
				return String.Copy(text);
			else
				return null;
		}

		// tool factory
		public static void setWaitingDlg(WinWaitingDlg dlg)
		{
			// The dialog is kept in the shared _waitingDlg field that the set-loading getters
			// below use for progress; passing null turns that reporting off.
			_waitingDlg = dlg;
		}

		// MElement			
		public static IElement createElementInTool(IElement owner)
		{
			// Returns null for every owner.
			return null;
		}

		// MModelElement
		public static String getQualifiedNameFromTool(IElement owner, String qualifiedName)
		{
			// The sentinel is tested by reference, so a different string with the same characters
			// is not treated as undefined.
			if (Object.ReferenceEquals(qualifiedName, MBase.UndefinedString))
				qualifiedName = null;

			// With _isRose the tool's qualified name is returned when the owner is bound to an
			// IRoseElement; otherwise the fixed text "undefined" is returned.
			if (_isRose) {
				if (owner.getDesignToolObject() is RationalRose.IRoseElement)
					return ((RationalRose.IRoseElement)owner.getDesignToolObject()).GetQualifiedName();
				else	// Root
					return "undefined";
			}
			else if (_isMatlab)
			{
				// With _isMatlab the qualified name is a copy of the owner's UML type name,
				// ignoring the incoming value.
				return MFactory.newString(owner.getUMLType());
			}
			
			// Reached only when neither tool flag is set; returns the caller's value, or null if
			// it was the sentinel.
			return qualifiedName;
		}

		public static void setQualifiedNameInTool(IElement owner, String qualifiedName)
		{
			if (Object.ReferenceEquals(qualifiedName, MBase.UndefinedString))
				return;

			if (_isRose) {
				// nothing to do 
			}
			else if (_isMatlab)
			{
				// nothing to do 
			}
		}

		public static String getIDFromTool(IElement owner, String id)
		{
			// Turning the sentinel into null lets the untooled branch below fall back to
			// "unknown".
			if (Object.ReferenceEquals(id, MBase.UndefinedString))
				id = null;

			// A bound owner gets "<unique id>-<UML type>", the same shape of key that the
			// find-or-create factories look up in _mbase.
			if (_isRose) {
				if (owner.getDesignToolObject() is RationalRose.IRoseElement)
					return ((RationalRose.IRoseElement)owner.getDesignToolObject()).GetUniqueID()
							+ "-" + owner.getUMLType();
				else
					return MFactory.newString("rose" + MFactory._idCounter++);
			}
			else if (_isMatlab)
			{
				// With _isMatlab the tool object's _id field replaces the unique id; unbound
				// owners get "matlab" plus the next counter value.
				if (owner.getDesignToolObject() is ToolMatlabApplication)
					return ((ToolMatlabApplication)owner.getDesignToolObject())._id
						+ "-" + owner.getUMLType();
				else
					return MFactory.newString("matlab" + MFactory._idCounter++);
			}
			else	// untool
				return (id != null) ? id : "unknown";
		}

		/// <summary>
		/// A sentinel id returns early; otherwise both tool branches leave the tool unchanged.
		/// </summary>
		public static void setIDInTool(IElement owner, String id)
		{
			if (Object.ReferenceEquals(id, MBase.UndefinedString))
				return;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
		}

		/// <summary>
		/// Both tool branches leave the tool unchanged, whatever isDeleted holds.
		/// </summary>
		public static void setIsDeletedInTool(IElement owner, bool isDeleted)
		{
			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
		}

		// MBase
		public static IBase createBaseinTool(IBase owner) 
		{
			// nothing to do
			return null;
		}

		/// <summary>
		/// The caller's value is returned unchanged under every tool flag.
		/// </summary>
		public static bool getIsVisibleFromTool(IBase owner, bool isVisible)
		{
			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}

			return isVisible;
		}

		/// <summary>
		/// With _isRose the shared application object in MBase._designToolObject is shown or hidden
		/// directly; owner is not read.
		/// </summary>
		public static void setIsVisibleInTool(IBase owner, bool isVisible)
		{
			if (_isRose) {
				RationalRose.IRoseApplication app = (RationalRose.IRoseApplication)MBase._designToolObject;
				app.Visible = isVisible;
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
		}

		/// <summary>
		/// With _isRose the name comes from the current model and is wrapped in braces, e.g. a
		/// model named "Bank" gives "{Bank}"; with no flag set the caller's value is returned
		/// unchanged.
		/// </summary>
		public static String getModelNameFromTool(IBase owner, String modelName)
		{
			if (_isRose) {
				RationalRose.IRoseApplication app = (RationalRose.IRoseApplication)MBase._designToolObject;
				RationalRose.IRoseModel model = (RationalRose.IRoseModel)app.CurrentModel;
				modelName = "{" + model.Name + "}";
			}
			else if (_isMatlab)
			{
				// With _isMatlab the braces wrap whatever ToolMatlabApplication.getFileNames
				// returns.
				modelName = "{" + ToolMatlabApplication.getFileNames() + "}";
			}
			return modelName;
		}

		/// <summary>
		/// Both tool branches leave the tool unchanged.
		/// </summary>
		public static void setModelNameInTool(IBase owner, String modelName)
		{
			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
		}

		// MModel
		public static Set getClassesFromTool(IBase owner, Set classes) 
		{
			// The incoming set is kept only when no tool flag is set; both tool branches below
			// replace it with a fresh set.
			if (classes == MBase.UndefinedSet)
				classes = MFactory.newSet();
			if (_isRose) {
				classes = MFactory.newSet();
				RationalRose.IRoseApplication app = (RationalRose.IRoseApplication)MBase._designToolObject;
				RationalRose.IRoseModel model = (RationalRose.IRoseModel)app.CurrentModel;
				// Collects classes from the whole current model, not only those under owner.
				RationalRose.IRoseClassCollection rroseClasses = model.GetAllClasses();
				int n = rroseClasses.Count;
				// The progress dialog is sized to the class count before the loop so that each
				// stepTask call below advances it by one item.
				if (_waitingDlg != null)
					_waitingDlg.setTaskSize(n);
				// The collection is indexed from 1 to Count inclusive, so a model with 3 classes
				// reads indices 1, 2 and 3.
				for (short i = 1; i <= n; i++) {
					RationalRose.IRoseClass rroseClass = rroseClasses.GetAt(i);
					// newUnknown decides the element type from the tool object; the checks below
					// route it by that type.
					IElement aClass = MFactory.newUnknown(rroseClass);
					if (aClass is IClass) {
						IClassifier myClass = (IClass)aClass;
						// These getters are called only for their effect on the element; their
						// results are not kept here.
						myClass.getOwnedElements();
						myClass.getStereotype();
						myClass.getBehaviors();
						myClass.getFeatures();
						myClass.getBehavioralFeatures().Invoke("getParameters");
					
						// Only IClass elements go into the returned set.
						classes.Insert(myClass);
					}
					else if (aClass is IClassifier) {
						// add as a classifier instead of as a class
						owner.addClassifier((IClassifier)aClass);
					}

					if (_waitingDlg != null)
						_waitingDlg.stepTask();
				}
			}
			else if (_isMatlab)
			{
				classes = MFactory.newSet();
				// The integer results of the first query become the candidate class ids.
				java.util.Vector vtClasses = ToolMatlabApplication.execute("sf('find','all', '.isa', 1)").getIntegerVector();
				java.util.Vector vtchart = ToolMatlabApplication.execute("sf('get', sf('find','all','machine.name','sflib'), '.charts')").getIntegerVector();
				// When the second query returns anything, its first id is removed from the
				// candidates before the loop.
				if (vtchart.size() > 0) 
					vtClasses.removeElement(vtchart.elementAt(0));

				// Progress is sized after that removal, so it matches the loop count exactly.
				if (_waitingDlg != null)
					_waitingDlg.setTaskSize(vtClasses.size());
				
				for (int i = 0; i < vtClasses.size(); i++)
				{
					java.lang.Integer id = (java.lang.Integer)vtClasses.elementAt(i);
					// Each id gets a new ToolMatlabApplication wrapper passed to newClass.
					IClass aClass = MFactory.newClass(new ToolMatlabApplication(id));
					classes.Insert(aClass);

					if (_waitingDlg != null)
						_waitingDlg.stepTask();
				}
			}

			// An empty tool model yields an empty set, not the sentinel.
			return classes;
		}

		/// <summary>
		/// A sentinel class returns early; otherwise the tool is left unchanged.
		/// </summary>
		public static void addClassInTool(IBase owner, IClass aClass)
		{
			if (aClass == MBase.UndefinedClass)
				return;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
		}

		/// <summary>
		/// Same shape as addClassInTool: sentinel check, then no tool change.
		/// </summary>
		public static void removeClassInTool(IBase owner, IClass aClass)
		{
			if (aClass == MBase.UndefinedClass)
				return;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
		}

		// MModel
		public static Set getPackagesFromTool(IBase owner, Set packages) 
		{
			// As with classes, the incoming set survives only when no tool flag is set.
			if (packages == MBase.UndefinedSet)
				packages = MFactory.newSet();

			if (_isRose) {
				packages = MFactory.newSet();
				RationalRose.IRoseApplication app = (RationalRose.IRoseApplication)MBase._designToolObject;
				RationalRose.IRoseModel model = (RationalRose.IRoseModel)app.CurrentModel;
				// GetAllCategories covers every category in the current model, independent of
				// owner.
				RationalRose.IRoseCategoryCollection rrosePackages = model.GetAllCategories();
				int n = rrosePackages.Count;
				if (_waitingDlg != null)
					_waitingDlg.setTaskSize(n);
				// Indexed from 1 to Count inclusive, like the class loop above.
				for (short i = 1; i <= n; i++) {
					RationalRose.IRoseCategory rrosePackage = rrosePackages.GetAt(i);
					// The result of newUnknown is cast to IPackage, so a category that does not
					// yield a package makes this cast throw.
					IPackage aPackage = (IPackage)MFactory.newUnknown(rrosePackage);
					// These four getters are called on each package before it is added; their
					// results are not kept here.
					aPackage.getSupplierDependencies();
					aPackage.getClientDependencies();
					aPackage.getBehaviors();
					aPackage.getStereotype();
					packages.Insert(aPackage);

					if (_waitingDlg != null)
						_waitingDlg.stepTask();
				}
			}
			else if (_isMatlab) 
			{
				packages = MFactory.newSet();
				// With _isMatlab the result holds exactly one model, built from a tool wrapper for
				// id 1.
				java.lang.Integer i1 = MFactory.newInteger(1);
				IPackage myPackage = MFactory.newModel(new ToolMatlabApplication(i1)); 
				packages.Insert(myPackage);
			}
			return packages;
		}

		/// <summary>
		/// Sentinel check only; both tool branches leave the tool unchanged.
		/// </summary>
		public static void addPackageInTool(IBase owner, IPackage aPackage)
		{
			if (aPackage == MBase.UndefinedPackage)
				return;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
		}

		/// <summary>
		/// Sentinel check only; the tool is not changed.
		/// </summary>
		public static void removePackageInTool(IBase owner, IPackage aPackage)
		{
			if (aPackage == MBase.UndefinedPackage)
				return;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
		}

		// MPackage
		public static Set getRelationshipsFromTool(IBase owner, Set relationships)
		{
			// The incoming set is kept only when _isRose is not set.
			if (relationships == MBase.UndefinedSet)
				relationships = MFactory.newSet();

			if (_isRose) {
				// Reads classes and packages from _mbase rather than from owner.
				if (_waitingDlg != null)
					_waitingDlg.setTaskSize(_mbase.getClasses().Size());
				relationships = new Set();
				Iterator iter = _mbase.getClasses().Iterator();
				while (iter.hasNext())
				{
					IClass aClass = (IClass)iter.next();
					// Each class's relationships are merged into one set, so a relationship
					// reached from two classes is held once if Set ignores duplicates.
					relationships.InsertAll(aClass.getRelationships());

					if (_waitingDlg != null)
						_waitingDlg.stepTask();
				}
				Iterator iter1 = _mbase.getPackages().Iterator();
				while (iter1.hasNext())
				{
					IPackage aPackage = (IPackage)iter1.next();
					// Both client and supplier dependencies of every registered package are added.
					relationships.InsertAll(aPackage.getClientDependencies());
					relationships.InsertAll(aPackage.getSupplierDependencies());

					if (_waitingDlg != null)
						_waitingDlg.stepTask();
				}
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
			// Under _isMatlab or no flag this is the caller's set, or a new empty set if the
			// sentinel was passed.
			return relationships;
		}

		/// <summary>
		/// Sentinel check only; the tool is not changed.
		/// </summary>
		public static void addRelationshipInTool(IBase owner, IRelationship relationship)
		{
			if (relationship == MBase.UndefinedRelationship)
				return;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
		}

		/// <summary>
		/// Sentinel check only; the tool is not changed.
		/// </summary>
		public static void removeRelationshipInTool(IBase owner, IRelationship relationship)
		{
			if (relationship == MBase.UndefinedRelationship)
				return;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
		} 

		/// <summary>
		/// Both tool branches are empty, so the result is the caller's set, or a new empty set for
		/// the sentinel.
		/// </summary>
		public static Set getClassifiersFromTool(IBase owner, Set classifiers) 
		{
			if (classifiers == MBase.UndefinedSet)
				classifiers = MFactory.newSet();
			if (_isRose) {
				
			}
			else if (_isMatlab)
			{
				
			}
			return classifiers;
		}

		/// <summary>
		/// Sentinel check only; the tool is not changed.
		/// </summary>
		public static void addClassifierInTool(IBase owner, IClassifier classifier)
		{
			if (classifier == MBase.UndefinedClassifier)
				return;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
		}

		/// <summary>
		/// Sentinel check only; the tool is not changed.
		/// </summary>
		public static void removeClassifierInTool(IBase owner, IClassifier classifier)
		{
			if (classifier == MBase.UndefinedClassifier)
				return;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
		}

		// MClassifier
		public static Set getInstancesFromTool(IBase owner, Set instances)
		{
			// The incoming set survives only when _isRose is not set.
			if (instances == MBase.UndefinedSet)
				instances = MFactory.newSet();
			if (_isRose) {
				instances = MFactory.newSet();
				if (_waitingDlg != null)
					_waitingDlg.setTaskSize(owner.getClasses().Size());
				Iterator iter = owner.getClasses().Iterator();
				int i = 0;
				while (iter.hasNext())
				{
					IClass aClass = (IClass)iter.next();
					// Union returns a new set, so the result is reassigned on each pass rather
					// than changed in place.
					instances = instances.Union(aClass.getInstances());
					
					if (_waitingDlg != null)
						_waitingDlg.stepTask();
					i++;
				}
			} 
			else if (_isMatlab) 
			{

			}
			return instances;
		}

		/// <summary>
		/// Sentinel check only; the tool is not changed.
		/// </summary>
		public static void addInstanceInTool(IBase owner, IInstance instance)
		{
			if (instance == MBase.UndefinedInstance)
				return;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
		}

		/// <summary>
		/// Sentinel check only; the tool is not changed.
		/// </summary>
		public static void removeInstanceInTool(IBase owner, IInstance instance)
		{
			if (instance == MBase.UndefinedInstance)
				return;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
		}

		// MPackage
		public static Set getStateMachinesFromTool(IBase owner, Set stateMachines)
		{
			// The incoming set survives only when _isRose is not set.
			if (stateMachines == MBase.UndefinedSet)
				stateMachines = MFactory.newSet();

			if (_isRose) {
				stateMachines = MFactory.newSet();
				// Progress covers classes and packages together, e.g. 3 classes and 2 packages
				// give a size of 5 and five stepTask calls.
				if (_waitingDlg != null)
					_waitingDlg.setTaskSize(owner.getClasses().Size() + owner.getPackages().Size());
				Iterator iter = owner.getClasses().Iterator();
				int i = 0;
				while (iter.hasNext())
				{
					IClass aClass = (IClass)iter.next();
					// Behaviors of each class are merged through Union, which yields a new set
					// assigned back each time.
					stateMachines = stateMachines.Union(aClass.getBehaviors());
					
					if (_waitingDlg != null)
						_waitingDlg.stepTask();
					i++;
				}
				Iterator iter1 = owner.getPackages().Iterator();
				int j = 0;
				while (iter1.hasNext())
				{
					IPackage aPackage = (IPackage)iter1.next();
					// Package behaviors are merged after all class behaviors, into the same
					// result.
					stateMachines = stateMachines.Union(aPackage.getBehaviors());

					if (_waitingDlg != null)
						_waitingDlg.stepTask();
					j++;
				}
			} 
			else if (_isMatlab)
			{

			}
			return stateMachines;
		}

		/// <summary>
		/// Sentinel check only; the tool is not changed.
		/// </summary>
		public static void addStateMachineInTool(IBase owner, IStateMachine stateMachine)
		{
			if (stateMachine == MBase.UndefinedStateMachine)
				return;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
		}

		/// <summary>
		/// Sentinel check only; the tool is not changed.
		/// </summary>
		public static void removeStateMachineInTool(IBase owner, IStateMachine stateMachine)
		{
			if (stateMachine == MBase.UndefinedStateMachine)
				return;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
		}

		// MBehavioralElement
		public static Set getActivityGraphsFromTool(IBase owner, Set activityGraphs)
		{
			// The caller's set is returned, or a new empty set for the sentinel, under every flag.
			if (activityGraphs == MBase.UndefinedSet)
				activityGraphs = MFactory.newSet();

			if (_isRose) {
				// nothing to do
			} 
			else if (_isMatlab)
			{
				// nothing to do
			}
			return activityGraphs;
		}

		/// <summary>
		/// Sentinel check only; the tool is not changed.
		/// </summary>
		public static void addActivityGraphInTool(IBase owner, IActivityGraph activityGraph)
		{
			if (activityGraph == MBase.UndefinedActivityGraph)
				return;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
		}

		/// <summary>
		/// Sentinel check only; the tool is not changed.
		/// </summary>
		public static void removeActivityGraphInTool(IBase owner, IActivityGraph activityGraph)
		{
			if (activityGraph == MBase.UndefinedActivityGraph)
				return;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
		}

		// MPackage
		public static Set getCollaborationsFromTool(IBase owner, Set collaborations)
		{
			// The argument is replaced by a fresh set unconditionally, with no sentinel test, so
			// any incoming contents are dropped.
			collaborations = MFactory.newSet();
			if (_isRose) {
				if (_waitingDlg != null)
					_waitingDlg.setTaskSize(owner.getPackages().Size());
				Iterator iter = owner.getPackages().Iterator();
				while (iter.hasNext())
				{
					IPackage aPackage = (IPackage)iter.next();
					// Each package's tool object is cast to an IRoseCategory, so this assumes
					// packages from the tool.
					RationalRose.IRoseCategory rroseCategory 
						= (RationalRose.IRoseCategory)aPackage.getDesignToolObject();
					RationalRose.IRoseScenarioDiagramCollection rroseScenarioDiagrams
						= rroseCategory.ScenarioDiagrams;

					// the package has one collaboration
					if (rroseScenarioDiagrams.Count > 0) {
						// A package with one or more scenario diagrams gets a single collaboration
						// built from the package's own tool object, so its find-or-create key uses
						// the package's unique id.
						ICollaboration collaboration = (ICollaboration)MFactory.newCollaboration(aPackage.getDesignToolObject());
						collaborations.Insert(collaboration);
						// The collaboration is both returned in the set and attached to its
						// package.
						aPackage.addCollaboration(collaboration);

						// nested
						collaboration.setOwnedElements(getOwnedElementsFromTool(collaboration, null));
						collaboration.setInteractions(getInteractionsFromTool(collaboration, (Set)null));
					}
					if (_waitingDlg != null)
						_waitingDlg.stepTask();
				}
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
			return collaborations;
		}

		/// <summary>
		/// Sentinel check only; the tool is not changed.
		/// </summary>
		public static void addCollaborationInTool(IBase owner, ICollaboration collaboration)
		{
			if (collaboration == MBase.UndefinedCollaboration)
				return;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
		}

		/// <summary>
		/// Sentinel check only; the tool is not changed.
		/// </summary>
		public static void removeCollaborationInTool(IBase owner, ICollaboration collaboration)
		{
			if (collaboration == MBase.UndefinedCollaboration)
				return;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
		}

		/// <summary>
		/// The caller's set, or a new empty set for the sentinel, is returned under every flag.
		/// </summary>
		public static Set getInteractionsFromTool(IBase owner, Set interactions)
		{
			if (interactions == MBase.UndefinedSet)
				interactions = MFactory.newSet();

			if (_isRose) {
				// nothing to do
			} 
			else if (_isMatlab)
			{
				// nothing to do
			}
			return interactions;
		}

		/// <summary>
		/// Sentinel check only; the tool is not changed.
		/// </summary>
		public static void addInteractionInTool(IBase owner, IInteraction interaction)
		{
			if (interaction == MBase.UndefinedInteraction)
				return;

			if (_isRose) {
				// it is auto specified
			}
			else if (_isMatlab)
			{
				// it is auto specified
			}
		}

		/// <summary>
		/// Sentinel check only; the tool is not changed.
		/// </summary>
		public static void removeInteractionInTool(IBase owner, IInteraction interaction)
		{
			if (interaction == MBase.UndefinedInteraction)
				return;

			if (_isRose) {
				// it is auto specified
			}
			else if (_isMatlab)
			{
				// it is auto specified
			}
		}

		/// <summary>
		/// Delegates to createPackageInTool and casts the result; a null result stays null.
		/// </summary>
		public static IModel createModelInTool(IModel owner) 
		{
			return (IModel)createPackageInTool(owner);
		}

		public static IPackage createPackageInTool(IPackage owner) 
		{
			if (_isRose) {
				// The name test uses string value equality, so a package with an empty name is not
				// added to the tool.
				if (owner.getName() != "" 
					&& (owner.getDesignToolObject() != null)
					&& (owner.getDesignToolObject() is RationalRose.IRoseCategory)) {
					// A new sub-category named after owner is added under owner's category, and
					// newUnknown wraps it as the returned package.
					return (IPackage)newUnknown(
                        ((RationalRose.IRoseCategory)owner.getDesignToolObject()).AddCategory(owner.getName())
						);
					}
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
			// Returned when no tool flag is set, the guards fail, or _isMatlab is set.
			return null;
		}

		// MStereotype

		/// <summary>
		/// Not in M2 model!
		/// </summary>
		public static bool getIsAbstractFromTool(IPackage owner, java.lang.Boolean isAbstract)
		{
			// The sentinel is replaced by false, so an undefined flag reads as not abstract.
			if (isAbstract == MBase.UndefinedBoolean)
				isAbstract = new java.lang.Boolean(false);

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
			return isAbstract.booleanValue();
		}

		/// <summary>
		/// Not in M2 model!
		/// </summary>
		public static void setIsAbstractInTool(IPackage owner, java.lang.Boolean isAbstract)
		{
			// Sentinel check only; the tool is not changed.
			if (isAbstract == MBase.UndefinedBoolean)
				return;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
		}
              
        // MNamespace
		public static Set getImportedElementsFromTool(IPackage owner, Set importedElements)
		{
			// The caller's set, or a new empty set for the sentinel, is returned under every flag.
			if (importedElements == MBase.UndefinedSet)
				importedElements = MFactory.newSet();

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
			return importedElements;
		}

		/// <summary>
		/// Sentinel check only; the tool is not changed.
		/// </summary>
		public static void addImportedElementInTool(IPackage owner, IModelElement importedElement)
		{
			if (importedElement == MBase.UndefinedModelElement)
				return;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
		}

		/// <summary>
		/// Sentinel check only; the tool is not changed.
		/// </summary>
		public static void removeImportedElementInTool(IPackage owner, IModelElement importedElement)
		{
			if (importedElement == MBase.UndefinedModelElement)
				return;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
		}

		/// <summary>
		/// The caller's set, or a new empty set for the sentinel, is returned under every flag.
		/// </summary>
		public static Set getElementImportsFromTool(IPackage owner, Set elementImports)
		{
			if (elementImports == MBase.UndefinedSet)
				elementImports = MFactory.newSet();

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
			return elementImports;
		}

		/// <summary>
		/// Sentinel check only; the tool is not changed.
		/// </summary>
		public static void addElementImportInTool(IPackage owner, IElementImport elementImport)
		{
			if (elementImport == MBase.UndefinedElementImport)
				return;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
		}

		/// <summary>
		/// Sentinel check only; the tool is not changed.
		/// </summary>
		public static void removeElementImportInTool(IPackage owner, IElementImport elementImport)
		{
			if (elementImport == MBase.UndefinedElementImport)
				return;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
		}

		/// <summary>
		/// Not in M2 model!
		/// </summary>
		public static ISubsystem createSubsystemInTool(ISubsystem owner) 
		{
			// Delegates to createPackageInTool and casts the result; a created category wrapped as
			// a plain package would make this cast throw.
			return (ISubsystem)createPackageInTool(owner);
		}

		/// <summary>
		/// Not in M2 model!
		/// </summary>
		public static bool getIsInstantiableFromTool(ISubsystem owner, java.lang.Boolean isInstantiable)
		{
			// The sentinel reads as false.
			if (isInstantiable == MBase.UndefinedBoolean)
				isInstantiable = new java.lang.Boolean(false);

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
			return isInstantiable.booleanValue();
		}

		/// <summary>
		/// Not in M2 model!
		/// </summary>
		public static void setIsInstantiableInTool(ISubsystem owner, java.lang.Boolean isInstantiable)
		{
			// Sentinel check only; the tool is not changed.
			if (isInstantiable == MBase.UndefinedBoolean)
				return;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
		}

		/// <summary>
		/// Not in M2 model!
		/// </summary>
		public static IElementImport createElementImportInTool(IElementImport owner)
		{
			//nothing to do now
			return null;
		}

		/// <summary>
		/// Not in M2 model!
		/// </summary>
		public static IVisibilityKind getVisibilityFromTool(IElementImport owner, IVisibilityKind visibility)
		{
			// The sentinel is turned into null, so callers see no visibility rather than the
			// sentinel object.
			if (visibility == MBase.UndefinedVisibilityKind)
				visibility = null;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
			return visibility;
		}

		/// <summary>
		/// Not in M2 model!
		/// </summary>
		public static void setVisibilityInTool(IElementImport owner, IVisibilityKind visibility)
		{
			// Sentinel check only; the tool is not changed.
			if (visibility == MBase.UndefinedVisibilityKind)
				return;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
		}

		/// <summary>
		/// Not in M2 model!
		/// </summary>
		public static String getAliasFromTool(IElementImport owner, String alias)
		{
			// The sentinel is tested by reference and becomes null; any other string is returned
			// as is.
			if (Object.ReferenceEquals(alias, MBase.UndefinedString))
				alias = null;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
			return alias;
		}

		/// <summary>
		/// Not in M2 model!
		/// </summary>
		public static void setAliasInTool(IElementImport owner, String alias)
		{
			// Sentinel check only; the tool is not changed.
			if (Object.ReferenceEquals(alias, MBase.UndefinedString))
				return;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
		}

		/// <summary>
		/// Not in M2 model!
		/// </summary>
		public static IModelElement getModelElementFromTool(IElementImport owner, IModelElement modelElement)
		{
			// The sentinel becomes null; any other element is returned unchanged.
			if (modelElement == MBase.UndefinedModelElement)
				modelElement = null;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
			return modelElement;
		}

		/// <summary>
		/// Not in M2 model!
		/// </summary>
		public static void setModelElementInTool(IElementImport owner, IModelElement modelElement)
		{
			// Sentinel check only; the tool is not changed.
			if (modelElement == MBase.UndefinedModelElement)
				return;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
		}

		/// <summary>
		/// Not in M2 model!
		/// </summary>
		public static IPackage getPackageFromTool(IElementImport owner, IPackage aPackage)
		{
			// The sentinel becomes null; any other package is returned unchanged.
			if (aPackage == MBase.UndefinedPackage)
				aPackage = null;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
			return aPackage;
		}

		/// <summary>
		/// Not in M2 model!
		/// </summary>
		public static void setPackageInTool(IElementImport owner, IPackage aPackage)
		{
			// Sentinel check only; the tool is not changed.
			if (aPackage == MBase.UndefinedPackage)
				return;

			if (_isRose) {
				// nothing to do
			}
			else if (_isMatlab)
			{
				// nothing to do
			}
		}
	}
}
