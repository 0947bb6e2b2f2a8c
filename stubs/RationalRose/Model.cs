// Stands in for Rational Rose's automation interface (RationalRose): an in-memory application, model and model elements.
using System.Collections.Generic;
using System.Linq;

namespace RationalRose
{
	public class RoseApplicationImpl : IRoseApplication
	{
		public readonly List<string> ErrorLog = new List<string>();
		public RoseApplicationImpl(string modelName) { CurrentModel = new RoseModelImpl(modelName); }
		public IRoseModel CurrentModel { get; set; }
		/// <summary>
		/// Only stores the flag; in Rose, setting Visible shows or hides the main application
		/// window, which this stub does not have.
		/// </summary>
		public bool Visible { get; set; }
		/// <summary>
		/// Messages are only appended to the in-memory ErrorLog list, where a caller can read them
		/// back; Rose writes them to its log window instead.
		/// </summary>
		public void WriteErrorLog(string msg) => ErrorLog.Add(msg);
	}

	public class RoseElementImpl : IRoseElement
	{
		static long lastId;
		readonly string id = (++lastId).ToString("X12");
		readonly Dictionary<(string, string), string> properties = new Dictionary<(string, string), string>();
		string name;
		public RoseElementImpl(string name) { Name = name; }
		public RoseElementImpl Parent { get; internal set; }
		internal bool Deleted;
		bool IsDeleted => Deleted || Parent != null && Parent.IsDeleted;
		public string Name { get => IsDeleted ? throw new System.Runtime.InteropServices.COMException("The item has been deleted.") : name; set => name = value ?? ""; }
		public IRoseModel Model => Up<RoseModelImpl>();
		internal T Up<T>() where T : class => this as T ?? Parent?.Up<T>();
		/// <summary>
		/// IDs come from one static counter shared by every element in the process, so they restart
		/// with each run and are never saved, unlike Rose, which keeps each element's unique ID in
		/// the model file.
		/// </summary>
		public string GetUniqueID() => IsDeleted ? throw new System.Runtime.InteropServices.COMException("The item has been deleted.") : id;
		public string GetQualifiedName() => Parent == null || Parent is IRoseModel ? Name : Parent.GetQualifiedName() + "::" + Name;
		public string GetPropertyClassName() { var n = GetType().Name; return n.StartsWith("Rose") && n.EndsWith("Impl") ? n.Substring(4, n.Length - 8) : n; }
		RoseDefaultModelPropertiesImpl Defaults => Up<RoseModelImpl>()?.Defaults;
		public string GetPropertyValue(string toolName, string propName) => properties.TryGetValue((toolName, propName), out var v) ? v : Defaults?.Get(GetPropertyClassName(), toolName, propName) ?? "";
		public IRosePropertyCollection GetToolProperties(string toolName) => new RosePropertyCollection().Fill((Defaults?.Names(GetPropertyClassName(), toolName) ?? Enumerable.Empty<string>())
			.Concat(properties.Keys.Where(k => k.Item1 == toolName).Select(k => k.Item2)).Distinct().Select(n => (IRoseProperty)new RosePropertyImpl(n)));
		public bool OverrideProperty(string toolName, string propName, string value) { properties[(toolName, propName)] = value; return true; }
		public bool InheritProperty(string toolName, string propName) => properties.Remove((toolName, propName));
		public bool IsOverriddenProperty(string toolName, string propName) => properties.ContainsKey((toolName, propName));
	}

	public class RosePropertyImpl : IRoseProperty
	{
		public RosePropertyImpl(string name) { Name = name; }
		public string Name { get; }
	}

	public class RoseDefaultModelPropertiesImpl : IRoseDefaultModelProperties
	{
		readonly Dictionary<(string, string, string, string), string> values = new Dictionary<(string, string, string, string), string>();
		public void AddDefaultProperty(string className, string toolName, string setName, string propName, string value) => values[(className, toolName, setName, propName)] = value;
		public bool DeleteDefaultProperty(string className, string toolName, string setName, string propName) => values.Remove((className, toolName, setName, propName));
		internal string Get(string className, string toolName, string propName) => values.TryGetValue((className, toolName, "default", propName), out var v) ? v : null;
		internal IEnumerable<string> Names(string className, string toolName) => values.Keys.Where(k => k.Item1 == className && k.Item2 == toolName && k.Item3 == "default").Select(k => k.Item4);
	}

