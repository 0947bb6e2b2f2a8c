using System;
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	/// <summary>
	/// Creates model elements of the many UML13 interface types, together with the collection,
	/// boxed-number and string values those interfaces use, so callers obtain instances only
	/// through interface and library types. Most creators come in pairs: a no-argument form and one
	/// taking a String name. A few take other arguments, such as red, green and blue for a color or
	/// a name and a value for a tagged value, and several have only the no-argument form. Nothing
	/// in the interface says whether a created element is added to any model or namespace, or what
	/// a null name does.
	/// </summary>
	[JavaInterface()]
	public interface IWinFactory
	{
		/// <summary>
		/// Activity-graph elements: action, call, object-flow and subactivity states,
		/// classifier-in-state links, partitions and the graph itself.
		/// </summary>
		UML13.IActionState newActionState();

		UML13.IActionState newActionState(String name);

		UML13.IActivityGraph newActivityGraph();

		UML13.IActivityGraph newActivityGraph(String name);

		UML13.ICallState newCallState();

		UML13.ICallState newCallState(String name);

		UML13.IClassifierInState newClassifierInState();

		UML13.IClassifierInState newClassifierInState(String name);

		UML13.IObjectFlowState newObjectFlowState();

		UML13.IObjectFlowState newObjectFlowState(String name);

		UML13.IPartition newPartition();

		UML13.IPartition newPartition(String name);

		UML13.ISubactivityState newSubactivityState();

		UML13.ISubactivityState newSubactivityState(String name);

		/// <summary>
		/// Collaboration elements: association end roles and association roles, classifier roles,
		/// collaborations, interactions and messages.
		/// </summary>
		UML13.IAssociationEndRole newAssociationEndRole();

		UML13.IAssociationEndRole newAssociationEndRole(String name);

		UML13.IAssociationRole newAssociationRole();

		UML13.IAssociationRole newAssociationRole(String name);

		UML13.IClassifierRole newClassifierRole();

		UML13.IClassifierRole newClassifierRole(String name);

		UML13.ICollaboration newCollaboration();

		UML13.ICollaboration newCollaboration(String name);

		UML13.IInteraction newInteraction();

		UML13.IInteraction newInteraction(String name);

		UML13.IMessage newMessage();

		UML13.IMessage newMessage(String name);

		/// <summary>
		/// Actions, instances, links and signals; each creator returns its own interface type, so
		/// for example newSendAction gives an ISendAction whose signal setter is reachable without
		/// a cast.
		/// </summary>
		UML13.IAction newAction();

		UML13.IAction newAction(String name);

		UML13.IActionInstance newActionInstance();

		UML13.IActionInstance newActionInstance(String name);

		UML13.IActionSequence newActionSequence();

		UML13.IActionSequence newActionSequence(String name);

		UML13.IArgument newArgument();

		UML13.IArgument newArgument(String name);

		UML13.IAssignmentAction newAssignmentAction();

		UML13.IAssignmentAction newAssignmentAction(String name);

		UML13.IAttributeLink newAttributeLink();

		UML13.IAttributeLink newAttributeLink(String name);

		UML13.ICallAction newCallAction();

		UML13.ICallAction newCallAction(String name);

		UML13.IComponentInstance newComponentInstance();

		UML13.IComponentInstance newComponentInstance(String name);

		UML13.ICreateAction newCreateAction();

		UML13.ICreateAction newCreateAction(String name);

		UML13.IDataValue newDataValue();

		UML13.IDataValue newDataValue(String name);

		UML13.IDestroyAction newDestroyAction();

		UML13.IDestroyAction newDestroyAction(String name);

		/// <summary>
		/// newException returns the UML13 IException model element, not a .NET exception object.
		/// </summary>
		UML13.IException newException();

		UML13.IException newException(String name);

		UML13.IInstance newInstance();

		UML13.IInstance newInstance(String name);

		UML13.ILink newLink();

		UML13.ILink newLink(String name);

		UML13.ILinkEnd newLinkEnd();

		UML13.ILinkEnd newLinkEnd(String name);

		UML13.ILinkObject newLinkObject();

		UML13.ILinkObject newLinkObject(String name);

		UML13.INodeInstance newNodeInstance();

		UML13.INodeInstance newNodeInstance(String name);

		/// <summary>
		/// newObject returns UML13.IObject, a model element, not a System.Object.
		/// </summary>
		UML13.IObject newObject();

		UML13.IObject newObject(String name);

		UML13.IReception newReception();

		UML13.IReception newReception(String name);

		UML13.IReturnAction newReturnAction();

		UML13.IReturnAction newReturnAction(String name);

		UML13.ISendAction newSendAction();

		UML13.ISendAction newSendAction(String name);

		UML13.ISignal newSignal();

		UML13.ISignal newSignal(String name);

		UML13.IStimulus newStimulus();

		UML13.IStimulus newStimulus(String name);

		UML13.ITerminateAction newTerminateAction();

		UML13.ITerminateAction newTerminateAction(String name);

		UML13.IUninterpretedAction newUninterpretedAction();

		UML13.IUninterpretedAction newUninterpretedAction(String name);

		/// <summary>
		/// State-machine elements: events, states of each kind, guards, pseudostates, vertices and
		/// transitions.
		/// </summary>
		UML13.ICallEvent newCallEvent();

		UML13.ICallEvent newCallEvent(String name);

		UML13.IChangeEvent newChangeEvent();

		UML13.IChangeEvent newChangeEvent(String name);

		UML13.ICompositeState newCompositeState();

		UML13.ICompositeState newCompositeState(String name);

		UML13.IEvent newEvent();

		UML13.IEvent newEvent(String name);

		UML13.IFinalState newFinalState();

		UML13.IFinalState newFinalState(String name);

		UML13.IGuard newGuard();

		UML13.IGuard newGuard(String name);

		UML13.IPseudostate newPseudostate();

		UML13.IPseudostate newPseudostate(String name);

		UML13.ISignalEvent newSignalEvent();

		UML13.ISignalEvent newSignalEvent(String name);

		UML13.ISimpleState newSimpleState();

		UML13.ISimpleState newSimpleState(String name);

		/// <summary>
		/// newState and newStateVertex return the general types; ISimpleState extends IState and
		/// IState extends IStateVertex, so a value from newSimpleState also fits wherever those are
		/// expected.
		/// </summary>
		UML13.IState newState();

		UML13.IState newState(String name);

		UML13.IStateMachine newStateMachine();

		UML13.IStateMachine newStateMachine(String name);

		UML13.IStateVertex newStateVertex();

		UML13.IStateVertex newStateVertex(String name);

		UML13.IStubState newStubState();

		UML13.IStubState newStubState(String name);

		UML13.ISubmachineState newSubmachineState();

		UML13.ISubmachineState newSubmachineState(String name);

		UML13.ISyncState newSyncState();

		UML13.ISyncState newSyncState(String name);

		UML13.ITimeEvent newTimeEvent();

		UML13.ITimeEvent newTimeEvent(String name);

		/// <summary>
		/// Neither transition creator takes a source, target or trigger; those go through the
		/// ITransition setters.
		/// </summary>
		UML13.ITransition newTransition();

		UML13.ITransition newTransition(String name);

		/// <summary>
		/// Use-case elements: actors, extends, extension points, includes, use cases and their
		/// instances.
		/// </summary>
		UML13.IActor newActor();

		UML13.IActor newActor(String name);

		UML13.IExtend newExtend();

		UML13.IExtend newExtend(String name);

		UML13.IExtensionPoint newExtensionPoint();

		UML13.IExtensionPoint newExtensionPoint(String name);

		UML13.IInclude newInclude();

		UML13.IInclude newInclude(String name);

		UML13.IUseCase newUseCase();

		UML13.IUseCase newUseCase(String name);

		UML13.IUseCaseInstance newUseCaseInstance();

		UML13.IUseCaseInstance newUseCaseInstance(String name);

		/// <summary>
		/// Core elements follow, from abstractions and associations through classes, dependencies,
		/// operations and parameters to usages.
		/// </summary>
		UML13.IAbstraction newAbstraction();

		UML13.IAbstraction newAbstraction(String name);

		UML13.IAssociation newAssociation();

		UML13.IAssociation newAssociation(String name);

		UML13.IAssociationClass newAssociationClass();

		UML13.IAssociationClass newAssociationClass(String name);

		UML13.IAssociationEnd newAssociationEnd();

		UML13.IAssociationEnd newAssociationEnd(String name);

		UML13.IAttribute newAttribute();

		UML13.IAttribute newAttribute(String name);

		UML13.IBehavioralFeature newBehavioralFeature();

		UML13.IBehavioralFeature newBehavioralFeature(String name);

		UML13.IBinding newBinding();

		UML13.IBinding newBinding(String name);

		UML13.IClass newClass();

		UML13.IClass newClass(String name);

		UML13.IClassifier newClassifier();

		UML13.IClassifier newClassifier(String name);

		UML13.IComment newComment();

		UML13.IComment newComment(String name);

		UML13.IComponent newComponent();

		UML13.IComponent newComponent(String name);

		UML13.IConstraint newConstraint();

		UML13.IConstraint newConstraint(String name);

		UML13.IDependency newDependency();

		UML13.IDependency newDependency(String name);

		/// <summary>
		/// newElement and newElementOwnership take no name, unlike the named model-element creators
		/// around them.
		/// </summary>
		UML13.IElement newElement();

		UML13.IElementOwnership newElementOwnership();

		UML13.IFeature newFeature();

		UML13.IFeature newFeature(String name);

		UML13.IFlow newFlow();

		UML13.IFlow newFlow(String name);

		UML13.IGeneralizableElement newGeneralizableElement();

		UML13.IGeneralizableElement newGeneralizableElement(String name);

		UML13.IGeneralization newGeneralization();

		UML13.IGeneralization newGeneralization(String name);

		UML13.IInterface newInterface();

		UML13.IInterface newInterface(String name);

		UML13.IMethod newMethod();

		UML13.IMethod newMethod(String name);

		UML13.IModelElement newModelElement();

		UML13.IModelElement newModelElement(String name);

		UML13.INamespace newNamespace();

		UML13.INamespace newNamespace(String name);

		UML13.INode newNode();

		UML13.INode newNode(String name);

		UML13.IOperation newOperation();

		UML13.IOperation newOperation(String name);

		UML13.IParameter newParameter();

		UML13.IParameter newParameter(String name);

		UML13.IPermission newPermission();

		UML13.IPermission newPermission(String name);

		/// <summary>
		/// newPresentationElement has no name form; IPresentationElement sets its String type
		/// through setType.
		/// </summary>
		UML13.IPresentationElement newPresentationElement();

		UML13.IRelationship newRelationship();

		UML13.IRelationship newRelationship(String name);

		UML13.IStructuralFeature newStructuralFeature();

		UML13.IStructuralFeature newStructuralFeature(String name);

		UML13.IUsage newUsage();

		UML13.IUsage newUsage(String name);

		/// <summary>
		/// newDefaultElement also has only the no-argument form.
		/// </summary>
		UML13.IDefaultElement newDefaultElement();

		/// <summary>
		/// Data types and kind values follow; the kind creators take a String, but the interface
		/// does not say which strings each kind accepts.
		/// </summary>
		UML13.IDataType newDataType();

		UML13.IDataType newDataType(String name);

		UML13.IActionExpression newActionExpression();

		UML13.IActionExpression newActionExpression(String name);

		UML13.IAggregationKind newAggregationKind();

		UML13.IAggregationKind newAggregationKind(String name);

		UML13.IArgListsExpression newArgListsExpression();

		UML13.IArgListsExpression newArgListsExpression(String name);

		UML13.IBooleanExpression newBooleanExpression();

		UML13.IBooleanExpression newBooleanExpression(String name);

		UML13.ICallConcurrencyKind newCallConcurrencyKind();

		UML13.ICallConcurrencyKind newCallConcurrencyKind(String name);

		UML13.IChangeableKind newChangeableKind();

		UML13.IChangeableKind newChangeableKind(String name);

		UML13.IColor newColor();

		/// <summary>
		/// newColor builds a color from three ints; the interface fixes no range for the red, green
		/// and blue components.
		/// </summary>
		UML13.IColor newColor(int red, int green, int blue);

		UML13.IEnumeration newEnumeration();

		UML13.IEnumeration newEnumeration(String name);

		UML13.IEnumerationLiteral newEnumerationLiteral();

		UML13.IEnumerationLiteral newEnumerationLiteral(String name);

		UML13.IEventOriginKind newEventOriginKind();

		UML13.IEventOriginKind newEventOriginKind(String name);

		UML13.IExpression newExpression();

		UML13.IExpression newExpression(String name);

		/// <summary>
		/// newFont, newLocationReference, newMultiplicity, newMultiplicityRange and newPosition
		/// have only the no-argument form.
		/// </summary>
		UML13.IFont newFont();

		UML13.IIterationExpression newIterationExpression();

		UML13.IIterationExpression newIterationExpression(String name);

		UML13.ILocationReference newLocationReference();

		UML13.IMappingExpression newMappingExpression();

		UML13.IMappingExpression newMappingExpression(String name);

		UML13.IMessageDirectionKind newMessageDirectionKind();

		UML13.IMessageDirectionKind newMessageDirectionKind(String name);

		UML13.IMultiplicity newMultiplicity();

		UML13.IMultiplicityRange newMultiplicityRange();

		UML13.IObjectSetExpression newObjectSetExpression();

		UML13.IObjectSetExpression newObjectSetExpression(String name);

		UML13.IOperationDirectionKind newOperationDirectionKind();

		UML13.IOperationDirectionKind newOperationDirectionKind(String name);

		UML13.IOrderingKind newOrderingKind();

		UML13.IOrderingKind newOrderingKind(String name);

		/// <summary>
		/// newParameterDirectionKind yields the value type that IParameter.setKind expects.
		/// </summary>
		UML13.IParameterDirectionKind newParameterDirectionKind();

		UML13.IParameterDirectionKind newParameterDirectionKind(String name);

		UML13.IPosition newPosition();

		UML13.IProcedureExpression newProcedureExpression();

		UML13.IProcedureExpression newProcedureExpression(String name);

		UML13.IPseudostateKind newPseudostateKind();

		UML13.IPseudostateKind newPseudostateKind(String name);

		/// <summary>
		/// newScopeKind yields values for IStructuralFeature.setTargetScope.
		/// </summary>
		UML13.IScopeKind newScopeKind();

		UML13.IScopeKind newScopeKind(String name);

		/// <summary>
		/// Collection creators come in threes for Sequence, Set and Bag: empty, filled from another
		/// Collection, or filled from an Object array.
		/// </summary>
		ValdeLor.Collections.Sequence newSequence();

		ValdeLor.Collections.Sequence newSequence(ValdeLor.Collections.Collection collectionInit);

		ValdeLor.Collections.Sequence newSequence(Object[] arrayInit);

		/// <summary>
		/// newSet gives the Set type that model setters such as IPackage.setGeneralizations accept.
		/// </summary>
		ValdeLor.Collections.Set newSet();

		ValdeLor.Collections.Set newSet(ValdeLor.Collections.Collection collectionInit);

		ValdeLor.Collections.Set newSet(Object[] arrayInit);

		ValdeLor.Collections.Bag newBag();

		ValdeLor.Collections.Bag newBag(ValdeLor.Collections.Collection collectionInit);

		ValdeLor.Collections.Bag newBag(Object[] arrayInit);

		/// <summary>
		/// newTimeExpression yields the value that ITimeEvent.setWhen takes.
		/// </summary>
		UML13.ITimeExpression newTimeExpression();

		UML13.ITimeExpression newTimeExpression(String name);

		UML13.IVisibilityKind newVisibilityKind();

		UML13.IVisibilityKind newVisibilityKind(String name);

		/// <summary>
		/// newGeometry has only the no-argument form.
		/// </summary>
		UML13.IGeometry newGeometry();

		/// <summary>
		/// Model-management creators: stereotypes, tagged values, element imports, models,
		/// packages, subsystems and trace dependencies.
		/// </summary>
		UML13.IStereotype newStereotype();

		UML13.IStereotype newStereotype(String name);

		UML13.ITaggedValue newTaggedValue();

		/// <summary>
		/// newTaggedValue is the only creator taking two Strings, name and then value; the
		/// signature does not say how name maps onto the tag of ITaggedValue.
		/// </summary>
		UML13.ITaggedValue newTaggedValue(String name, String value);

		UML13.IElementImport newElementImport();

		UML13.IModel newModel();

		UML13.IModel newModel(String name);

		/// <summary>
		/// newPackage and newSubsystem both yield objects usable where an IPackage is expected,
		/// since ISubsystem extends IPackage; the IWinDiagrams creators take such a package.
		/// </summary>
		UML13.IPackage newPackage();

		UML13.IPackage newPackage(String name);

		UML13.ISubsystem newSubsystem();

		UML13.ISubsystem newSubsystem(String name);

		UML13.ITraceDependency newTraceDependency();

		UML13.ITraceDependency newTraceDependency(String name);

		/// <summary>
		/// Boxed java.lang values: each kind has a no-argument form, one built from the primitive
		/// and one built from an existing boxed value.
		/// </summary>
		java.lang.Boolean newBoolean();

		/// <summary>
		/// The @ prefix lets the keyword bool serve as the parameter name.
		/// </summary>
		java.lang.Boolean newBoolean(bool @bool);

		java.lang.Boolean newBoolean(java.lang.Boolean @bool);

		java.lang.Integer newInteger();

		java.lang.Integer newInteger(int integer);

		java.lang.Integer newInteger(java.lang.Integer integer);

		java.lang.Double newDouble();

		java.lang.Double newDouble(double flt);

		java.lang.Double newDouble(java.lang.Double flt);

		/// <summary>
		/// newString has an empty form and a form taking a String; the interface does not say
		/// whether the result is a new instance.
		/// </summary>
		String newString();

		String newString(String text);
	}
}
