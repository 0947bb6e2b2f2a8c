/*
 * Builds UML model elements for states, use cases and core modelling kinds through static
 * creators, most of which come as three overloads: parameterless, by name, and by design-tool
 * object. Each newly constructed element is passed to preCache before it is returned, and the
 * named overloads call setName first. The tool-object overloads look the element up in the shared
 * MElement._mbase store by the object's unique ID plus a per-kind suffix, returning any hit as is,
 * and otherwise build a new element bound to that object. The static flags MElement._isRose and
 * MElement._isMatlab decide how the tool object is cast to read its ID. State machines are also
 * registered with _mbase through addStateMachine.
 */
namespace UML13 {
    using System;
    /// <summary>
    /// This is automatically generated class used as a factory
    /// in UML 1.3 language.
    /// </summary>
    public partial class MFactory
        : MElement {
        /// <summary>
        /// Gets the state that mirrors a design-tool object, reusing one already held by _mbase
        /// when the lookup finds it and building a new one otherwise. A null object goes straight
        /// to the parameterless newState overload with no lookup and no binding.
        /// </summary>
        public static IState newState(Object toolObject) {
            if (toolObject == null)
                return newState();
            // e stays null when neither tool flag is set, so in that mode the method skips reuse
            // and builds a fresh state on every call.
            IState e = null;
            // Rose is tested before Matlab, so if both flags were set the object is handled as a
            // Rose element. The explicit cast throws InvalidCastException when toolObject is not
            // of the type the active flag expects. The key is the unique ID followed by a kind
            // suffix: an ID of X1 gives X1-MState.
            if (MElement._isRose)
                e = (IState)MElement._mbase.find(((RationalRose.IRoseElement) toolObject).GetUniqueID() + "-MState");
            else if (MElement._isMatlab)
                e = (IState)MElement._mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-MState");
            // A hit is returned unchanged: it is not rebound to toolObject and is not passed to
            // preCache a second time.
            if (e != null)
                return e;
            // Both branches of the conditional construct MState, so the created type is the same
            // whether or not _comFactory is set; the same holds for every creator below.
            e = _comFactory != null ? new MState() : new MState();
            // The new state is bound to toolObject before preCache runs, so preCache receives an
            // element that already carries its tool object.
            e.setDesignToolObject(toolObject);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Unlike the other kinds created in this code, each state-machine overload that builds a
        /// new element also hands it to _mbase.addStateMachine.
        /// </summary>
        public static IStateMachine newStateMachine() {
            IStateMachine e = _comFactory != null ? new MStateMachine() : new MStateMachine();
            preCache(e);
            // Registration follows preCache; the named and tool-object overloads keep this same
            // order.
            MElement._mbase.addStateMachine(e);
            return e;
        }
        /// <summary>
        /// Names the machine before preCache and registration, so both see it with its name already
        /// set; the name value is passed to setName as given.
        /// </summary>
        public static IStateMachine newStateMachine(String name) {
            IStateMachine e = _comFactory != null ? new MStateMachine() : new MStateMachine();
            e.setName(name);
            preCache(e);
            MElement._mbase.addStateMachine(e);
            return e;
        }
        /// <summary>
        /// Returns the state machine already stored under the tool object's key, or creates one,
        /// binds it, runs preCache and registers it with _mbase.
        /// </summary>
        public static IStateMachine newStateMachine(Object toolObject) {
            if (toolObject == null)
                return newStateMachine();
            IStateMachine e = null;
            if (MElement._isRose)
                e = (IStateMachine)MElement._mbase.find(((RationalRose.IRoseElement) toolObject).GetUniqueID() + "-MStateMachine");
            else if (MElement._isMatlab)
                e = (IStateMachine)MElement._mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-MStateMachine");
            // This early return skips addStateMachine, so a machine found by key is not registered
            // a second time by this call.
            if (e != null)
                return e;
            e = _comFactory != null ? new MStateMachine() : new MStateMachine();
            e.setDesignToolObject(toolObject);
            preCache(e);
            MElement._mbase.addStateMachine(e);
            return e;
        }
        /// <summary>
        /// Builds an unnamed, unbound vertex and passes it to preCache; unlike state machines,
        /// nothing is added to _mbase here.
        /// </summary>
        public static IStateVertex newStateVertex() {
            IStateVertex e = _comFactory != null ? new MStateVertex() : new MStateVertex();
            preCache(e);
            return e;
        }
        /// <summary>
        /// The name is set before preCache, so preCache is called on an element that already has
        /// its name.
        /// </summary>
        public static IStateVertex newStateVertex(String name) {
            IStateVertex e = _comFactory != null ? new MStateVertex() : new MStateVertex();
            e.setName(name);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Vertex lookups use the suffix -MStateVertex, so a vertex and a state made for the same
        /// tool object sit under different keys, such as X1-MStateVertex and X1-MState, and are
        /// distinct elements.
        /// </summary>
        public static IStateVertex newStateVertex(Object toolObject) {
            if (toolObject == null)
                return newStateVertex();
            IStateVertex e = null;
            if (MElement._isRose)
                e = (IStateVertex)MElement._mbase.find(((RationalRose.IRoseElement) toolObject).GetUniqueID() + "-MStateVertex");
            else if (MElement._isMatlab)
                e = (IStateVertex)MElement._mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-MStateVertex");
            if (e != null)
                return e;
            // Reached both on a lookup miss and when neither tool flag is set; in either case the
            // vertex is new and gets bound here.
            e = _comFactory != null ? new MStateVertex() : new MStateVertex();
            e.setDesignToolObject(toolObject);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Stub states follow the plain construct-then-preCache order, with no name, tool binding
        /// or registration.
        /// </summary>
        public static IStubState newStubState() {
            IStubState e = _comFactory != null ? new MStubState() : new MStubState();
            preCache(e);
            return e;
        }
        public static IStubState newStubState(String name) {
            IStubState e = _comFactory != null ? new MStubState() : new MStubState();
            e.setName(name);
            preCache(e);
            return e;
        }
        /// <summary>
        /// With a null tool object this returns whatever the parameterless newStubState gives,
        /// skipping the key lookup.
        /// </summary>
        public static IStubState newStubState(Object toolObject) {
            if (toolObject == null)
                return newStubState();
            IStubState e = null;
            // In Matlab mode the object must be a ToolMatlabApplication, whose GetUniqueID
            // supplies the key prefix; an ID of Y7 gives the key Y7-MStubState.
            if (MElement._isRose)
                e = (IStubState)MElement._mbase.find(((RationalRose.IRoseElement) toolObject).GetUniqueID() + "-MStubState");
            else if (MElement._isMatlab)
                e = (IStubState)MElement._mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-MStubState");
            if (e != null)
                return e;
            e = _comFactory != null ? new MStubState() : new MStubState();
            e.setDesignToolObject(toolObject);
            preCache(e);
            return e;
        }
        /// <summary>
        /// A submachine state gets no tool binding here and, unlike a state machine, no
        /// addStateMachine call.
        /// </summary>
        public static ISubmachineState newSubmachineState() {
            ISubmachineState e = _comFactory != null ? new MSubmachineState() : new MSubmachineState();
            preCache(e);
            return e;
        }
        public static ISubmachineState newSubmachineState(String name) {
            ISubmachineState e = _comFactory != null ? new MSubmachineState() : new MSubmachineState();
            e.setName(name);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Whether a later call with the same object returns this same element depends on
        /// _mbase.find locating it under the key ID-MSubmachineState; this method itself stores
        /// nothing under that key.
        /// </summary>
        public static ISubmachineState newSubmachineState(Object toolObject) {
            if (toolObject == null)
                return newSubmachineState();
            ISubmachineState e = null;
            if (MElement._isRose)
                e = (ISubmachineState)MElement._mbase.find(((RationalRose.IRoseElement) toolObject).GetUniqueID() + "-MSubmachineState");
            else if (MElement._isMatlab)
                e = (ISubmachineState)MElement._mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-MSubmachineState");
            // A found submachine state is returned without checking that its bound tool object is
            // the toolObject passed in.
            if (e != null)
                return e;
            e = _comFactory != null ? new MSubmachineState() : new MSubmachineState();
            e.setDesignToolObject(toolObject);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Produces a sync state with no name set and hands it to preCache before returning it.
        /// </summary>
        public static ISyncState newSyncState() {
            ISyncState e = _comFactory != null ? new MSyncState() : new MSyncState();
            preCache(e);
            return e;
        }
        public static ISyncState newSyncState(String name) {
            ISyncState e = _comFactory != null ? new MSyncState() : new MSyncState();
            e.setName(name);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Builds or reuses a sync state keyed by the tool object; a null argument falls back to
        /// the parameterless overload.
        /// </summary>
        public static ISyncState newSyncState(Object toolObject) {
            if (toolObject == null)
                return newSyncState();
            ISyncState e = null;
            // The result of find is cast to ISyncState, so the element stored under ID-MSyncState
            // must implement that interface or the cast throws.
            if (MElement._isRose)
                e = (ISyncState)MElement._mbase.find(((RationalRose.IRoseElement) toolObject).GetUniqueID() + "-MSyncState");
            else if (MElement._isMatlab)
                e = (ISyncState)MElement._mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-MSyncState");
            if (e != null)
                return e;
            e = _comFactory != null ? new MSyncState() : new MSyncState();
            e.setDesignToolObject(toolObject);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Time events are created the same way as the states above: constructed, passed to
        /// preCache, returned.
        /// </summary>
        public static ITimeEvent newTimeEvent() {
            ITimeEvent e = _comFactory != null ? new MTimeEvent() : new MTimeEvent();
            preCache(e);
            return e;
        }
        public static ITimeEvent newTimeEvent(String name) {
            ITimeEvent e = _comFactory != null ? new MTimeEvent() : new MTimeEvent();
            e.setName(name);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Reuses the time event stored under ID-MTimeEvent when the active tool mode finds one,
        /// and otherwise builds and binds a new one.
        /// </summary>
        public static ITimeEvent newTimeEvent(Object toolObject) {
            if (toolObject == null)
                return newTimeEvent();
            ITimeEvent e = null;
            if (MElement._isRose)
                e = (ITimeEvent)MElement._mbase.find(((RationalRose.IRoseElement) toolObject).GetUniqueID() + "-MTimeEvent");
            else if (MElement._isMatlab)
                e = (ITimeEvent)MElement._mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-MTimeEvent");
            if (e != null)
                return e;
            // A new time event is bound to the same tool object that supplied the lookup ID, so
            // its binding and its key come from one source.
            e = _comFactory != null ? new MTimeEvent() : new MTimeEvent();
            e.setDesignToolObject(toolObject);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Transitions receive no source or target here; the caller must connect them after
        /// creation.
        /// </summary>
        public static ITransition newTransition() {
            ITransition e = _comFactory != null ? new MTransition() : new MTransition();
            preCache(e);
            return e;
        }
        public static ITransition newTransition(String name) {
            ITransition e = _comFactory != null ? new MTransition() : new MTransition();
            e.setName(name);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Tool-object variant for transitions; as elsewhere, a null object means no lookup and no
        /// binding.
        /// </summary>
        public static ITransition newTransition(Object toolObject) {
            if (toolObject == null)
                return newTransition();
            ITransition e = null;
            // The key suffix -MTransition keeps a transition apart from any state made for the
            // same tool object.
            if (MElement._isRose)
                e = (ITransition)MElement._mbase.find(((RationalRose.IRoseElement) toolObject).GetUniqueID() + "-MTransition");
            else if (MElement._isMatlab)
                e = (ITransition)MElement._mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-MTransition");
            if (e != null)
                return e;
            e = _comFactory != null ? new MTransition() : new MTransition();
            e.setDesignToolObject(toolObject);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Actors start the use-case kinds; they are constructed and passed to preCache with
        /// nothing else set.
        /// </summary>
        public static IActor newActor() {
            IActor e = _comFactory != null ? new MActor() : new MActor();
            preCache(e);
            return e;
        }
        public static IActor newActor(String name) {
            IActor e = _comFactory != null ? new MActor() : new MActor();
            e.setName(name);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Looks up an actor under ID-MActor and creates a bound one on a miss.
        /// </summary>
        public static IActor newActor(Object toolObject) {
            if (toolObject == null)
                return newActor();
            IActor e = null;
            if (MElement._isRose)
                e = (IActor)MElement._mbase.find(((RationalRose.IRoseElement) toolObject).GetUniqueID() + "-MActor");
            else if (MElement._isMatlab)
                e = (IActor)MElement._mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-MActor");
            // The caller cannot tell from the result whether the actor was found or newly created.
            if (e != null)
                return e;
            e = _comFactory != null ? new MActor() : new MActor();
            e.setDesignToolObject(toolObject);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Creates an extend relationship with no base or extension use case attached; the caller
        /// sets those later.
        /// </summary>
        public static IExtend newExtend() {
            IExtend e = _comFactory != null ? new MExtend() : new MExtend();
            preCache(e);
            return e;
        }
        public static IExtend newExtend(String name) {
            IExtend e = _comFactory != null ? new MExtend() : new MExtend();
            e.setName(name);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Resolves an extend by tool object under the key ID-MExtend, building and binding a new
        /// one when none is found.
        /// </summary>
        public static IExtend newExtend(Object toolObject) {
            if (toolObject == null)
                return newExtend();
            IExtend e = null;
            if (MElement._isRose)
                e = (IExtend)MElement._mbase.find(((RationalRose.IRoseElement) toolObject).GetUniqueID() + "-MExtend");
            else if (MElement._isMatlab)
                e = (IExtend)MElement._mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-MExtend");
            if (e != null)
                return e;
            e = _comFactory != null ? new MExtend() : new MExtend();
            e.setDesignToolObject(toolObject);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Extension points are created bare, with no owning use case assigned here.
        /// </summary>
        public static IExtensionPoint newExtensionPoint() {
            IExtensionPoint e = _comFactory != null ? new MExtensionPoint() : new MExtensionPoint();
            preCache(e);
            return e;
        }
        public static IExtensionPoint newExtensionPoint(String name) {
            IExtensionPoint e = _comFactory != null ? new MExtensionPoint() : new MExtensionPoint();
            e.setName(name);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Follows the same lookup-or-create sequence, keyed as ID-MExtensionPoint.
        /// </summary>
        public static IExtensionPoint newExtensionPoint(Object toolObject) {
            if (toolObject == null)
                return newExtensionPoint();
            IExtensionPoint e = null;
            if (MElement._isRose)
                e = (IExtensionPoint)MElement._mbase.find(((RationalRose.IRoseElement) toolObject).GetUniqueID() + "-MExtensionPoint");
            else if (MElement._isMatlab)
                e = (IExtensionPoint)MElement._mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-MExtensionPoint");
            if (e != null)
                return e;
            e = _comFactory != null ? new MExtensionPoint() : new MExtensionPoint();
            e.setDesignToolObject(toolObject);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Include relationships are returned with no addition or base use case set.
        /// </summary>
        public static IInclude newInclude() {
            IInclude e = _comFactory != null ? new MInclude() : new MInclude();
            preCache(e);
            return e;
        }
        public static IInclude newInclude(String name) {
            IInclude e = _comFactory != null ? new MInclude() : new MInclude();
            e.setName(name);
            preCache(e);
            return e;
        }
        /// <summary>
        /// With a Rose object of ID R2 the lookup key is R2-MInclude.
        /// </summary>
        public static IInclude newInclude(Object toolObject) {
            if (toolObject == null)
                return newInclude();
            IInclude e = null;
            if (MElement._isRose)
                e = (IInclude)MElement._mbase.find(((RationalRose.IRoseElement) toolObject).GetUniqueID() + "-MInclude");
            else if (MElement._isMatlab)
                e = (IInclude)MElement._mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-MInclude");
            if (e != null)
                return e;
            e = _comFactory != null ? new MInclude() : new MInclude();
            e.setDesignToolObject(toolObject);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Creates an empty use case and passes it to preCache.
        /// </summary>
        public static IUseCase newUseCase() {
            IUseCase e = _comFactory != null ? new MUseCase() : new MUseCase();
            preCache(e);
            return e;
        }
        public static IUseCase newUseCase(String name) {
            IUseCase e = _comFactory != null ? new MUseCase() : new MUseCase();
            e.setName(name);
            preCache(e);
            return e;
        }
        /// <summary>
        /// A Rose-mode call with a ToolMatlabApplication, or the reverse, fails at the cast before
        /// any lookup happens.
        /// </summary>
        public static IUseCase newUseCase(Object toolObject) {
            if (toolObject == null)
                return newUseCase();
            IUseCase e = null;
            if (MElement._isRose)
                e = (IUseCase)MElement._mbase.find(((RationalRose.IRoseElement) toolObject).GetUniqueID() + "-MUseCase");
            else if (MElement._isMatlab)
                e = (IUseCase)MElement._mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-MUseCase");
            if (e != null)
                return e;
            e = _comFactory != null ? new MUseCase() : new MUseCase();
            e.setDesignToolObject(toolObject);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Use-case instances are built the same way, with no classifier linked here.
        /// </summary>
        public static IUseCaseInstance newUseCaseInstance() {
            IUseCaseInstance e = _comFactory != null ? new MUseCaseInstance() : new MUseCaseInstance();
            preCache(e);
            return e;
        }
        public static IUseCaseInstance newUseCaseInstance(String name) {
            IUseCaseInstance e = _comFactory != null ? new MUseCaseInstance() : new MUseCaseInstance();
            e.setName(name);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Lookup key for this kind ends in -MUseCaseInstance, a different key from the plain
        /// -MUseCase one for the same object.
        /// </summary>
        public static IUseCaseInstance newUseCaseInstance(Object toolObject) {
            if (toolObject == null)
                return newUseCaseInstance();
            IUseCaseInstance e = null;
            if (MElement._isRose)
                e = (IUseCaseInstance)MElement._mbase.find(((RationalRose.IRoseElement) toolObject).GetUniqueID() + "-MUseCaseInstance");
            else if (MElement._isMatlab)
                e = (IUseCaseInstance)MElement._mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-MUseCaseInstance");
            if (e != null)
                return e;
            e = _comFactory != null ? new MUseCaseInstance() : new MUseCaseInstance();
            e.setDesignToolObject(toolObject);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Core kinds begin here; an abstraction is created with no supplier or client attached.
        /// </summary>
        public static IAbstraction newAbstraction() {
            IAbstraction e = _comFactory != null ? new MAbstraction() : new MAbstraction();
            preCache(e);
            return e;
        }
        public static IAbstraction newAbstraction(String name) {
            IAbstraction e = _comFactory != null ? new MAbstraction() : new MAbstraction();
            e.setName(name);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Tool-object variant keyed by ID-MAbstraction; found elements bypass setDesignToolObject
        /// and preCache.
        /// </summary>
        public static IAbstraction newAbstraction(Object toolObject) {
            if (toolObject == null)
                return newAbstraction();
            IAbstraction e = null;
            if (MElement._isRose)
                e = (IAbstraction)MElement._mbase.find(((RationalRose.IRoseElement) toolObject).GetUniqueID() + "-MAbstraction");
            else if (MElement._isMatlab)
                e = (IAbstraction)MElement._mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-MAbstraction");
            if (e != null)
                return e;
            e = _comFactory != null ? new MAbstraction() : new MAbstraction();
            e.setDesignToolObject(toolObject);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Creates an association with no ends; ends come from newAssociationEnd and must be linked
        /// by the caller.
        /// </summary>
        public static IAssociation newAssociation() {
            IAssociation e = _comFactory != null ? new MAssociation() : new MAssociation();
            preCache(e);
            return e;
        }
        public static IAssociation newAssociation(String name) {
            IAssociation e = _comFactory != null ? new MAssociation() : new MAssociation();
            e.setName(name);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Reuses or builds an association for the tool object under ID-MAssociation.
        /// </summary>
        public static IAssociation newAssociation(Object toolObject) {
            if (toolObject == null)
                return newAssociation();
            IAssociation e = null;
            if (MElement._isRose)
                e = (IAssociation)MElement._mbase.find(((RationalRose.IRoseElement) toolObject).GetUniqueID() + "-MAssociation");
            else if (MElement._isMatlab)
                e = (IAssociation)MElement._mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-MAssociation");
            if (e != null)
                return e;
            e = _comFactory != null ? new MAssociation() : new MAssociation();
            e.setDesignToolObject(toolObject);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Association classes get their own suffix, -MAssociationClass, so they are not confused
        /// with a plain association made for the same object.
        /// </summary>
        public static IAssociationClass newAssociationClass() {
            IAssociationClass e = _comFactory != null ? new MAssociationClass() : new MAssociationClass();
            preCache(e);
            return e;
        }
        public static IAssociationClass newAssociationClass(String name) {
            IAssociationClass e = _comFactory != null ? new MAssociationClass() : new MAssociationClass();
            e.setName(name);
            preCache(e);
            return e;
        }
        public static IAssociationClass newAssociationClass(Object toolObject) {
            if (toolObject == null)
                return newAssociationClass();
            IAssociationClass e = null;
            if (MElement._isRose)
                e = (IAssociationClass)MElement._mbase.find(((RationalRose.IRoseElement) toolObject).GetUniqueID() + "-MAssociationClass");
            else if (MElement._isMatlab)
                e = (IAssociationClass)MElement._mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-MAssociationClass");
            if (e != null)
                return e;
            e = _comFactory != null ? new MAssociationClass() : new MAssociationClass();
            e.setDesignToolObject(toolObject);
            preCache(e);
            return e;
        }
        /// <summary>
        /// An association end is returned unattached to any association.
        /// </summary>
        public static IAssociationEnd newAssociationEnd() {
            IAssociationEnd e = _comFactory != null ? new MAssociationEnd() : new MAssociationEnd();
            preCache(e);
            return e;
        }
        public static IAssociationEnd newAssociationEnd(String name) {
            IAssociationEnd e = _comFactory != null ? new MAssociationEnd() : new MAssociationEnd();
            e.setName(name);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Keys association ends as ID-MAssociationEnd; a null object falls back to the
        /// parameterless overload.
        /// </summary>
        public static IAssociationEnd newAssociationEnd(Object toolObject) {
            if (toolObject == null)
                return newAssociationEnd();
            IAssociationEnd e = null;
            if (MElement._isRose)
                e = (IAssociationEnd)MElement._mbase.find(((RationalRose.IRoseElement) toolObject).GetUniqueID() + "-MAssociationEnd");
            else if (MElement._isMatlab)
                e = (IAssociationEnd)MElement._mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-MAssociationEnd");
            if (e != null)
                return e;
            e = _comFactory != null ? new MAssociationEnd() : new MAssociationEnd();
            e.setDesignToolObject(toolObject);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Creates an attribute with no owner or type set.
        /// </summary>
        public static IAttribute newAttribute() {
            IAttribute e = _comFactory != null ? new MAttribute() : new MAttribute();
            preCache(e);
            return e;
        }
        public static IAttribute newAttribute(String name) {
            IAttribute e = _comFactory != null ? new MAttribute() : new MAttribute();
            e.setName(name);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Reuses the attribute stored under ID-MAttribute when the active tool mode finds one.
        /// </summary>
        public static IAttribute newAttribute(Object toolObject) {
            if (toolObject == null)
                return newAttribute();
            IAttribute e = null;
            if (MElement._isRose)
                e = (IAttribute)MElement._mbase.find(((RationalRose.IRoseElement) toolObject).GetUniqueID() + "-MAttribute");
            else if (MElement._isMatlab)
                e = (IAttribute)MElement._mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-MAttribute");
            if (e != null)
                return e;
            e = _comFactory != null ? new MAttribute() : new MAttribute();
            e.setDesignToolObject(toolObject);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Creates a behavioral feature directly; it is passed to preCache like any other element.
        /// </summary>
        public static IBehavioralFeature newBehavioralFeature() {
            IBehavioralFeature e = _comFactory != null ? new MBehavioralFeature() : new MBehavioralFeature();
            preCache(e);
            return e;
        }
        public static IBehavioralFeature newBehavioralFeature(String name) {
            IBehavioralFeature e = _comFactory != null ? new MBehavioralFeature() : new MBehavioralFeature();
            e.setName(name);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Lookup key ends in -MBehavioralFeature; the rest of the sequence matches the other
        /// tool-object creators.
        /// </summary>
        public static IBehavioralFeature newBehavioralFeature(Object toolObject) {
            if (toolObject == null)
                return newBehavioralFeature();
            IBehavioralFeature e = null;
            if (MElement._isRose)
                e = (IBehavioralFeature)MElement._mbase.find(((RationalRose.IRoseElement) toolObject).GetUniqueID() + "-MBehavioralFeature");
            else if (MElement._isMatlab)
                e = (IBehavioralFeature)MElement._mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-MBehavioralFeature");
            if (e != null)
                return e;
            e = _comFactory != null ? new MBehavioralFeature() : new MBehavioralFeature();
            e.setDesignToolObject(toolObject);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Bindings are returned with no arguments or template linked.
        /// </summary>
        public static IBinding newBinding() {
            IBinding e = _comFactory != null ? new MBinding() : new MBinding();
            preCache(e);
            return e;
        }
        public static IBinding newBinding(String name) {
            IBinding e = _comFactory != null ? new MBinding() : new MBinding();
            e.setName(name);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Resolves a binding by the tool object's unique ID plus -MBinding.
        /// </summary>
        public static IBinding newBinding(Object toolObject) {
            if (toolObject == null)
                return newBinding();
            IBinding e = null;
            if (MElement._isRose)
                e = (IBinding)MElement._mbase.find(((RationalRose.IRoseElement) toolObject).GetUniqueID() + "-MBinding");
            else if (MElement._isMatlab)
                e = (IBinding)MElement._mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-MBinding");
            if (e != null)
                return e;
            e = _comFactory != null ? new MBinding() : new MBinding();
            e.setDesignToolObject(toolObject);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Creates an empty class and passes it to preCache.
        /// </summary>
        public static IClass newClass() {
            IClass e = _comFactory != null ? new MClass() : new MClass();
            preCache(e);
            return e;
        }
        public static IClass newClass(String name) {
            IClass e = _comFactory != null ? new MClass() : new MClass();
            e.setName(name);
            preCache(e);
            return e;
        }
        /// <summary>
        /// A Rose element with ID C3 is looked up as C3-MClass; a miss yields a new class bound to
        /// that element.
        /// </summary>
        public static IClass newClass(Object toolObject) {
            if (toolObject == null)
                return newClass();
            IClass e = null;
            if (MElement._isRose)
                e = (IClass)MElement._mbase.find(((RationalRose.IRoseElement) toolObject).GetUniqueID() + "-MClass");
            else if (MElement._isMatlab)
                e = (IClass)MElement._mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-MClass");
            if (e != null)
                return e;
            e = _comFactory != null ? new MClass() : new MClass();
            e.setDesignToolObject(toolObject);
            preCache(e);
            return e;
        }
        /// <summary>
        /// A classifier is constructed as MClassifier itself, distinct from the MClass made by
        /// newClass.
        /// </summary>
        public static IClassifier newClassifier() {
            IClassifier e = _comFactory != null ? new MClassifier() : new MClassifier();
            preCache(e);
            return e;
        }
        public static IClassifier newClassifier(String name) {
            IClassifier e = _comFactory != null ? new MClassifier() : new MClassifier();
            e.setName(name);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Key suffix -MClassifier differs from -MClass, so newClass and newClassifier with one
        /// tool object give separate elements.
        /// </summary>
        public static IClassifier newClassifier(Object toolObject) {
            if (toolObject == null)
                return newClassifier();
            IClassifier e = null;
            if (MElement._isRose)
                e = (IClassifier)MElement._mbase.find(((RationalRose.IRoseElement) toolObject).GetUniqueID() + "-MClassifier");
            else if (MElement._isMatlab)
                e = (IClassifier)MElement._mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-MClassifier");
            if (e != null)
                return e;
            e = _comFactory != null ? new MClassifier() : new MClassifier();
            e.setDesignToolObject(toolObject);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Creates a comment element with no text or annotated elements set.
        /// </summary>
        public static IComment newComment() {
            IComment e = _comFactory != null ? new MComment() : new MComment();
            preCache(e);
            return e;
        }
        /// <summary>
        /// The string goes to setName, the element's name, the same call every named creator here
        /// uses.
        /// </summary>
        public static IComment newComment(String name) {
            IComment e = _comFactory != null ? new MComment() : new MComment();
            e.setName(name);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Looks up the comment under ID-MComment and binds a new one on a miss.
        /// </summary>
        public static IComment newComment(Object toolObject) {
            if (toolObject == null)
                return newComment();
            IComment e = null;
            if (MElement._isRose)
                e = (IComment)MElement._mbase.find(((RationalRose.IRoseElement) toolObject).GetUniqueID() + "-MComment");
            else if (MElement._isMatlab)
                e = (IComment)MElement._mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-MComment");
            if (e != null)
                return e;
            e = _comFactory != null ? new MComment() : new MComment();
            e.setDesignToolObject(toolObject);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Creates a component with no resident elements assigned.
        /// </summary>
        public static IComponent newComponent() {
            IComponent e = _comFactory != null ? new MComponent() : new MComponent();
            preCache(e);
            return e;
        }
        public static IComponent newComponent(String name) {
            IComponent e = _comFactory != null ? new MComponent() : new MComponent();
            e.setName(name);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Tool-object variant keyed as ID-MComponent.
        /// </summary>
        public static IComponent newComponent(Object toolObject) {
            if (toolObject == null)
                return newComponent();
            IComponent e = null;
            if (MElement._isRose)
                e = (IComponent)MElement._mbase.find(((RationalRose.IRoseElement) toolObject).GetUniqueID() + "-MComponent");
            else if (MElement._isMatlab)
                e = (IComponent)MElement._mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-MComponent");
            if (e != null)
                return e;
            e = _comFactory != null ? new MComponent() : new MComponent();
            e.setDesignToolObject(toolObject);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Constraints come back with no body or constrained elements set.
        /// </summary>
        public static IConstraint newConstraint() {
            IConstraint e = _comFactory != null ? new MConstraint() : new MConstraint();
            preCache(e);
            return e;
        }
        public static IConstraint newConstraint(String name) {
            IConstraint e = _comFactory != null ? new MConstraint() : new MConstraint();
            e.setName(name);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Reuses the constraint found under ID-MConstraint, or builds and binds a new one.
        /// </summary>
        public static IConstraint newConstraint(Object toolObject) {
            if (toolObject == null)
                return newConstraint();
            IConstraint e = null;
            if (MElement._isRose)
                e = (IConstraint)MElement._mbase.find(((RationalRose.IRoseElement) toolObject).GetUniqueID() + "-MConstraint");
            else if (MElement._isMatlab)
                e = (IConstraint)MElement._mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-MConstraint");
            if (e != null)
                return e;
            e = _comFactory != null ? new MConstraint() : new MConstraint();
            e.setDesignToolObject(toolObject);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Creates a dependency with no client or supplier.
        /// </summary>
        public static IDependency newDependency() {
            IDependency e = _comFactory != null ? new MDependency() : new MDependency();
            preCache(e);
            return e;
        }
        public static IDependency newDependency(String name) {
            IDependency e = _comFactory != null ? new MDependency() : new MDependency();
            e.setName(name);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Lookup key ends in -MDependency, separate from the -MAbstraction key used for the same
        /// object.
        /// </summary>
        public static IDependency newDependency(Object toolObject) {
            if (toolObject == null)
                return newDependency();
            IDependency e = null;
            if (MElement._isRose)
                e = (IDependency)MElement._mbase.find(((RationalRose.IRoseElement) toolObject).GetUniqueID() + "-MDependency");
            else if (MElement._isMatlab)
                e = (IDependency)MElement._mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-MDependency");
            if (e != null)
                return e;
            e = _comFactory != null ? new MDependency() : new MDependency();
            e.setDesignToolObject(toolObject);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Builds a plain MElement, the same class MFactory derives from, and passes it to
        /// preCache.
        /// </summary>
        public static IElement newElement() {
            IElement e = _comFactory != null ? new MElement() : new MElement();
            preCache(e);
            return e;
        }
        public static IElement newElement(String name) {
            IElement e = _comFactory != null ? new MElement() : new MElement();
            preCache(e);
            return e;
        }
        /// <summary>
        /// Finds or creates a plain element for the tool object under the key ID-MElement.
        /// </summary>
        public static IElement newElement(Object toolObject) {
            if (toolObject == null)
                return newElement();
            IElement e = null;
            // The find result is assigned to IElement without a cast, since no narrower interface
            // is asked for here.
            if (MElement._isRose)
                e = MElement._mbase.find(((RationalRose.IRoseElement) toolObject).GetUniqueID() + "-MElement");
            else if (MElement._isMatlab)
                e = MElement._mbase.find(((ToolMatlabApplication) toolObject).GetUniqueID() + "-MElement");
            if (e != null)
                return e;
            e = _comFactory != null ? new MElement() : new MElement();
            e.setDesignToolObject(toolObject);
            preCache(e);
            return e;
        }
        /// <summary>
        /// Creates an element ownership with no name or tool binding and passes it to preCache.
        /// </summary>
        public static IElementOwnership newElementOwnership() {
            IElementOwnership e = _comFactory != null ? new MElementOwnership() : new MElementOwnership();
            preCache(e);
            return e;
        }
    }
}