	public class RoseRichTypeImpl : IRoseRichType
	{
		readonly string[] types;
		string name;
		short value;
		public RoseRichTypeImpl(params string[] types) { this.types = types; name = types[0]; }
		public string Name { get => name; set { name = value ?? ""; var i = System.Array.IndexOf(types, name); if (i >= 0) this.value = (short)i; } }
		public short Value { get => value; set { this.value = value; if (value >= 0 && value < types.Length) name = types[value]; } }
	}

	public class RoseItemImpl : RoseElementImpl, RoseItem
	{
		RoseStateMachineOwnerImpl owner;
		string documentation = "", stereotype = "";
		public RoseItemImpl(string name) : base(name) { }
		public string Documentation { get => documentation; set => documentation = value ?? ""; }
		public string Stereotype { get => stereotype; set => stereotype = value ?? ""; }
		public virtual IRoseStateMachineOwner StateMachineOwner => owner ?? (owner = new RoseStateMachineOwnerImpl(this));
		public IRoseStateMachine StateMachine { get { var c = StateMachineOwner.StateMachines; return c.Count > 0 ? c.GetAt(c.Count) : null; } }
		public void CreateStateMachine() => ((RoseStateMachineOwnerImpl)StateMachineOwner).StateMachines.Add(new RoseStateMachineImpl("State/Activity Model"));
		public virtual IRoseItem GetContext() => Parent as IRoseItem;
		public bool OpenSpecification() => Open();
		public bool OpenCustomSpecification() => Open();
		/// <summary>
		/// No window is shown: both specification calls only add the item to the model's
		/// OpenedSpecifications list, returning false when no model sits above the item, whereas
		/// Rose opens the item's specification window.
		/// </summary>
		bool Open() { var m = Up<RoseModelImpl>(); m?.OpenedSpecifications.Add(this); return m != null; }
	}

	public class RoseStateMachineOwnerImpl : RoseElementImpl, IRoseStateMachineOwner
	{
		public readonly RoseStateMachineCollection StateMachines;
		public RoseStateMachineOwnerImpl(RoseItemImpl item) : base(item.Name) { Parent = item; StateMachines = new RoseStateMachineCollection { Owner = item }; }
		IRoseStateMachineCollection IRoseStateMachineOwner.StateMachines => StateMachines;
		public IRoseItem GetParentItem() => (IRoseItem)Parent;
	}

	public class RosePackageImpl : RoseItemImpl, IRosePackage
	{
		public RosePackageImpl(string name) : base(name) { }
		public string FileName { get; set; } = "";
		public string GetFileName() => FileName;
	}

	public class RoseSubsystemImpl : RosePackageImpl, IRoseSubsystem { public RoseSubsystemImpl(string name) : base(name) { } }

	public class RoseModelImpl : RosePackageImpl, IRoseModel
	{
		public readonly RoseCategoryImpl RootCategory;
		public readonly RoseDefaultModelPropertiesImpl Defaults = new RoseDefaultModelPropertiesImpl();
		public readonly RoseSubsystemCollection Subsystems;
		public readonly List<IRoseItem> OpenedSpecifications = new List<IRoseItem>();
		public RoseModelImpl(string name) : base(name) { RootCategory = new RoseCategoryImpl("Logical View") { Parent = this }; Subsystems = new RoseSubsystemCollection { Owner = this }; }
		IRoseCategory IRoseModel.RootCategory => RootCategory;
		public IRoseDefaultModelProperties DefaultProperties => Defaults;
		public IRoseCategoryCollection FindCategories(string name) => new RoseCategoryCollection().Fill(Categories().Where(c => c.Name == name));
		public IRoseCategoryCollection GetAllCategories() => new RoseCategoryCollection().Fill(Categories());
		public IRoseClassCollection GetAllClasses() => new RoseClassCollection().Fill(Classes());
		public IRoseSubsystemCollection GetAllSubsystems() => new RoseSubsystemCollection().Fill(Subsystems.Items);
		internal IEnumerable<IRoseCategory> Categories() => RootCategory.AllCategories();
		internal IEnumerable<IRoseClass> Classes() => Categories().OfType<RoseCategoryImpl>().SelectMany(c => c.Classes.Items.OfType<RoseClassImpl>().SelectMany(k => k.WithNested()));
		internal IEnumerable<IRoseAssociation> Associations() => Categories().OfType<RoseCategoryImpl>().SelectMany(c => c.Associations.Items);
		internal IRoseItem Find(string name)
		{
			var items = Classes().Cast<IRoseItem>().Concat(Categories().OfType<RoseCategoryImpl>().SelectMany(c => c.UseCases.Items)).ToList();
			return items.FirstOrDefault(i => i.GetQualifiedName() == name) ?? items.FirstOrDefault(i => i.Name == name);
		}
	}

