// Stands in for Rational Rose's automation interface (RationalRose): the interfaces and coclass names UML13 uses.
namespace RationalRose
{
	/// <summary>
	/// Declares only a few application members; Rose's own application interface has many more,
	/// such as those for opening models.
	/// </summary>
	public interface IRoseApplication
	{
		IRoseModel CurrentModel { get; }
		bool Visible { get; set; }
		void WriteErrorLog(string msg);
	}

	public interface IRoseElement
	{
		string Name { get; set; }
		IRoseModel Model { get; }
		string GetUniqueID();
		string GetQualifiedName();
		string GetPropertyClassName();
		string GetPropertyValue(string toolName, string propName);
		IRosePropertyCollection GetToolProperties(string toolName);
		bool OverrideProperty(string toolName, string propName, string value);
		bool InheritProperty(string toolName, string propName);
		bool IsOverriddenProperty(string toolName, string propName);
	}

	public interface IRoseItem : IRoseElement
	{
		string Documentation { get; set; }
		string Stereotype { get; set; }
		IRoseStateMachineOwner StateMachineOwner { get; }
		IRoseItem GetContext();
		bool OpenSpecification();
		bool OpenCustomSpecification();
	}

	public interface IRoseProperty { string Name { get; } }
	public interface IRoseRichType { string Name { get; set; } short Value { get; set; } }
	public interface IRoseDefaultModelProperties { bool DeleteDefaultProperty(string className, string toolName, string setName, string propName); }

	public interface IRoseControllableUnit : IRoseItem { string GetFileName(); }
	public interface IRosePackage : IRoseControllableUnit { }
	public interface IRoseSubsystem : IRosePackage { }

	public interface IRoseModel : IRosePackage
	{
		IRoseCategory RootCategory { get; }
		IRoseDefaultModelProperties DefaultProperties { get; }
		IRoseCategoryCollection FindCategories(string name);
		IRoseCategoryCollection GetAllCategories();
		IRoseClassCollection GetAllClasses();
		IRoseSubsystemCollection GetAllSubsystems();
	}

	public interface IRoseCategory : IRosePackage
	{
		IRoseCategory ParentCategory { get; }
		IRoseClassCollection Classes { get; }
		IRoseCategoryCollection Categories { get; }
		IRoseUseCaseCollection UseCases { get; }
		IRoseAssociationCollection Associations { get; }
		IRoseClassDiagramCollection ClassDiagrams { get; }
		IRoseScenarioDiagramCollection ScenarioDiagrams { get; }
		IRoseCategory AddCategory(string name);
		IRoseClass AddClass(string name);
		IRoseUseCase AddUseCase(string name);
		IRoseClassDiagram AddClassDiagram(string name);
		IRoseScenarioDiagram AddScenarioDiagram(string name, short type);
		bool DeleteClassDiagram(RoseClassDiagram diagram);
		bool DeleteScenarioDiagram(RoseScenarioDiagram diagram);
		bool DeleteCategory(IRoseCategory category);
		bool DeleteClass(RoseClass theClass);
		IRoseCategoryDependencyCollection GetCategoryDependencies();
	}

	public interface IRoseClass : IRoseItem
	{
		IRoseCategory ParentCategory { get; }
		IRoseClass ParentClass { get; }
		IRoseAttributeCollection Attributes { get; }
		IRoseOperationCollection Operations { get; }
		IRoseParameterCollection Parameters { get; }
		IRoseRichType ExportControl { get; }
		IRoseRichType Concurrency { get; }
		IRoseStateMachine StateMachine { get; }
		IRoseAttribute AddAttribute(string name, string type, string initValue);
		IRoseOperation AddOperation(string name, string returnType);
		IRoseAssociation AddAssociation(string supplierRoleName, string supplierRoleType);
		bool DeleteAssociation(RoseAssociation association);
		IRoseClassDependency AddClassDependency(string supplierName, string supplierType);
		IRoseInheritRelation AddInheritRel(string relationName, string parentClassName);
		bool DeleteAttribute(IRoseAttribute attribute);
		bool DeleteOperation(IRoseOperation operation);
		bool DeleteClassDependency(IRoseClassDependency dependency);
		bool DeleteInheritRel(IRoseInheritRelation relation);
		void CreateStateMachine();
		IRoseClassDependencyCollection GetClassDependencies();
		IRoseInheritRelationCollection GetInheritRelations();
		IRoseInstantiateRelationCollection GetInstantiateRelations();
		IRoseRealizeRelationCollection GetRealizeRelations();
		IRoseRoleCollection GetRoles();
		IRoseClassCollection GetNestedClasses();
		IRoseAssociation GetLinkAssociation();
	}