	public class RoseCategoryImpl : RosePackageImpl, IRoseCategory
	{
		public readonly RoseClassCollection Classes;
		public readonly RoseCategoryCollection Categories;
		public readonly RoseUseCaseCollection UseCases;
		public readonly RoseAssociationCollection Associations;
		public readonly RoseClassDiagramCollection ClassDiagrams;
		public readonly RoseScenarioDiagramCollection ScenarioDiagrams;
		public readonly RoseCategoryDependencyCollection CategoryDependencies;
		public RoseCategoryImpl(string name) : base(name)
		{
			Classes = new RoseClassCollection { Owner = this };
			Categories = new RoseCategoryCollection { Owner = this };
			UseCases = new RoseUseCaseCollection { Owner = this };
			Associations = new RoseAssociationCollection { Owner = this };
			ClassDiagrams = new RoseClassDiagramCollection { Owner = this };
			ScenarioDiagrams = new RoseScenarioDiagramCollection { Owner = this };
			CategoryDependencies = new RoseCategoryDependencyCollection { Owner = this };
		}
		public IRoseCategory ParentCategory => Parent as IRoseCategory;
		IRoseClassCollection IRoseCategory.Classes => Classes;
		IRoseCategoryCollection IRoseCategory.Categories => Categories;
		IRoseUseCaseCollection IRoseCategory.UseCases => UseCases;
		IRoseAssociationCollection IRoseCategory.Associations => Associations;
		IRoseClassDiagramCollection IRoseCategory.ClassDiagrams => ClassDiagrams;
		IRoseScenarioDiagramCollection IRoseCategory.ScenarioDiagrams => ScenarioDiagrams;
		public IRoseCategory AddCategory(string name) => Categories.Add(new RoseCategoryImpl(name));
		public IRoseClass AddClass(string name) => Classes.Add(new RoseClassImpl(name));
		public IRoseUseCase AddUseCase(string name) => UseCases.Add(new RoseUseCaseImpl(name));
		public IRoseClassDiagram AddClassDiagram(string name) => ClassDiagrams.Add(new RoseClassDiagramImpl(name));
		public IRoseScenarioDiagram AddScenarioDiagram(string name, short type) => ScenarioDiagrams.Add(new RoseScenarioDiagramImpl(name, type));
		public bool DeleteClassDiagram(RoseClassDiagram diagram) => ClassDiagrams.Remove(diagram);
		public bool DeleteScenarioDiagram(RoseScenarioDiagram diagram) => ScenarioDiagrams.Remove(diagram);
		public bool DeleteCategory(IRoseCategory category) => Categories.Remove(category);
		public bool DeleteClass(RoseClass theClass) => Classes.Remove(theClass);
		public IRoseCategoryDependencyCollection GetCategoryDependencies() => CategoryDependencies;
		internal IEnumerable<IRoseCategory> AllCategories() => new IRoseCategory[] { this }.Concat(Categories.Items.OfType<RoseCategoryImpl>().SelectMany(c => c.AllCategories()));
	}

	public class RoseClassImpl : RoseItemImpl, RoseClass
	{
		public readonly RoseAttributeCollection Attributes;
		public readonly RoseOperationCollection Operations;
		public readonly RoseParameterCollection Parameters;
		public readonly RoseClassCollection NestedClasses;
		public readonly RoseClassDependencyCollection ClassDependencies;
		public readonly RoseInheritRelationCollection InheritRelations;
		public readonly RoseInstantiateRelationCollection InstantiateRelations;
		public readonly RoseRealizeRelationCollection RealizeRelations;
		public RoseClassImpl(string name) : base(name)
		{
			Attributes = new RoseAttributeCollection { Owner = this };
			Operations = new RoseOperationCollection { Owner = this };
			Parameters = new RoseParameterCollection { Owner = this };
			NestedClasses = new RoseClassCollection { Owner = this };
			ClassDependencies = new RoseClassDependencyCollection { Owner = this };
			InheritRelations = new RoseInheritRelationCollection { Owner = this };
			InstantiateRelations = new RoseInstantiateRelationCollection { Owner = this };
			RealizeRelations = new RoseRealizeRelationCollection { Owner = this };
		}
		public IRoseCategory ParentCategory => Parent?.Up<IRoseCategory>();
		public IRoseClass ParentClass => Parent as IRoseClass;
		IRoseAttributeCollection IRoseClass.Attributes => Attributes;
		IRoseOperationCollection IRoseClass.Operations => Operations;
		IRoseParameterCollection IRoseClass.Parameters => Parameters;
		public IRoseRichType ExportControl { get; } = new RoseRichTypeImpl("PublicAccess", "ProtectedAccess", "PrivateAccess", "ImplementationAccess");
		/// <summary>
		/// This rich type knows only "Sequential", unlike Rose, which offers further concurrency
		/// kinds: setting Value to anything but 0 is ignored, and setting Name to another kind
		/// changes the name but leaves Value at 0.
		/// </summary>
		public IRoseRichType Concurrency { get; } = new RoseRichTypeImpl("Sequential");
		public IRoseAttribute AddAttribute(string name, string type, string initValue) => Attributes.Add(new RoseAttributeImpl(name) { Type = type, InitValue = initValue });
		public IRoseOperation AddOperation(string name, string returnType) => Operations.Add(new RoseOperationImpl(name) { ReturnType = returnType });
		public IRoseAssociation AddAssociation(string supplierRoleName, string supplierRoleType) => RoseAssociationImpl.Add(this, supplierRoleName, supplierRoleType);
		public bool DeleteAssociation(RoseAssociation association) => (association as RoseAssociationImpl)?.Parent is RoseCategoryImpl c && c.Associations.Remove(association);
		public IRoseClassDependency AddClassDependency(string supplierName, string supplierType) => ClassDependencies.Add(new RoseClassDependencyImpl(supplierName) { SupplierName = supplierType });
		public IRoseInheritRelation AddInheritRel(string relationName, string parentClassName) => InheritRelations.Add(new RoseInheritRelationImpl(relationName) { SupplierName = parentClassName });
		public bool DeleteAttribute(IRoseAttribute attribute) => Attributes.Remove(attribute);
		public bool DeleteOperation(IRoseOperation operation) => Operations.Remove(operation);
		public bool DeleteClassDependency(IRoseClassDependency dependency) => ClassDependencies.Remove(dependency);
		public bool DeleteInheritRel(IRoseInheritRelation relation) => InheritRelations.Remove(relation);
		public IRoseClassDependencyCollection GetClassDependencies() => ClassDependencies;
		public IRoseInheritRelationCollection GetInheritRelations() => InheritRelations;
		public IRoseInstantiateRelationCollection GetInstantiateRelations() => InstantiateRelations;
		public IRoseRealizeRelationCollection GetRealizeRelations() => RealizeRelations;
		public IRoseClassCollection GetNestedClasses() => NestedClasses;
		public IRoseRoleCollection GetRoles() => new RoseRoleCollection().Fill((Up<RoseModelImpl>()?.Associations() ?? Enumerable.Empty<IRoseAssociation>()).SelectMany(a => new[] { a.Role1, a.Role2 }).Where(r => r.GetSupplier() == this));
		public IRoseAssociation GetLinkAssociation() => Up<RoseModelImpl>()?.Associations().FirstOrDefault(a => a.LinkClass == this);
		internal IEnumerable<IRoseClass> WithNested() => new IRoseClass[] { this }.Concat(NestedClasses.Items.OfType<RoseClassImpl>().SelectMany(c => c.WithNested()));
	}

	public class RoseUseCaseImpl : RoseItemImpl, RoseUseCase
	{
		public RoseUseCaseImpl(string name) : base(name) { }
		public IRoseAssociation AddAssociation(string supplierRoleName, string supplierRoleType) => RoseAssociationImpl.Add(this, supplierRoleName, supplierRoleType);
	}