	public interface IRoseUseCase : IRoseItem
	{
		IRoseAssociation AddAssociation(string supplierRoleName, string supplierRoleType);
		void CreateStateMachine();
		IRoseStateMachine StateMachine { get; }
	}

	public interface IRoseAttribute : IRoseItem
	{
		string Type { get; set; }
		string InitValue { get; set; }
		bool Static { get; }
		bool Derived { get; }
		IRoseRichType ExportControl { get; }
	}

	public interface IRoseOperation : IRoseItem
	{
		IRoseClass ParentClass { get; }
		string ReturnType { get; set; }
		IRoseParameterCollection Parameters { get; }
		IRoseRichType ExportControl { get; }
		IRoseRichType Concurrency { get; }
		string Preconditions { get; }
		string Postconditions { get; }
		string Semantics { get; }
		IRoseParameter AddParameter(string name, string type, string def, short position);
		bool DeleteParameter(IRoseParameter parameter);
	}

	public interface IRoseParameter : IRoseElement
	{
		string Type { get; set; }
		string InitValue { get; set; }
		string Documentation { get; set; }
	}

	public interface IRoseModule : IRoseItem { }
	public interface IRoseDevice : IRoseItem { }
	public interface IRoseProcess : IRoseItem { }
	public interface IRoseProcessor : IRoseItem { }

	public interface IRoseRelation : IRoseItem
	{
		IRoseItem GetClient();
		IRoseItem GetSupplier();
	}

	public interface IRoseClassRelation : IRoseRelation { IRoseRichType ExportControl { get; } }
	public interface IRoseClassDependency : IRoseClassRelation { }
	public interface IRoseInheritRelation : IRoseClassRelation { }
	public interface IRoseInstantiateRelation : IRoseClassRelation { }
	public interface IRoseHasRelationship : IRoseClassRelation { }
	public interface IRoseRealizeRelation : IRoseRelation { }
	public interface IRoseCategoryDependency : IRoseRelation { }
	public interface IRoseConnectionRelation : IRoseRelation { }
	public interface IRoseModuleVisibilityRelationship : IRoseRelation { }
	public interface IRoseDependencyRelation : IRoseRelation { }
	public interface IRoseObjectFlow : IRoseDependencyRelation { }

	public interface IRoseAssociation : IRoseItem
	{
		IRoseCategory ParentCategory { get; }
		IRoseRole Role1 { get; }
		IRoseRole Role2 { get; }
		IRoseClass LinkClass { get; }
		bool Derived { get; }
		string Constraints { get; }
	}

	public interface IRoseRole : IRoseRelation
	{
		IRoseAssociation Association { get; }
		string Cardinality { get; set; }
		bool Navigable { get; set; }
		bool Aggregate { get; set; }
		IRoseRichType Containment { get; }
		IRoseRichType ExportControl { get; }
		string Constraints { get; }
		IRoseAttributeCollection Keys { get; }
	}

	public interface IRoseStateMachineOwner : IRoseElement
	{
		IRoseStateMachineCollection StateMachines { get; }
		IRoseItem GetParentItem();
	}

	public interface IRoseStateMachine : IRoseItem
	{
		IRoseStateVertexCollection StateVertices { get; }
		IRoseStateDiagramCollection Diagrams { get; }
		IRoseState AddState(string name);
		IRoseStateDiagram AddStateChartDiagram(string name);
		IRoseStateDiagram AddActivityDiagram(string name);
		bool DeleteStateDiagram(RoseStateDiagram diagram);
		IRoseTransitionCollection GetAllTransitions();
	}

	public interface IRoseStateVertex : IRoseItem
	{
		IRoseStateMachine ParentStateMachine { get; }
		IRoseTransition AddTransition(string onEvent, RoseState target);
	}

	public interface IRoseAbstractState : IRoseStateVertex
	{
		IRoseStateCollection SubStates { get; }
		IRoseActionCollection GetEntryActions();
		IRoseActionCollection GetDoActions();
		IRoseActionCollection GetExitActions();
	}

	public interface IRoseState : IRoseAbstractState
	{
		IRoseRichType StateKind { get; }
		bool History { get; }
		IRoseState AddState(string name);
	}