	public class RoseAttributeImpl : RoseItemImpl, IRoseAttribute
	{
		public RoseAttributeImpl(string name) : base(name) { }
		public string Type { get; set; } = "";
		public string InitValue { get; set; } = "";
		public bool Static { get; set; }
		public bool Derived { get; set; }
		public IRoseRichType ExportControl { get; } = new RoseRichTypeImpl("PublicAccess", "ProtectedAccess", "PrivateAccess", "ImplementationAccess");
	}

	public class RoseOperationImpl : RoseItemImpl, IRoseOperation
	{
		public readonly RoseParameterCollection Parameters;
		public RoseOperationImpl(string name) : base(name) { Parameters = new RoseParameterCollection { Owner = this }; }
		public IRoseClass ParentClass => Parent as IRoseClass;
		public string ReturnType { get; set; } = "";
		IRoseParameterCollection IRoseOperation.Parameters => Parameters;
		public IRoseRichType ExportControl { get; } = new RoseRichTypeImpl("PublicAccess", "ProtectedAccess", "PrivateAccess", "ImplementationAccess");
		/// <summary>
		/// As for classes, only "Sequential" is known here, while Rose's operations offer further
		/// concurrency kinds.
		/// </summary>
		public IRoseRichType Concurrency { get; } = new RoseRichTypeImpl("Sequential");
		public string Preconditions { get; set; } = "";
		public string Postconditions { get; set; } = "";
		public string Semantics { get; set; } = "";
		public IRoseParameter AddParameter(string name, string type, string def, short position)
		{
			var p = new RoseParameterImpl(name) { Type = type, InitValue = def };
			Parameters.Add(p);
			if (position >= 1 && position < Parameters.Count) { Parameters.Items.Remove(p); Parameters.Items.Insert(position - 1, p); }
			return p;
		}
		public bool DeleteParameter(IRoseParameter parameter) => Parameters.Remove(parameter);
	}

	public class RoseParameterImpl : RoseElementImpl, IRoseParameter
	{
		public RoseParameterImpl(string name) : base(name) { }
		public string Type { get; set; } = "";
		public string InitValue { get; set; } = "";
		public string Documentation { get; set; } = "";
	}

	public class RoseRelationImpl : RoseItemImpl, RoseRelation
	{
		IRoseItem supplier;
		public RoseRelationImpl(string name, IRoseItem supplier = null) : base(name) { this.supplier = supplier; }
		public string SupplierName { get; set; }
		public virtual IRoseItem GetClient() => Parent as IRoseItem;
		public IRoseItem GetSupplier() => supplier ?? (supplier = SupplierName == null ? null : Up<RoseModelImpl>()?.Find(SupplierName));
		public IRoseRichType ExportControl { get; } = new RoseRichTypeImpl("PublicAccess", "ProtectedAccess", "PrivateAccess", "ImplementationAccess");
	}

	public class RoseClassDependencyImpl : RoseRelationImpl, IRoseClassDependency { public RoseClassDependencyImpl(string name, IRoseItem supplier = null) : base(name, supplier) { } }
	public class RoseInheritRelationImpl : RoseRelationImpl, IRoseInheritRelation { public RoseInheritRelationImpl(string name, IRoseItem supplier = null) : base(name, supplier) { } }
	public class RoseInstantiateRelationImpl : RoseRelationImpl, IRoseInstantiateRelation { public RoseInstantiateRelationImpl(string name, IRoseItem supplier = null) : base(name, supplier) { } }
	public class RoseRealizeRelationImpl : RoseRelationImpl, IRoseRealizeRelation { public RoseRealizeRelationImpl(string name, IRoseItem supplier = null) : base(name, supplier) { } }
	public class RoseCategoryDependencyImpl : RoseRelationImpl, IRoseCategoryDependency { public RoseCategoryDependencyImpl(string name, IRoseItem supplier = null) : base(name, supplier) { } }

	public class RoseAssociationImpl : RoseItemImpl, RoseAssociation
	{
		public RoseAssociationImpl(string name, RoseRoleImpl role1, RoseRoleImpl role2) : base(name) { Role1 = role1; Role2 = role2; role1.Parent = role2.Parent = this; }
		public IRoseCategory ParentCategory => Parent as IRoseCategory;
		public IRoseRole Role1 { get; }
		public IRoseRole Role2 { get; }
		public IRoseClass LinkClass { get; set; }
		public bool Derived { get; set; }
		public string Constraints { get; set; } = "";
		internal static IRoseAssociation Add(RoseItemImpl client, string supplierRoleName, string supplierRoleType)
		{
			var a = new RoseAssociationImpl("", new RoseRoleImpl("", client), new RoseRoleImpl(supplierRoleName) { SupplierName = supplierRoleType });
			client.Parent?.Up<RoseCategoryImpl>()?.Associations.Add(a);
			return a;
		}
	}