	public interface IRoseActivity : IRoseAbstractState { }
	public interface IRoseDecision : IRoseStateVertex { }
	public interface IRoseSyncItem : IRoseStateVertex { }
	public interface IRoseSwimLane : IRoseItem { }

	public interface IRoseTransition : IRoseRelation
	{
		IRoseState GetTargetState();
		IRoseStateVertex GetTargetStateVertex();
		IRoseEvent GetTriggerEvent();
		IRoseAction GetTriggerAction();
	}

	public interface IRoseEvent : IRoseElement
	{
		string GuardCondition { get; set; }
		string Arguments { get; set; }
	}

	public interface IRoseAction : IRoseElement { }

	public interface IRoseObjectInstance : IRoseItem
	{
		IRoseLinkCollection Links { get; }
		IRoseClass GetClass();
	}

	public interface IRoseLink : IRoseItem
	{
		IRoseObjectInstance LinkRole1 { get; }
		IRoseObjectInstance LinkRole2 { get; }
		IRoseAssociation GetAssociation();
		IRoseMessageCollection GetMessages();
	}

	public interface IRoseMessage : IRoseItem
	{
		short Synchronization { get; }
		IRoseObjectInstance GetSenderObject();
		IRoseObjectInstance GetReceiverObject();
		IRoseLink GetLink();
	}

	public interface IRoseDiagram : IRoseElement
	{
		bool Visible { get; set; }
		short ZoomFactor { get; set; }
		IRoseItem GetParentContext();
		bool Exists(RoseItem item);
		IRoseItemView GetViewFrom(RoseItem item);
		IRoseItemCollection GetSelectedItems();
		bool AddRelationView(RoseRelation relation);
		IRoseNoteView AddNoteView(string text, short type);
		bool RemoveNoteView(RoseNoteView view);
		void Layout();
		void Update();
		void RenderToClipboard();
	}

	public interface IRoseClassDiagram : IRoseDiagram
	{
		IRoseCategory ParentCategory { get; }
		bool IsUseCaseDiagram();
		bool AddClass(RoseClass c);
		bool AddUseCase(RoseUseCase u);
		bool AddAssociation(RoseAssociation a);
		bool RemoveClass(RoseClass c);
		bool RemoveUseCase(RoseUseCase u);
		bool RemoveAssociation(RoseAssociation a);
	}

	public interface IRoseScenarioDiagram : IRoseDiagram
	{
		short GetDiagramType();
		IRoseObjectInstanceCollection GetObjects();
		IRoseMessageCollection GetMessages();
	}

	public interface IRoseStateDiagram : IRoseDiagram
	{
		bool IsActivityDiagram { get; }
		IRoseStateView AddStateView(RoseState state);
	}

	public interface IRoseItemView : IRoseElement
	{
		short XPosition { get; set; }
		short YPosition { get; set; }
		short Width { get; set; }
		short Height { get; set; }
		IRoseView_FillColor FillColor { get; }
		IRoseView_LineColor LineColor { get; }
		IRoseView_Font Font { get; }
		bool SupportsLineColor();
		void SetSelected(bool select);
	}

	public interface IRoseNoteView : IRoseItemView { }
	public interface IRoseStateView : IRoseItemView { }
	public interface IRoseView_FillColor { short Red { get; set; } short Green { get; set; } short Blue { get; set; } }
	public interface IRoseView_LineColor { short Red { get; set; } short Green { get; set; } short Blue { get; set; } }

	public interface IRoseView_Font
	{
		short Red { get; set; }
		short Green { get; set; }
		short Blue { get; set; }
		string FaceName { get; set; }
		bool Bold { get; set; }
		bool Italic { get; set; }
		bool StrikeThrough { get; set; }
		bool Underline { get; set; }
	}

	public interface RoseItem : IRoseItem { }
	public interface RoseClass : IRoseClass { }
	public interface RoseUseCase : IRoseUseCase { }
	public interface RoseAssociation : IRoseAssociation { }
	public interface RoseRelation : IRoseRelation { }
	public interface RoseState : IRoseState { }
	public interface RoseNoteView : IRoseNoteView { }
	public interface RoseDiagram : IRoseDiagram { }
	public interface RoseClassDiagram : IRoseClassDiagram { }
	public interface RoseScenarioDiagram : IRoseScenarioDiagram { }
	public interface RoseStateDiagram : IRoseStateDiagram { }
}