	public class RoseRoleImpl : RoseRelationImpl, IRoseRole
	{
		public readonly RoseAttributeCollection Keys;
		public RoseRoleImpl(string name, IRoseItem supplier = null) : base(name, supplier) { Keys = new RoseAttributeCollection { Owner = this }; }
		public IRoseAssociation Association => Parent as IRoseAssociation;
		public override IRoseItem GetClient() => (Association?.Role1 == this ? Association.Role2 : Association?.Role1)?.GetSupplier();
		public string Cardinality { get; set; } = "";
		public bool Navigable { get; set; } = true;
		public bool Aggregate { get; set; }
		public IRoseRichType Containment { get; } = new RoseRichTypeImpl("Unspecified", "ByValue", "ByReference");
		public string Constraints { get; set; } = "";
		IRoseAttributeCollection IRoseRole.Keys => Keys;
	}

	public class RoseStateMachineImpl : RoseItemImpl, IRoseStateMachine
	{
		public readonly RoseStateVertexCollection StateVertices;
		public readonly RoseStateDiagramCollection Diagrams;
		public RoseStateMachineImpl(string name) : base(name) { StateVertices = new RoseStateVertexCollection { Owner = this }; Diagrams = new RoseStateDiagramCollection { Owner = this }; }
		public override IRoseStateMachineOwner StateMachineOwner => (Parent as RoseItemImpl)?.StateMachineOwner;
		IRoseStateVertexCollection IRoseStateMachine.StateVertices => StateVertices;
		IRoseStateDiagramCollection IRoseStateMachine.Diagrams => Diagrams;
		public IRoseState AddState(string name) => (IRoseState)StateVertices.Add(new RoseStateImpl(name));
		public IRoseStateDiagram AddStateChartDiagram(string name) => Diagrams.Add(new RoseStateDiagramImpl(name, false));
		public IRoseStateDiagram AddActivityDiagram(string name) => Diagrams.Add(new RoseStateDiagramImpl(name, true));
		public bool DeleteStateDiagram(RoseStateDiagram diagram) => Diagrams.Remove(diagram);
		public IRoseTransitionCollection GetAllTransitions() => new RoseTransitionCollection().Fill(StateVertices.Items.OfType<RoseStateVertexImpl>().SelectMany(v => v.AllTransitions()));
	}

	public class RoseStateVertexImpl : RoseItemImpl, IRoseStateVertex
	{
		public readonly RoseTransitionCollection Transitions;
		public RoseStateVertexImpl(string name) : base(name) { Transitions = new RoseTransitionCollection { Owner = this }; }
		public IRoseStateMachine ParentStateMachine => Parent?.Up<IRoseStateMachine>();
		public IRoseTransition AddTransition(string onEvent, RoseState target) => Transitions.Add(new RoseTransitionImpl(onEvent, target));
		internal virtual IEnumerable<IRoseTransition> AllTransitions() => Transitions.Items;
	}

	public class RoseAbstractStateImpl : RoseStateVertexImpl, IRoseAbstractState
	{
		public readonly RoseStateCollection SubStates;
		public readonly RoseActionCollection EntryActions, DoActions, ExitActions;
		public RoseAbstractStateImpl(string name) : base(name)
		{
			SubStates = new RoseStateCollection { Owner = this };
			EntryActions = new RoseActionCollection { Owner = this };
			DoActions = new RoseActionCollection { Owner = this };
			ExitActions = new RoseActionCollection { Owner = this };
		}
		IRoseStateCollection IRoseAbstractState.SubStates => SubStates;
		public IRoseActionCollection GetEntryActions() => EntryActions;
		public IRoseActionCollection GetDoActions() => DoActions;
		public IRoseActionCollection GetExitActions() => ExitActions;
		internal override IEnumerable<IRoseTransition> AllTransitions() => base.AllTransitions().Concat(SubStates.Items.OfType<RoseStateVertexImpl>().SelectMany(s => s.AllTransitions()));
	}

	public class RoseStateImpl : RoseAbstractStateImpl, RoseState
	{
		public RoseStateImpl(string name) : base(name) { }
		public IRoseRichType StateKind { get; } = new RoseRichTypeImpl("Normal", "Initial", "Final");
		public bool History { get; set; }
		public IRoseState AddState(string name) => SubStates.Add(new RoseStateImpl(name));
	}

	public class RoseActivityImpl : RoseAbstractStateImpl, IRoseActivity { public RoseActivityImpl(string name) : base(name) { } }
	public class RoseDecisionImpl : RoseStateVertexImpl, IRoseDecision { public RoseDecisionImpl(string name) : base(name) { } }
	public class RoseSyncItemImpl : RoseStateVertexImpl, IRoseSyncItem { public RoseSyncItemImpl(string name) : base(name) { } }

	public class RoseTransitionImpl : RoseRelationImpl, IRoseTransition
	{
		public readonly RoseEventImpl TriggerEvent;
		public readonly RoseActionImpl TriggerAction;
		public RoseTransitionImpl(string onEvent, IRoseStateVertex target) : base("", target) { TriggerEvent = new RoseEventImpl(onEvent) { Parent = this }; TriggerAction = new RoseActionImpl("") { Parent = this }; }
		public IRoseState GetTargetState() => GetSupplier() as IRoseState;
		public IRoseStateVertex GetTargetStateVertex() => GetSupplier() as IRoseStateVertex;
		public IRoseEvent GetTriggerEvent() => TriggerEvent;
		public IRoseAction GetTriggerAction() => TriggerAction;
	}

	public class RoseEventImpl : RoseElementImpl, IRoseEvent
	{
		public RoseEventImpl(string name) : base(name) { }
		public string GuardCondition { get; set; } = "";
		public string Arguments { get; set; } = "";
	}

	public class RoseActionImpl : RoseElementImpl, IRoseAction { public RoseActionImpl(string name) : base(name) { } }

	public class RoseObjectInstanceImpl : RoseItemImpl, IRoseObjectInstance
	{
		readonly IRoseClass cls;
		public RoseObjectInstanceImpl(string name, IRoseClass cls) : base(name) { this.cls = cls; }
		public IRoseClass GetClass() => cls;
		public override IRoseItem GetContext() => (Parent as IRoseDiagram)?.GetParentContext();
		public IRoseLinkCollection Links => new RoseLinkCollection().Fill((Parent as RoseScenarioDiagramImpl)?.Links.Items.Where(l => l.LinkRole1 == this || l.LinkRole2 == this) ?? Enumerable.Empty<IRoseLink>());
	}

	public class RoseLinkImpl : RoseItemImpl, IRoseLink
	{
		readonly IRoseAssociation association;
		public RoseLinkImpl(string name, IRoseObjectInstance role1, IRoseObjectInstance role2, IRoseAssociation association = null) : base(name) { LinkRole1 = role1; LinkRole2 = role2; this.association = association; }
		public IRoseObjectInstance LinkRole1 { get; }
		public IRoseObjectInstance LinkRole2 { get; }
		public IRoseAssociation GetAssociation() => association;
		public override IRoseItem GetContext() => LinkRole1;
		public IRoseMessageCollection GetMessages() => new RoseMessageCollection().Fill((Parent as RoseScenarioDiagramImpl)?.Messages.Items.Where(m => m.GetLink() == this) ?? Enumerable.Empty<IRoseMessage>());
	}

	public class RoseMessageImpl : RoseItemImpl, IRoseMessage
	{
		readonly IRoseObjectInstance sender, receiver;
		public RoseMessageImpl(string name, IRoseObjectInstance sender, IRoseObjectInstance receiver) : base(name) { this.sender = sender; this.receiver = receiver; }
		public short Synchronization { get; set; }
		public IRoseObjectInstance GetSenderObject() => sender;
		public IRoseObjectInstance GetReceiverObject() => receiver;
		public IRoseLink GetLink() => (Parent as RoseScenarioDiagramImpl)?.Links.Items.FirstOrDefault(l => l.LinkRole1 == sender && l.LinkRole2 == receiver || l.LinkRole1 == receiver && l.LinkRole2 == sender);
	}
}
