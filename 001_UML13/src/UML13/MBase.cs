/*
 * keeps the one shared root of a UML model, which is either standalone or bound to a COM design
 * tool object, and offers factory, locking, messaging and diagram calls that mostly forward to
 * MFactory, WinBase, WinSecurityService and WinCommunicationService. Nearly all of its state is
 * static, so every MBase instance reads and writes the same sets, flags and tool reference. The
 * nine top-level element sets start as the UndefinedSet sentinel and are read from the tool the
 * first time a getter asks for them; dispose and detectChange(true) put them back to the sentinel
 * to force a fresh read. Guarded members ask the security manager first and throw
 * WinSecurityException when access is refused. detectChange(true) rereads the reachable model from
 * the tool, disposes elements that vanished, strips them from the collections of the rest and then
 * sends one message per touched element.
 */
using System;
using System.Collections.Generic;
using ValdeLor.Collections;

namespace UML13
{
    [com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IBase;")]
    [System.Runtime.InteropServices.Guid("093123B9-BD23-4ffc-8EA6-7A3A77183636")]
    [System.Runtime.InteropServices.ProgId("UML13.MBase")]
    public partial class MBase : MElement, IBase
    {
        public static string _version;
        
        [com.ms.vjsharp.cor.JavaFlags(8)]
        public static int _remoteMBaseID;
        
        [com.ms.vjsharp.cor.JavaFlags(8)]
        public static object _remoteRoseAddIn;
        
        private bool activationJustHappended;
        
        /// <summary>
        /// an opaque object that setESCMApplication stores and getESCMApplication returns; nothing
        /// in this class looks into it.
        /// </summary>
        private static object _escmApplication;
        
        /// <summary>
        /// the interface-typed Undefined fields from here down get no value in their declarations:
        /// the static constructor fills each one with a new instance of the class named M plus the
        /// interface name without its leading I, such as MActionState for IActionState, and
        /// registers it for getUndefined.
        /// </summary>
        public static IActionState UndefinedActionState;

        
        public static IActivityGraph UndefinedActivityGraph;

        
        public static ICallState UndefinedCallState;

        
        public static IClassifierInState UndefinedClassifierInState;

        
        public static IObjectFlowState UndefinedObjectFlowState;

        
        public static IPartition UndefinedPartition;

        
        public static ISubactivityState UndefinedSubactivityState;

        
        public static IAssociationEndRole UndefinedAssociationEndRole;

        
        public static IAssociationRole UndefinedAssociationRole;

        
        public static IClassifierRole UndefinedClassifierRole;

        
        public static ICollaboration UndefinedCollaboration;

        
        public static IInteraction UndefinedInteraction;

        
        public static IMessage UndefinedMessage;

        
        public static IAction UndefinedAction;

        
        public static IActionInstance UndefinedActionInstance;

        
        public static IActionSequence UndefinedActionSequence;

        
        public static IArgument UndefinedArgument;

        
        public static IAssignmentAction UndefinedAssignmentAction;

        
        public static IAttributeLink UndefinedAttributeLink;

        
        public static ICallAction UndefinedCallAction;

        
        public static IComponentInstance UndefinedComponentInstance;

        
        public static ICreateAction UndefinedCreateAction;

        
        public static IDataValue UndefinedDataValue;

        
        public static IDestroyAction UndefinedDestroyAction;

        
        public static IException UndefinedException;

        
        public static IInstance UndefinedInstance;

        
        public static ILink UndefinedLink;

        
        public static ILinkEnd UndefinedLinkEnd;

        
        public static ILinkObject UndefinedLinkObject;

        
        public static INodeInstance UndefinedNodeInstance;

        
        public static IObject UndefinedObject;

        
        public static IReception UndefinedReception;

        
        public static IReturnAction UndefinedReturnAction;

        
        public static ISendAction UndefinedSendAction;

        
        public static ISignal UndefinedSignal;

        
        public static IStimulus UndefinedStimulus;

        
        public static ITerminateAction UndefinedTerminateAction;

        
        public static IUninterpretedAction UndefinedUninterpretedAction;

        
        public static ICallEvent UndefinedCallEvent;

        
        public static IChangeEvent UndefinedChangeEvent;

        
        public static ICompositeState UndefinedCompositeState;

        
        public static IEvent UndefinedEvent;

        
        public static IFinalState UndefinedFinalState;

        
        public static IGuard UndefinedGuard;

        
        public static IPseudostate UndefinedPseudostate;

        
        public static ISignalEvent UndefinedSignalEvent;

        
        public static ISimpleState UndefinedSimpleState;

        
        public static IState UndefinedState;

        
        public static IStateMachine UndefinedStateMachine;

        
        public static IStateVertex UndefinedStateVertex;

        
        public static IStubState UndefinedStubState;

        
        public static ISubmachineState UndefinedSubmachineState;

        
        public static ISyncState UndefinedSyncState;

        
        public static ITimeEvent UndefinedTimeEvent;

        
        public static ITransition UndefinedTransition;

        
        public static IActor UndefinedActor;

        
        public static IExtend UndefinedExtend;

        
        public static IExtensionPoint UndefinedExtensionPoint;

        
        public static IInclude UndefinedInclude;

        
        public static IUseCase UndefinedUseCase;

        
        public static IUseCaseInstance UndefinedUseCaseInstance;

        
        public static IAbstraction UndefinedAbstraction;

        
        public static IAssociation UndefinedAssociation;

        
        public static IAssociationClass UndefinedAssociationClass;

        
        public static IAssociationEnd UndefinedAssociationEnd;

        
        public static IAttribute UndefinedAttribute;

        
        public static IBehavioralFeature UndefinedBehavioralFeature;

        
        public static IBinding UndefinedBinding;

        
        public static IClass UndefinedClass;

        
        public static IClassifier UndefinedClassifier;

        
        public static IComment UndefinedComment;

        
        public static IComponent UndefinedComponent;

        
        public static IConstraint UndefinedConstraint;

        
        public static IDataType UndefinedDataType;

        
        public static IDependency UndefinedDependency;

        
        public static IElement UndefinedElement;

        
        public static IElementOwnership UndefinedElementOwnership;

        
        public static IFeature UndefinedFeature;

        
        public static IFlow UndefinedFlow;

        
        public static IGeneralizableElement UndefinedGeneralizableElement;

        
        public static IGeneralization UndefinedGeneralization;

        
        public static IInterface UndefinedInterface;

        
        public static IMethod UndefinedMethod;

        
        public static IModelElement UndefinedModelElement;

        
        public static INamespace UndefinedNamespace;

        
        public static INode UndefinedNode;

        
        public static IOperation UndefinedOperation;

        
        public static IParameter UndefinedParameter;

        
        public static IPermission UndefinedPermission;

        
        public static IPresentationElement UndefinedPresentationElement;

        
        public static IRelationship UndefinedRelationship;

        
        public static IStructuralFeature UndefinedStructuralFeature;

        
        public static IUsage UndefinedUsage;

        
        public static IDefaultElement UndefinedDefaultElement;

        
        public static IActionExpression UndefinedActionExpression;

        
        public static IAggregationKind UndefinedAggregationKind;

        
        public static IArgListsExpression UndefinedArgListsExpression;

        
        /// <summary>
        /// UndefinedBag, UndefinedSequence, UndefinedSet and the boxed number, boolean and string
        /// fields have class types rather than interface types, so the reflection loop would not
        /// build them; the static constructor assigns them itself before that loop runs.
        /// </summary>
        public static Bag UndefinedBag;

        
        public static IBooleanExpression UndefinedBooleanExpression;

        
        public static ICallConcurrencyKind UndefinedCallConcurrencyKind;

        
        public static IChangeableKind UndefinedChangeableKind;

        
        public static IEnumeration UndefinedEnumeration;

        
        public static IEnumerationLiteral UndefinedEnumerationLiteral;

        
        public static IEventOriginKind UndefinedEventOriginKind;

        
        public static IExpression UndefinedExpression;

        
        public static IIterationExpression UndefinedIterationExpression;

        
        public static ILocationReference UndefinedLocationReference;

        
        public static IMappingExpression UndefinedMappingExpression;

        
        public static IMessageDirectionKind UndefinedMessageDirectionKind;

        
        public static IMultiplicity UndefinedMultiplicity;

        
        public static IMultiplicityRange UndefinedMultiplicityRange;

        
        public static IObjectSetExpression UndefinedObjectSetExpression;

        
        public static IOperationDirectionKind UndefinedOperationDirectionKind;

        
        public static IOrderingKind UndefinedOrderingKind;

        
        public static IParameterDirectionKind UndefinedParameterDirectionKind;

        
        public static IProcedureExpression UndefinedProcedureExpression;

        
        public static IPseudostateKind UndefinedPseudostateKind;

        
        public static IScopeKind UndefinedScopeKind;

        
        public static Sequence UndefinedSequence;

        
        /// <summary>
        /// UndefinedSet is the sentinel the nine top-level set fields are compared with: while a
        /// field holds it, the matching getter treats that set as not yet read and reads it.
        /// </summary>
        public static Set UndefinedSet;

        
        public static ISynchronousKind UndefinedSynchronousKind;

        
        public static ITimeExpression UndefinedTimeExpression;

        
        public static IVisibilityKind UndefinedVisibilityKind;

        
        public static IColor UndefinedColor;

        
        public static IFont UndefinedFont;

        
        public static IGeometry UndefinedGeometry;

        
        public static IStereotype UndefinedStereotype;

        
        public static ITaggedValue UndefinedTaggedValue;

        
        public static IElementImport UndefinedElementImport;

        
        public static IModel UndefinedModel;

        
        public static IPackage UndefinedPackage;

        
        public static ISubsystem UndefinedSubsystem;

        
        public static ITraceDependency UndefinedTraceDependency;

        
        public static java.lang.Integer UndefinedInteger;

        
        public static string UndefinedString;

        
        public static java.lang.Boolean UndefinedBoolean;

        
        public static java.lang.Double UndefinedDouble;

        
        /// <summary>
        /// the design tool's COM application object; null means standalone, and each get, add and
        /// remove below checks it to decide whether to talk to the tool.
        /// </summary>
        public static object _designToolObject;
        
        /// <summary>
        /// set by setDesignTool from the _isRose and _isMatlab flags, and to None when neither flag
        /// is set.
        /// </summary>
        public static string _designToolName;

        /// <summary>
        /// the time from java.lang.System.currentTimeMillis, as text, taken when setDesignTool
        /// binds a tool; cleared when no tool is recognised.
        /// </summary>
        public static string _designToolDateTime;

        /// <summary>
        /// cleared by shutdown.
        /// </summary>
        public static string _instanceName;

        public static int _instanceId;

        /// <summary>
        /// the last name that MFactory.getModelNameFromTool returned or setModelName stored, kept
        /// with any braces; getModelName strips them only from the copy it returns.
        /// </summary>
        public static string _modelName;
        
        /// <summary>
        /// while true, setDesignTool returns at once, so the bound tool can be neither replaced nor
        /// cleared; findDesignTool sets it from _isRose.
        /// </summary>
        public static bool _isInProcessWithDesignTool;

        public static com.ms.com._Guid _mbase_Guid;

        public static com.ms.com._Guid _unknown_Guid;
        
        /// <summary>
        /// when true, shutdown builds message dialogs at its start and at its end.
        /// </summary>
        public static bool _talkative;

        /// <summary>
        /// keeps optionsDlg from opening a second dialog while one is still shown.
        /// </summary>
        public static bool _optionsDlgVisible;

        public static bool _writeLogFile;

        public static java.io.BufferedWriter _logFile;

        /// <summary>
        /// the root's name, shared by all instances through getName and setName.
        /// </summary>
        public static string _name;

        /// <summary>
        /// cache of the top-level classes: UndefinedSet until getClasses reads it, and put back to
        /// UndefinedSet by initialize, dispose and detectChange(true); the eight sets below follow
        /// the same rule with their own getters.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(12)]
        public static Set _classes;
        
        [com.ms.vjsharp.cor.JavaFlags(12)]
        public static Set _packages;

        [com.ms.vjsharp.cor.JavaFlags(12)]
        public static Set _relationships;

        [com.ms.vjsharp.cor.JavaFlags(12)]
        public static Set _classifiers;

        [com.ms.vjsharp.cor.JavaFlags(12)]
        public static Set _instances;

        [com.ms.vjsharp.cor.JavaFlags(12)]
        public static Set _stateMachines;

        [com.ms.vjsharp.cor.JavaFlags(12)]
        public static Set _activityGraphs;

        [com.ms.vjsharp.cor.JavaFlags(12)]
        public static Set _collaborations;

        [com.ms.vjsharp.cor.JavaFlags(12)]
        public static Set _interactions;

        [com.ms.vjsharp.cor.JavaFlags(12)]
        public static Set _selectedElements;

        private static bool _deactivated;

        /// <summary>
        /// these three service objects are created anew by every MBase constructor, and because the
        /// fields are static each new instance replaces the ones an earlier instance made.
        /// </summary>
        public static WinBase _winBase;
        
        public static WinCommunicationService _winCommMgr;

        public static WinSecurityService _winSecurityMgr;

        [com.ms.vjsharp.cor.JavaFlags(28)]
        public const int DEFAULT_LOCK_TIMEOUT = 5000;

        [com.ms.vjsharp.cor.JavaFlags(28)]
        public const int INFINITE_LOCK_TIMEOUT = -1;

        [com.ms.vjsharp.cor.JavaFlags(8)]
        public static bool _ignoreChangeDetection;

        [com.ms.vjsharp.cor.JavaFlags(28)]
        public static readonly com.ms.com._Guid _Object_Guid;

        [com.ms.vjsharp.cor.JavaFlags(8)]
        public static Set listOfSelectedElements;

        /// <summary>
        /// the selection seen by the last detectChange; a new selection that differs from it by
        /// Equals triggers a selection message and then takes its place.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(8)]
        public static Set listOfPreviouslySelectedElements;

        /// <summary>
        /// elements whose _changeList holds pending change text; forgetDeletedElements appends to
        /// it, and detectChange sends one message per entry and then replaces the list with a new
        /// Sequence.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(8)]
        public static Sequence listOfAffectedElements;
        
        // the undefined values: not yet read from the design tool (null is a value that was read)
        static MBase()
        {
            // these fields are assigned before the loop so that the loop can record them in
            // _undefinedValues along with the interface-typed ones it builds itself.
            MBase.UndefinedString = "";
            MBase.UndefinedBoolean = new java.lang.Boolean(false);
            MBase.UndefinedInteger = new java.lang.Integer(0);
            MBase.UndefinedDouble = new java.lang.Double(0);
            MBase.UndefinedSet = new Set();
            MBase.UndefinedSequence = new Sequence();
            MBase.UndefinedBag = new Bag();
            // only public static fields are visited, which covers every Undefined field;
            // _undefinedValues already exists at this point although it is declared further down,
            // because static field initializers run before the body of the static constructor.
            foreach (System.Reflection.FieldInfo field in typeof(MBase).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
            {
                if (field.Name.StartsWith("Undefined") && field.FieldType.IsInterface)
                {
                    // the implementing class is found by name, so for IActionState the lookup is
                    // UML13.MActionState; when no such type exists GetType returns null and
                    // CreateInstance throws, the type initializer fails and MBase can't be used at
                    // all, so each interface-typed Undefined field needs an M class with a public
                    // parameterless constructor.
                    field.SetValue(null, Activator.CreateInstance(typeof(MBase).Assembly.GetType("UML13.M" + field.FieldType.Name.Substring(1))));
                }
                if (field.Name.StartsWith("Undefined"))
                {
                    // keyed by the declared field type, so getUndefined(typeof(IClass)) finds
                    // UndefinedClass; if two Undefined fields shared a type, the one visited later
                    // would replace the earlier entry.
                    MBase._undefinedValues[field.FieldType] = field.GetValue(null);
                }
            }
        }

        private static System.Collections.Hashtable _undefinedValues = new System.Collections.Hashtable();

        /// <summary>
        /// returns the sentinel registered for exactly this type, or null when none is; pass the
        /// type as the field declares it, typeof(IClass) and not the implementing MClass, which has
        /// no entry.
        /// </summary>
        public static object getUndefined(Type type)
        {
            return MBase._undefinedValues[type];
        }

        public MBase()
        {
            // this instance becomes the one MElement._mbase points to, and a new visited list and
            // new service objects replace the shared ones, so constructing a second MBase rebinds
            // every static reference to it.
            MElement._mbase = this;
            MElement._elementsVisited = new Sequence();
            MBase._winSecurityMgr = new WinSecurityService();
            MBase._winCommMgr = new WinCommunicationService();
            MBase._winBase = new WinBase();
            MBase.listOfAffectedElements = new Sequence();
            MBase.listOfPreviouslySelectedElements = new Set();
            // initialize builds the kind, color and font objects with the id counter at 1 and then
            // moves it to 10000; dispose, called afterwards, gives new element tables and puts the
            // nine sets back to UndefinedSet.
            MBase.initialize();
            this.dispose();
        }

        /// <summary>
        /// tears the session down and ends the process: after the access check it marks the base
        /// deactivated, drops every cached element, lets the communication manager clean up,
        /// unbinds the tool, clears the instance name and finally calls java.lang.System.exit(0),
        /// so a successful call never returns to its caller.
        /// </summary>
        public virtual void shutdown()
        {
            if (!_winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "shutdown");
            }
            if (MBase._talkative)
            {
                new WinMsgBoxDlg("MBase", "shutdown begin!");
            }
            MBase._deactivated = true;
            this.dispose();
            MBase._winCommMgr.cleanUp();
            // setDesignTool returns at once while _isInProcessWithDesignTool is true, so in that
            // mode the tool object stays bound here.
            this.setDesignTool(null);
            MBase._instanceName = null;
            if (MBase._talkative)
            {
                new WinMsgBoxDlg("MBase", "shutdown end!").ShowDialog();
            }
            java.lang.System.exit(0);
        }

        public override string ToString()
        {
            return "MBase";
        }
        
        /// <summary>
        /// standalone and connected are exact opposites, both taken only from whether
        /// _designToolObject is null.
        /// </summary>
        public virtual bool getIsStandalone()
        {
            return MBase._designToolObject == null;
        }
        
        public virtual bool getIsConnectedToDesignTool()
        {
            return MBase._designToolObject != null;
        }

        public virtual bool getIsInProcessWithDesignTool()
        {
            return MBase._isInProcessWithDesignTool;
        }
        
        /// <summary>
        /// a standalone base always reports itself alive; a connected one defers to
        /// getIsDesignToolAlive.
        /// </summary>
        public virtual bool getIsAlive()
        {
            if (getIsConnectedToDesignTool())
            {
                return getIsDesignToolAlive();
            }
            return true;
        }
        
        public virtual string getDesignToolName()
        {
            return MBase._designToolName;
        }
        
        public virtual string getDesignToolDateTime()
        {
            return MBase._designToolDateTime;
        }

        public override object getDesignToolObject()
        {
            return MBase._designToolObject;
        }
        
        /// <summary>
        /// binds a new tool object, or none, and reads the model from it; returns without doing
        /// anything while the base runs in process with the tool.
        /// </summary>
        public virtual void setDesignTool(object designToolObject)
        {
            if (MBase._isInProcessWithDesignTool)
            {
                return;
            }
            // dispose runs before the new object is stored, so no element or set cached from the
            // previous tool survives the switch.
            this.dispose();
            MBase._designToolObject = designToolObject;
            MBase._designToolDateTime = "" + java.lang.System.currentTimeMillis();
            getIsDesignToolAlive();
            // the object is kept only when _isRose or _isMatlab is already true; findDesignTool
            // sets _isRose before calling here, while a direct call with both flags false falls
            // into the last branch and leaves the base standalone.
            if (MElement._isRose)
            {
                MBase._designToolName = "Rational Rose";
            }
            else if (MElement._isMatlab)
            {
                MBase._designToolName = "Matlab/Stateflow";
            }
            else
            {
                MBase._designToolObject = null;
                MBase._designToolDateTime = "";
                MBase._designToolName = "None";
            }
            // cache returns at once when the last branch left the base standalone; otherwise it
            // reads all nine sets from the new tool.
            cache();
        }
        
        /// <summary>
        /// only the _isRose path asks the Win32 helper; every other case answers false.
        /// </summary>
        private bool getIsSpecificationWindowOpen()
        {
            if (MElement._isRose)
            {
                return Win32.isSpecificationWindowOpen();
            }
            if (MElement._isMatlab)
            {
                return false;
            }
            return false;
        }
        
        public virtual string getModelName()
        {
            // MFactory.getModelNameFromTool gets this base and the cached name, and whatever it
            // returns is stored back; the stored value keeps its braces, which formatFileName
            // strips only from the returned string.
            MBase._modelName = MFactory.getModelNameFromTool(this, MBase._modelName);
            return MBase.formatFileName(MBase._modelName);
        }

        /// <summary>
        /// strips one pair of enclosing braces and trims what was inside: "{ model.mdl }" gives
        /// "model.mdl", "{}" gives an empty string, and text without both braces comes back
        /// unchanged and untrimmed; fileName must not be null, since StartsWith is called on it.
        /// </summary>
        public static string formatFileName(string fileName)
        {
            string text = null;
            if (fileName.StartsWith("{") && fileName.EndsWith("}"))
            {
                int num = fileName.Length;
                text = fileName.Substring(1, num - 2).Trim();
                return text;
            }
            return fileName;
        }
        
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public virtual Set getSubModelNames()
        {
            // without a tool there is nothing to list, so the answer is null rather than an empty
            // set; getIsModelFileConsistent treats null as nothing to check.
            if (this.getDesignToolObject() == null)
            {
                return null;
            }
            // the main model's name comes first, already stripped of braces by getModelName;
            // subsystem file names are added as the tool gives them, and getIsModelFileConsistent
            // strips them later.
            Set set = this.newSet().Including(this.getModelName());
            // the cast assumes the tool object implements RationalRose.IRoseApplication; any other
            // non-null object throws InvalidCastException here.
            RationalRose.IRoseModel currentModel = ((RationalRose.IRoseApplication)this.getDesignToolObject()).CurrentModel;
            if (currentModel == null)
            {
                return null;
            }
            RationalRose.IRoseSubsystemCollection allSubsystems = currentModel.GetAllSubsystems();
            // the subsystem collection is walked with indexes 1 through Count inclusive, and
            // subsystems whose file name is blank after trimming are left out of the set.
            for (short i = 1; i <= allSubsystems.Count; i += 1)
            {
                RationalRose.IRoseSubsystem at = allSubsystems.GetAt(i);
                string fileName = at.GetFileName();
                if (!fileName.Trim().Equals(""))
                {
                    set.Insert(fileName);
                }
            }
            return set;
        }
        
        public virtual void setModelName(string modelName)
        {
            // the cached name changes first and the tool is told afterwards through MFactory;
            // getModelName later asks the tool again rather than relying on this cache alone.
            MBase._modelName = modelName;
            MFactory.setModelNameInTool(this, MBase._modelName);
        }
        
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public virtual bool getIsModelFileConsistent()
        {
            // every file from getSubModelNames is parsed by a new MDLParser, and its name is
            // logged before parsing; one failing file makes the result false, but the loop goes on
            // so that every file is still parsed and logged, and with no tool the result stays
            // true.
            bool flag = true;
            MDLParser mDLParser = null;
            Set subModelNames = this.getSubModelNames();
            if (subModelNames != null)
            {
                Iterator iterator = subModelNames.Iterator();
                while (iterator.hasNext())
                {
                    string text = (string)iterator.next();
                    text = MBase.formatFileName(text);
                    mDLParser = new MDLParser(this);
                    mDLParser.writeToLog("Submodel: " + text);
                    if (!mDLParser.parseDocument(text))
                    {
                        flag = false;
                    }
                }
            }
            return flag;
        }
        
        public virtual void saveModelFile()
        {
        }
        
        public virtual void saveModelFile(string aFileName)
        {
        }
        
        /// <summary>
        /// the lock and security members from here to INFINITE_TIMEOUT pass straight through to the
        /// shared WinSecurityService, so their results and timeout values are whatever that service
        /// defines.
        /// </summary>
        public virtual bool enableSecurity()
        {
            return MBase._winSecurityMgr.enableSecurity();
        }
        
        public virtual void disableSecurity()
        {
            MBase._winSecurityMgr.disableSecurity();
        }
        
        public virtual bool getIsEnabledSecurity()
        {
            return MBase._winSecurityMgr.getIsEnabledSecurity();
        }
        
        public virtual bool getIsAccessible()
        {
            return MBase._winSecurityMgr.getIsAccessible();
        }
        
        public virtual bool getIsLocked()
        {
            return MBase._winSecurityMgr.getIsLocked();
        }
        
        public virtual bool Unlock()
        {
            return MBase._winSecurityMgr.Unlock();
        }
        
        public virtual void UnlockAll()
        {
            MBase._winSecurityMgr.unlockAll();
        }
        
        public virtual int GetLockCounter()
        {
            return MBase._winSecurityMgr.getLockCounter();
        }
        
        public virtual bool Lock(int timeOut)
        {
            return MBase._winSecurityMgr.Lock(timeOut);
        }

        public virtual int DEFAULT_TIMEOUT()
        {
            return MBase._winSecurityMgr.DEFAULT_TIMEOUT();
        }

        public virtual int INFINITE_TIMEOUT()
        {
            return MBase._winSecurityMgr.INFINITE_TIMEOUT();
        }
        
        /// <summary>
        /// client registration and messaging pass straight through to the shared
        /// WinCommunicationService; the int that registration returns is what the tool_id
        /// parameters of the other calls take.
        /// </summary>
        public virtual int registerClientToolName(string tool_name)
        {
            return MBase._winCommMgr.registerClientTool(tool_name);
        }
        
        public virtual int registerClientToolNameAndObject(string tool_name, object tool_obj)
        {
            return MBase._winCommMgr.registerClientTool(tool_name, tool_obj);
        }
        
        public virtual void unregisterClientTool(int tool_id)
        {
            MBase._winCommMgr.unregisterClientTool(tool_id);
        }
        
        /// <summary>
        /// this overload names no destination, while the next one adds dest_id; detectChange uses
        /// this one with origin 0.
        /// </summary>
        public virtual void sendMessage(int origin_id, int type, string desc, object @ref)
        {
            MBase._winCommMgr.sendMessage(origin_id, type, desc, @ref);
        }
        
        public virtual void sendMessage(int origin_id, int dest_id, int type, string desc, object @ref)
        {
            MBase._winCommMgr.sendMessage(origin_id, dest_id, type, desc, @ref);
        }
        
        /// <summary>
        /// while change notification is off the answer is false and the communication manager is
        /// not asked at all, because &amp;&amp; stops at the first false operand.
        /// </summary>
        public virtual bool getIsMessageAvailable(int tool_id)
        {
            return MElement._changeNotification && MBase._winCommMgr.isMessageAvailable(tool_id);
        }
        
        public virtual WinMessage receiveMessage(int tool_id)
        {
            // gives null rather than a message while change notification is off, matching
            // getIsMessageAvailable.
            if (!MElement._changeNotification)
            {
                return null;
            }
            return MBase._winCommMgr.receiveMessage(tool_id);
        }

        public virtual void catchUp(int tool_id)
        {
            MBase._winCommMgr.catchUp(tool_id);
        }
        
        public virtual int getClientToolID(string name)
        {
            return MBase._winCommMgr.getClientToolID(name);
        }
        
        public virtual Set getClientTools()
        {
            // the Vector from the communication manager is copied element by element into an array
            // and wrapped by newSet, so the caller gets this library's Set type rather than the
            // Java vector.
            java.util.Vector clientTools = MBase._winCommMgr.getClientTools();
            int size = clientTools.size();
            if (size < 0)
            {
                throw new java.lang.NegativeArraySizeException();
            }
            object[] array = new object[size];
            for (int i = 0; i < clientTools.size(); i++)
            {
                array[i] = clientTools.elementAt(i);
            }
            Set set = this.newSet(array);
            return set;
        }

        public virtual Set findElementInClassDiagrams(IModelElement element)
        {
            // the diagram lookups and diagram creation methods below call WinBase's static members
            // directly; the shared _winBase instance plays no part in them.
            return WinBase.findElementInClassDiagrams(element);
        }
        
        public virtual Set findElementInDiagrams(IModelElement element)
        {
            return WinBase.findElementInDiagrams(element);
        }
        
        public virtual WinDiagram findWinDiagram(string diagram)
        {
            return WinBase.findWinDiagram(diagram);
        }
        
        public virtual Set getClassDiagrams()
        {
            return WinBase.getClassDiagrams();
        }
        
        public virtual Set getStateChartDiagrams()
        {
            return WinBase.getStateChartDiagrams();
        }
        
        public virtual WinActivityDiagram newActivityDiagram()
        {
            return WinBase.newActivityDiagram();
        }
        
        public virtual WinActivityDiagram newActivityDiagram(string diagramName, IPackage packageInstance)
        {
            return WinBase.newActivityDiagram(diagramName, packageInstance);
        }
        
        public virtual WinActivityDiagram newActivityDiagram(string diagramName, IPackage packageInstance, IStateMachine stateMachine)
        {
            return WinBase.newActivityDiagram(diagramName, packageInstance, stateMachine);
        }
        
        public virtual WinClassDiagram newClassDiagram()
        {
            return WinBase.newClassDiagram();
        }

        public virtual WinClassDiagram newClassDiagram(string diagramName, IPackage packageInstance)
        {
            return WinBase.newClassDiagram(diagramName, packageInstance);
        }
        
        public virtual WinCollaborationDiagram newCollaborationDiagram()
        {
            return WinBase.newCollaborationDiagram();
        }
        
        public virtual WinCollaborationDiagram newCollaborationDiagram(string diagramName, IPackage packageInstance)
        {
            return WinBase.newCollaborationDiagram(diagramName, packageInstance);
        }
        
        public virtual WinSequenceDiagram newSequenceDiagram()
        {
            return WinBase.newSequenceDiagram();
        }
        
        public virtual WinSequenceDiagram newSequenceDiagram(string diagramName, IPackage packageInstance)
        {
            return WinBase.newSequenceDiagram(diagramName, packageInstance);
        }
        
        public virtual WinStateChartDiagram newStateChartDiagram(IModelElement element)
        {
            return WinBase.newStateChartDiagram(element);
        }
        
        public virtual WinStateChartDiagram newStateChartDiagram(IModelElement element, string diagramName)
        {
            return WinBase.newStateChartDiagram(element, diagramName);
        }
        
        public virtual WinUseCaseDiagram newUseCaseDiagram()
        {
            return WinBase.newUseCaseDiagram();
        }
        
        public virtual WinUseCaseDiagram newUseCaseDiagram(string diagramName, IPackage packageInstance)
        {
            return WinBase.newUseCaseDiagram(diagramName, packageInstance);
        }
        
        public virtual bool getCaching()
        {
            return MElement._caching;
        }
        
        /// <summary>
        /// only a change of state does work: false to true calls cache, true to false calls
        /// resetAll, and setting the value it already has just stores it again; the flag is stored
        /// last, so cache and resetAll still see the old value of _caching while they run.
        /// </summary>
        public virtual void setCaching(bool caching)
        {
            if (!MElement._caching && caching)
            {
                this.cache();
            }
            else if (MElement._caching && !caching)
            {
                this.resetAll();
            }
            MElement._caching = caching;
        }
        
        public virtual bool getChangeNotification()
        {
            return MElement._changeNotification;
        }
        
        public virtual void setChangeNotification(bool changeNotification)
        {
            MElement._changeNotification = changeNotification;
        }
        
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public virtual bool getSecurityEnabled()
        {
            return MElement._securityEnabled;
        }
        
        public virtual void setSecurityEnabled(bool SecurityEnabled)
        {
            // the flag is stored first and then the security manager is switched on or off to
            // match; the result of enableSecurity is not passed back.
            MElement._securityEnabled = SecurityEnabled;
            if (MElement._securityEnabled)
            {
                this.enableSecurity();
            }
            else
            {
                this.disableSecurity();
            }
        }
        
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public virtual bool getWriteChangeNotificationsToLog()
        {
            return MElement._writeChangeNotificationsToLog;
        }
        
        public virtual void setWriteChangeNotificationsToLog(bool writeChangeNotificationsToLog)
        {
            MElement._writeChangeNotificationsToLog = writeChangeNotificationsToLog;
        }
        
        public virtual bool getAutomaticReCachingEnabled()
        {
            return MElement._automaticReCachingEnabled;
        }
        
        public virtual void setAutomaticReCachingEnabled(bool automaticReCachingEnabled)
        {
            MElement._automaticReCachingEnabled = automaticReCachingEnabled;
        }
        
        public virtual bool getAnimationEnabled()
        {
            return MElement._animation;
        }
        
        public virtual void setAnimationEnabled(bool animation)
        {
            MElement._animation = animation;
        }

        public override string getID()
        {
            return _id;
        }
        
        /// <summary>
        /// the name lives in the static _name rather than in the element's own fields, so all MBase
        /// instances share it; setName requires access while getName does not check.
        /// </summary>
        public override string getName()
        {
            return MBase._name;
        }
        
        public override void setName(string name)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "setName");
            }
            MBase._name = name;
        }

        public virtual IElement find(string id)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "find");
            }
            // looks the id up in the shared element table; an id that isn't there gives null, and
            // after dispose the table is new and holds nothing until elements are registered
            // again.
            return (IElement)MElement._listOfElements.get(id);
        }
        
        /// <summary>
        /// an exact, case-sensitive match on getName over getClasses, which may first read the
        /// classes from the tool; the first match in the set's iteration order wins, and a null
        /// name returns null before anything is read.
        /// </summary>
        public virtual IClass findClassByName(string name)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "findClassByName");
            }
            if (name == null)
            {
                return null;
            }
            Iterator iterator = this.getClasses().Iterator();
            while (iterator.hasNext())
            {
                IClass @class = (IClass)iterator.next();
                if (name.Equals(@class.getName()))
                {
                    return @class;
                }
            }
            return null;
        }

        /// <summary>
        /// unlike findClassByName the comparison here ignores case by ordinal rules, so "Logical"
        /// and "logical" match; the first such package in iteration order is returned, or null when
        /// none matches.
        /// </summary>
        public virtual IPackage findPackageByName(string pkgName)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "findPackageByName");
            }
            Iterator iterator = this.getPackages().Iterator();
            IPackage packageInstance = null;
            while (iterator.hasNext())
            {
                packageInstance = (IPackage)iterator.next();
                if (packageInstance.getName().Equals(pkgName, StringComparison.OrdinalIgnoreCase))
                {
                    return packageInstance;
                }
            }
            return null;
        }
        
        /// <summary>
        /// top packages are those whose getNamespace is null; the result is a new set, so changing
        /// it leaves _packages alone.
        /// </summary>
        public virtual Set getTopPackages()
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "getTopPackages");
            }
            Set set = MFactory.newSet();
            Iterator iterator = this.getPackages().Iterator();
            int num = 0;
            while (iterator.hasNext())
            {
                IPackage packageInstance = (IPackage)iterator.next();
                if (packageInstance.getNamespace() == null)
                {
                    set.Insert(packageInstance);
                }
                num++;
            }
            return set;
        }

        /// <summary>
        /// lazy read: while _classes holds the UndefinedSet sentinel, a new set replaces it and,
        /// when a tool is bound, MFactory.getClassesFromTool fills it; later calls return that same
        /// set until dispose or detectChange(true) put the sentinel back, and a standalone base
        /// ends up with an empty set that is no longer the sentinel.
        /// </summary>
        public virtual Set getClasses()
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "getClasses");
            }
            if (MBase._classes != MBase.UndefinedSet)
            {
                return MBase._classes;
            }
            MBase._classes = MFactory.newSet();
            if (MBase._designToolObject != null)
            {
                // the factory's return value is what gets stored, so the factory may hand back the
                // set it was given or another one.
                MBase._classes = MFactory.getClassesFromTool(this, MBase._classes);
            }
            return MBase._classes;
        }

        /// <summary>
        /// makes the current set equal to the given one by calling removeClass and addClass, so
        /// each change passes the veto check and reaches the tool; with current {A, B} and given
        /// {B, C}, A is removed, C is added and B is left alone, and a null argument removes every
        /// class.
        /// </summary>
        public virtual void setClasses(Set classes)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "setClasses");
            }
            // an unread set is taken as empty, not read from the tool first, so every given class
            // goes through addClass even when the tool already has it.
            if (MBase._classes == MBase.UndefinedSet)
            {
                MBase._classes = MFactory.newSet();
            }
            if (classes == null)
            {
                classes = MFactory.newSet();
            }
            Iterator iterator = MBase._classes.Minus(classes).Iterator();
            int num = 0;
            while (iterator.hasNext())
            {
                IClass aClass = (IClass)iterator.next();
                this.removeClass(aClass);
                num++;
            }
            Iterator iterator2 = classes.Minus(MBase._classes).Iterator();
            int num2 = 0;
            while (iterator2.hasNext())
            {
                IClass aClass = (IClass)iterator2.next();
                this.addClass(aClass);
                num2++;
            }
            return;
        }
        
        /// <summary>
        /// the class goes into the local set first and only then into the tool; when vetoChange
        /// returns true nothing changes, neither here nor in the tool.
        /// </summary>
        public virtual void addClass(IClass aClass)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "addClass");
            }
            if (MBase._classes == MBase.UndefinedSet)
            {
                MBase._classes = MFactory.newSet();
            }
            // vetoChange gets the set first and the element second here, while removeClass passes
            // them the other way round; each add and remove pair below keeps the same order.
            if (base.vetoChange(MBase._classes, aClass, "classes"))
            {
                return;
            }
            MBase._classes.Insert(aClass);
            if (MBase._designToolObject != null)
            {
                MFactory.addClassInTool(this, aClass);
            }
        }
        
        /// <summary>
        /// the mirror of addClass: access check, veto check, removal from the local set, and then
        /// removal from the tool when one is bound.
        /// </summary>
        public virtual void removeClass(IClass aClass)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "removeClass");
            }
            if (MBase._classes == MBase.UndefinedSet)
            {
                MBase._classes = MFactory.newSet();
            }
            if (base.vetoChange(aClass, MBase._classes, "classes"))
            {
                return;
            }
            MBase._classes.Remove(aClass);
            if (MBase._designToolObject != null)
            {
                MFactory.removeClassInTool(this, aClass);
            }
        }
        
        /// <summary>
        /// the same lazy read and reset rules as getClasses, filled through
        /// MFactory.getPackagesFromTool; getTopPackages and findPackageByName both call this and so
        /// may trigger the read.
        /// </summary>
        public virtual Set getPackages()
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "getPackages");
            }
            if (MBase._packages != MBase.UndefinedSet)
            {
                return MBase._packages;
            }
            MBase._packages = MFactory.newSet();
            if (MBase._designToolObject != null)
            {
                MBase._packages = MFactory.getPackagesFromTool(this, MBase._packages);
            }
            return MBase._packages;
        }

        /// <summary>
        /// the same diff as setClasses: packages missing from the argument go through
        /// removePackage, new ones through addPackage, and a null argument removes them all.
        /// </summary>
        public virtual void setPackages(Set packages)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "setPackages");
            }
            if (MBase._packages == MBase.UndefinedSet)
            {
                MBase._packages = MFactory.newSet();
            }
            if (packages == null)
            {
                packages = MFactory.newSet();
            }
            Iterator iterator = MBase._packages.Minus(packages).Iterator();
            int num = 0;
            while (iterator.hasNext())
            {
                IPackage aPackage = (IPackage)iterator.next();
                this.removePackage(aPackage);
                num++;
            }
            Iterator iterator2 = packages.Minus(MBase._packages).Iterator();
            int num2 = 0;
            while (iterator2.hasNext())
            {
                IPackage aPackage = (IPackage)iterator2.next();
                this.addPackage(aPackage);
                num2++;
            }
            return;
        }

        /// <summary>
        /// an unread set starts empty; a vetoed package is neither inserted locally nor added in
        /// the tool.
        /// </summary>
        public virtual void addPackage(IPackage aPackage)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "addPackage");
            }
            if (MBase._packages == MBase.UndefinedSet)
            {
                MBase._packages = MFactory.newSet();
            }
            if (base.vetoChange(MBase._packages, aPackage, "packages"))
            {
                return;
            }
            MBase._packages.Insert(aPackage);
            if (MBase._designToolObject != null)
            {
                MFactory.addPackageInTool(this, aPackage);
            }
        }
        
        /// <summary>
        /// veto check, local removal, then removal in the tool when one is bound, as for classes.
        /// </summary>
        public virtual void removePackage(IPackage aPackage)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "removePackage");
            }
            if (MBase._packages == MBase.UndefinedSet)
            {
                MBase._packages = MFactory.newSet();
            }
            if (base.vetoChange(aPackage, MBase._packages, "packages"))
            {
                return;
            }
            MBase._packages.Remove(aPackage);
            if (MBase._designToolObject != null)
            {
                MFactory.removePackageInTool(this, aPackage);
            }
        }
        
        /// <summary>
        /// lazy read through MFactory.getRelationshipsFromTool, put back to the sentinel by the
        /// same calls as the other eight sets.
        /// </summary>
        public virtual Set getRelationships()
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "getRelationships");
            }
            if (MBase._relationships != MBase.UndefinedSet)
            {
                return MBase._relationships;
            }
            MBase._relationships = MFactory.newSet();
            if (MBase._designToolObject != null)
            {
                MBase._relationships = MFactory.getRelationshipsFromTool(this, MBase._relationships);
            }
            return MBase._relationships;
        }

        /// <summary>
        /// removals run first for relationships missing from the argument, then additions for the
        /// new ones, each through the single-element methods below.
        /// </summary>
        public virtual void setRelationships(Set relationships)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "setRelationships");
            }
            if (MBase._relationships == MBase.UndefinedSet)
            {
                MBase._relationships = MFactory.newSet();
            }
            if (relationships == null)
            {
                relationships = MFactory.newSet();
            }
            Iterator iterator = MBase._relationships.Minus(relationships).Iterator();
            int num = 0;
            while (iterator.hasNext())
            {
                IRelationship relationship = (IRelationship)iterator.next();
                this.removeRelationship(relationship);
                num++;
            }
            Iterator iterator2 = relationships.Minus(MBase._relationships).Iterator();
            int num2 = 0;
            while (iterator2.hasNext())
            {
                IRelationship relationship = (IRelationship)iterator2.next();
                this.addRelationship(relationship);
                num2++;
            }
            return;
        }
        
        /// <summary>
        /// the local insert comes before the tool call, so a tool failure leaves the relationship
        /// in the local set.
        /// </summary>
        public virtual void addRelationship(IRelationship relationship)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "addRelationship");
            }
            if (MBase._relationships == MBase.UndefinedSet)
            {
                MBase._relationships = MFactory.newSet();
            }
            if (base.vetoChange(MBase._relationships, relationship, "relationships"))
            {
                return;
            }
            MBase._relationships.Insert(relationship);
            if (MBase._designToolObject != null)
            {
                MFactory.addRelationshipInTool(this, relationship);
            }
        }
        
        /// <summary>
        /// a vetoed removal changes nothing; otherwise the local set shrinks before the tool is
        /// told.
        /// </summary>
        public virtual void removeRelationship(IRelationship relationship)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "removeRelationship");
            }
            if (MBase._relationships == MBase.UndefinedSet)
            {
                MBase._relationships = MFactory.newSet();
            }
            if (base.vetoChange(relationship, MBase._relationships, "relationships"))
            {
                return;
            }
            MBase._relationships.Remove(relationship);
            if (MBase._designToolObject != null)
            {
                MFactory.removeRelationshipInTool(this, relationship);
            }
        }
        
        /// <summary>
        /// lazy read through MFactory.getClassifiersFromTool, kept until dispose or
        /// detectChange(true) resets it.
        /// </summary>
        public virtual Set getClassifiers()
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "getClassifiers");
            }
            if (MBase._classifiers != MBase.UndefinedSet)
            {
                return MBase._classifiers;
            }
            MBase._classifiers = MFactory.newSet();
            if (MBase._designToolObject != null)
            {
                MBase._classifiers = MFactory.getClassifiersFromTool(this, MBase._classifiers);
            }
            return MBase._classifiers;
        }

        /// <summary>
        /// diffs the given classifiers against the current ones and applies the difference through
        /// removeClassifier and addClassifier.
        /// </summary>
        public virtual void setClassifiers(Set classifiers)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "setClassifiers");
            }
            if (MBase._classifiers == MBase.UndefinedSet)
            {
                MBase._classifiers = MFactory.newSet();
            }
            if (classifiers == null)
            {
                classifiers = MFactory.newSet();
            }
            Iterator iterator = MBase._classifiers.Minus(classifiers).Iterator();
            int num = 0;
            while (iterator.hasNext())
            {
                IClassifier classifier = (IClassifier)iterator.next();
                this.removeClassifier(classifier);
                num++;
            }
            Iterator iterator2 = classifiers.Minus(MBase._classifiers).Iterator();
            int num2 = 0;
            while (iterator2.hasNext())
            {
                IClassifier classifier = (IClassifier)iterator2.next();
                this.addClassifier(classifier);
                num2++;
            }
            return;
        }
        
        /// <summary>
        /// the veto check sees the set before the classifier, as in every add method here.
        /// </summary>
        public virtual void addClassifier(IClassifier classifier)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "addClassifier");
            }
            if (MBase._classifiers == MBase.UndefinedSet)
            {
                MBase._classifiers = MFactory.newSet();
            }
            if (base.vetoChange(MBase._classifiers, classifier, "classifiers"))
            {
                return;
            }
            MBase._classifiers.Insert(classifier);
            if (MBase._designToolObject != null)
            {
                MFactory.addClassifierInTool(this, classifier);
            }
        }
        
        /// <summary>
        /// the veto check sees the classifier before the set, as in every remove method here.
        /// </summary>
        public virtual void removeClassifier(IClassifier classifier)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "removeClassifier");
            }
            if (MBase._classifiers == MBase.UndefinedSet)
            {
                MBase._classifiers = MFactory.newSet();
            }
            if (base.vetoChange(classifier, MBase._classifiers, "classifiers"))
            {
                return;
            }
            MBase._classifiers.Remove(classifier);
            if (MBase._designToolObject != null)
            {
                MFactory.removeClassifierInTool(this, classifier);
            }
        }
        
        /// <summary>
        /// lazy read through MFactory.getInstancesFromTool; standalone it becomes an empty set.
        /// </summary>
        public virtual Set getInstances()
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "getInstances");
            }
            if (MBase._instances != MBase.UndefinedSet)
            {
                return MBase._instances;
            }
            MBase._instances = MFactory.newSet();
            if (MBase._designToolObject != null)
            {
                MBase._instances = MFactory.getInstancesFromTool(this, MBase._instances);
            }
            return MBase._instances;
        }
        
        /// <summary>
        /// same diff as the other setters: removeInstance for instances no longer wanted,
        /// addInstance for new ones, null meaning none.
        /// </summary>
        public virtual void setInstances(Set instances)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "setInstances");
            }
            if (MBase._instances == MBase.UndefinedSet)
            {
                MBase._instances = MFactory.newSet();
            }
            if (instances == null)
            {
                instances = MFactory.newSet();
            }
            Iterator iterator = MBase._instances.Minus(instances).Iterator();
            int num = 0;
            while (iterator.hasNext())
            {
                IInstance instance = (IInstance)iterator.next();
                this.removeInstance(instance);
                num++;
            }
            Iterator iterator2 = instances.Minus(MBase._instances).Iterator();
            int num2 = 0;
            while (iterator2.hasNext())
            {
                IInstance instance = (IInstance)iterator2.next();
                this.addInstance(instance);
                num2++;
            }
            return;
        }

        /// <summary>
        /// insert locally, then in the tool through MFactory.addInstanceInTool when connected.
        /// </summary>
        public virtual void addInstance(IInstance instance)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "addInstance");
            }
            if (MBase._instances == MBase.UndefinedSet)
            {
                MBase._instances = MFactory.newSet();
            }
            if (base.vetoChange(MBase._instances, instance, "instances"))
            {
                return;
            }
            MBase._instances.Insert(instance);
            if (MBase._designToolObject != null)
            {
                MFactory.addInstanceInTool(this, instance);
            }
        }
        
        /// <summary>
        /// remove locally, then in the tool through MFactory.removeInstanceInTool when connected.
        /// </summary>
        public virtual void removeInstance(IInstance instance)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "removeInstance");
            }
            if (MBase._instances == MBase.UndefinedSet)
            {
                MBase._instances = MFactory.newSet();
            }
            if (base.vetoChange(instance, MBase._instances, "instances"))
            {
                return;
            }
            MBase._instances.Remove(instance);
            if (MBase._designToolObject != null)
            {
                MFactory.removeInstanceInTool(this, instance);
            }
        }
        
        /// <summary>
        /// lazy read through MFactory.getStateMachinesFromTool, on the same sentinel rule as
        /// getClasses.
        /// </summary>
        public virtual Set getStateMachines()
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "getStateMachines");
            }
            if (MBase._stateMachines != MBase.UndefinedSet)
            {
                return MBase._stateMachines;
            }
            MBase._stateMachines = MFactory.newSet();
            if (MBase._designToolObject != null)
            {
                MBase._stateMachines = MFactory.getStateMachinesFromTool(this, MBase._stateMachines);
            }
            return MBase._stateMachines;
        }
        
        /// <summary>
        /// applies the difference between the current and the given state machines one element at a
        /// time, so vetoes and tool updates happen per element.
        /// </summary>
        public virtual void setStateMachines(Set stateMachines)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "setStateMachines");
            }
            if (MBase._stateMachines == MBase.UndefinedSet)
            {
                MBase._stateMachines = MFactory.newSet();
            }
            if (stateMachines == null)
            {
                stateMachines = MFactory.newSet();
            }
            Iterator iterator = MBase._stateMachines.Minus(stateMachines).Iterator();
            int num = 0;
            while (iterator.hasNext())
            {
                IStateMachine stateMachine = (IStateMachine)iterator.next();
                this.removeStateMachine(stateMachine);
                num++;
            }
            Iterator iterator2 = stateMachines.Minus(MBase._stateMachines).Iterator();
            int num2 = 0;
            while (iterator2.hasNext())
            {
                IStateMachine stateMachine = (IStateMachine)iterator2.next();
                this.addStateMachine(stateMachine);
                num2++;
            }
            return;
        }

        /// <summary>
        /// a veto returns before anything changes; otherwise the state machine is inserted and then
        /// created in the tool.
        /// </summary>
        public virtual void addStateMachine(IStateMachine stateMachine)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "addStateMachine");
            }
            if (MBase._stateMachines == MBase.UndefinedSet)
            {
                MBase._stateMachines = MFactory.newSet();
            }
            if (base.vetoChange(MBase._stateMachines, stateMachine, "stateMachines"))
            {
                return;
            }
            MBase._stateMachines.Insert(stateMachine);
            if (MBase._designToolObject != null)
            {
                MFactory.addStateMachineInTool(this, stateMachine);
            }
        }
        
        /// <summary>
        /// a veto returns before anything changes; otherwise the state machine is removed locally
        /// and then in the tool.
        /// </summary>
        public virtual void removeStateMachine(IStateMachine stateMachine)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "removeStateMachine");
            }
            if (MBase._stateMachines == MBase.UndefinedSet)
            {
                MBase._stateMachines = MFactory.newSet();
            }
            if (base.vetoChange(stateMachine, MBase._stateMachines, "stateMachines"))
            {
                return;
            }
            MBase._stateMachines.Remove(stateMachine);
            if (MBase._designToolObject != null)
            {
                MFactory.removeStateMachineInTool(this, stateMachine);
            }
        }
        
        /// <summary>
        /// lazy read through MFactory.getActivityGraphsFromTool, on the same sentinel rule.
        /// </summary>
        public virtual Set getActivityGraphs()
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "getActivityGraphs");
            }
            if (MBase._activityGraphs != MBase.UndefinedSet)
            {
                return MBase._activityGraphs;
            }
            MBase._activityGraphs = MFactory.newSet();
            if (MBase._designToolObject != null)
            {
                MBase._activityGraphs = MFactory.getActivityGraphsFromTool(this, MBase._activityGraphs);
            }
            return MBase._activityGraphs;
        }

        /// <summary>
        /// removals through removeActivityGraph first, then additions through addActivityGraph,
        /// with null taken as the empty set.
        /// </summary>
        public virtual void setActivityGraphs(Set activityGraphs)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "setActivityGraphs");
            }
            if (MBase._activityGraphs == MBase.UndefinedSet)
            {
                MBase._activityGraphs = MFactory.newSet();
            }
            if (activityGraphs == null)
            {
                activityGraphs = MFactory.newSet();
            }
            Iterator iterator = MBase._activityGraphs.Minus(activityGraphs).Iterator();
            int num = 0;
            while (iterator.hasNext())
            {
                IActivityGraph activityGraph = (IActivityGraph)iterator.next();
                this.removeActivityGraph(activityGraph);
                num++;
            }
            Iterator iterator2 = activityGraphs.Minus(MBase._activityGraphs).Iterator();
            int num2 = 0;
            while (iterator2.hasNext())
            {
                IActivityGraph activityGraph = (IActivityGraph)iterator2.next();
                this.addActivityGraph(activityGraph);
                num2++;
            }
            return;
        }
        
        /// <summary>
        /// local insert, then MFactory.addActivityGraphInTool when connected, unless vetoed.
        /// </summary>
        public virtual void addActivityGraph(IActivityGraph activityGraph)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "addActivityGraph");
            }
            if (MBase._activityGraphs == MBase.UndefinedSet)
            {
                MBase._activityGraphs = MFactory.newSet();
            }
            if (base.vetoChange(MBase._activityGraphs, activityGraph, "activityGraphs"))
            {
                return;
            }
            MBase._activityGraphs.Insert(activityGraph);
            if (MBase._designToolObject != null)
            {
                MFactory.addActivityGraphInTool(this, activityGraph);
            }
        }
        
        /// <summary>
        /// local removal, then MFactory.removeActivityGraphInTool when connected, unless vetoed.
        /// </summary>
        public virtual void removeActivityGraph(IActivityGraph activityGraph)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "removeActivityGraph");
            }
            if (MBase._activityGraphs == MBase.UndefinedSet)
            {
                MBase._activityGraphs = MFactory.newSet();
            }
            if (base.vetoChange(activityGraph, MBase._activityGraphs, "activityGraphs"))
            {
                return;
            }
            MBase._activityGraphs.Remove(activityGraph);
            if (MBase._designToolObject != null)
            {
                MFactory.removeActivityGraphInTool(this, activityGraph);
            }
        }
        
        /// <summary>
        /// lazy read through MFactory.getCollaborationsFromTool, on the same sentinel rule.
        /// </summary>
        public virtual Set getCollaborations()
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "getCollaborations");
            }
            if (MBase._collaborations != MBase.UndefinedSet)
            {
                return MBase._collaborations;
            }
            MBase._collaborations = MFactory.newSet();
            if (MBase._designToolObject != null)
            {
                MBase._collaborations = MFactory.getCollaborationsFromTool(this, MBase._collaborations);
            }
            return MBase._collaborations;
        }

        /// <summary>
        /// same diff as the other setters, through removeCollaboration and addCollaboration.
        /// </summary>
        public virtual void setCollaborations(Set collaborations)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "setCollaborations");
            }
            if (MBase._collaborations == MBase.UndefinedSet)
            {
                MBase._collaborations = MFactory.newSet();
            }
            if (collaborations == null)
            {
                collaborations = MFactory.newSet();
            }
            Iterator iterator = MBase._collaborations.Minus(collaborations).Iterator();
            int num = 0;
            while (iterator.hasNext())
            {
                ICollaboration collaboration = (ICollaboration)iterator.next();
                this.removeCollaboration(collaboration);
                num++;
            }
            Iterator iterator2 = collaborations.Minus(MBase._collaborations).Iterator();
            int num2 = 0;
            while (iterator2.hasNext())
            {
                ICollaboration collaboration = (ICollaboration)iterator2.next();
                this.addCollaboration(collaboration);
                num2++;
            }
            return;
        }
        
        /// <summary>
        /// insert locally and in the tool unless vetoChange objects.
        /// </summary>
        public virtual void addCollaboration(ICollaboration collaboration)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "addCollaboration");
            }
            if (MBase._collaborations == MBase.UndefinedSet)
            {
                MBase._collaborations = MFactory.newSet();
            }
            if (base.vetoChange(MBase._collaborations, collaboration, "collaborations"))
            {
                return;
            }
            MBase._collaborations.Insert(collaboration);
            if (MBase._designToolObject != null)
            {
                MFactory.addCollaborationInTool(this, collaboration);
            }
        }

        /// <summary>
        /// remove locally and in the tool unless vetoChange objects.
        /// </summary>
        public virtual void removeCollaboration(ICollaboration collaboration)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "removeCollaboration");
            }
            if (MBase._collaborations == MBase.UndefinedSet)
            {
                MBase._collaborations = MFactory.newSet();
            }
            if (base.vetoChange(collaboration, MBase._collaborations, "collaborations"))
            {
                return;
            }
            MBase._collaborations.Remove(collaboration);
            if (MBase._designToolObject != null)
            {
                MFactory.removeCollaborationInTool(this, collaboration);
            }
        }
        
        /// <summary>
        /// lazy read through MFactory.getInteractionsFromTool, the last of the nine sets cache and
        /// detectChange walk.
        /// </summary>
        public virtual Set getInteractions()
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "getInteractions");
            }
            if (MBase._interactions != MBase.UndefinedSet)
            {
                return MBase._interactions;
            }
            MBase._interactions = MFactory.newSet();
            if (MBase._designToolObject != null)
            {
                MBase._interactions = MFactory.getInteractionsFromTool(this, MBase._interactions);
            }
            return MBase._interactions;
        }
        
        /// <summary>
        /// same diff as the other setters, through removeInteraction and addInteraction.
        /// </summary>
        public virtual void setInteractions(Set interactions)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "setInteractions");
            }
            if (MBase._interactions == MBase.UndefinedSet)
            {
                MBase._interactions = MFactory.newSet();
            }
            if (interactions == null)
            {
                interactions = MFactory.newSet();
            }
            Iterator iterator = MBase._interactions.Minus(interactions).Iterator();
            int num = 0;
            while (iterator.hasNext())
            {
                IInteraction interaction = (IInteraction)iterator.next();
                this.removeInteraction(interaction);
                num++;
            }
            Iterator iterator2 = interactions.Minus(MBase._interactions).Iterator();
            int num2 = 0;
            while (iterator2.hasNext())
            {
                IInteraction interaction = (IInteraction)iterator2.next();
                this.addInteraction(interaction);
                num2++;
            }
            return;
        }
        
        /// <summary>
        /// insert locally and, when connected, in the tool, unless vetoed.
        /// </summary>
        public virtual void addInteraction(IInteraction interaction)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "addInteraction");
            }
            if (MBase._interactions == MBase.UndefinedSet)
            {
                MBase._interactions = MFactory.newSet();
            }
            if (base.vetoChange(MBase._interactions, interaction, "interactions"))
            {
                return;
            }
            MBase._interactions.Insert(interaction);
            if (MBase._designToolObject != null)
            {
                MFactory.addInteractionInTool(this, interaction);
            }
        }
        
        /// <summary>
        /// remove locally and, when connected, in the tool, unless vetoed.
        /// </summary>
        public virtual void removeInteraction(IInteraction interaction)
        {
            if (!MBase._winSecurityMgr.getIsAccessible())
            {
                throw new WinSecurityException(this.GetType().FullName, "removeInteraction");
            }
            if (MBase._interactions == MBase.UndefinedSet)
            {
                MBase._interactions = MFactory.newSet();
            }
            if (base.vetoChange(interaction, MBase._interactions, "interactions"))
            {
                return;
            }
            MBase._interactions.Remove(interaction);
            if (MBase._designToolObject != null)
            {
                MFactory.removeInteractionInTool(this, interaction);
            }
        }
        
        /// <summary>
        /// the new methods from here down forward to MFactory's method of the same name and return
        /// its result unchanged; the overloads that take a name pass it through as given.
        /// </summary>
        public virtual IActionState newActionState()
        {
            return MFactory.newActionState();
        }
        
        public virtual IActionState newActionState(string name)
        {
            return MFactory.newActionState(name);
        }
        
        public virtual IActivityGraph newActivityGraph()
        {
            return MFactory.newActivityGraph();
        }
        
        public virtual IActivityGraph newActivityGraph(string name)
        {
            return MFactory.newActivityGraph(name);
        }
        
        public virtual ICallState newCallState()
        {
            return MFactory.newCallState();
        }
        
        public virtual ICallState newCallState(string name)
        {
            return MFactory.newCallState(name);
        }
        
        public virtual IClassifierInState newClassifierInState()
        {
            return MFactory.newClassifierInState();
        }
        
        public virtual IClassifierInState newClassifierInState(string name)
        {
            return MFactory.newClassifierInState(name);
        }
        
        public virtual IObjectFlowState newObjectFlowState()
        {
            return MFactory.newObjectFlowState();
        }
        
        public virtual IObjectFlowState newObjectFlowState(string name)
        {
            return MFactory.newObjectFlowState(name);
        }
        
        public virtual IPartition newPartition()
        {
            return MFactory.newPartition();
        }
        
        public virtual IPartition newPartition(string name)
        {
            return MFactory.newPartition(name);
        }
        
        public virtual ISubactivityState newSubactivityState()
        {
            return MFactory.newSubactivityState();
        }
        
        public virtual ISubactivityState newSubactivityState(string name)
        {
            return MFactory.newSubactivityState(name);
        }
        
        public virtual IAssociationEndRole newAssociationEndRole()
        {
            return MFactory.newAssociationEndRole();
        }
        
        public virtual IAssociationEndRole newAssociationEndRole(string name)
        {
            return MFactory.newAssociationEndRole(name);
        }
        
        public virtual IAssociationRole newAssociationRole()
        {
            return MFactory.newAssociationRole();
        }
        
        public virtual IAssociationRole newAssociationRole(string name)
        {
            return MFactory.newAssociationRole(name);
        }
        
        public virtual IClassifierRole newClassifierRole()
        {
            return MFactory.newClassifierRole();
        }
        
        public virtual IClassifierRole newClassifierRole(string name)
        {
            return MFactory.newClassifierRole(name);
        }
        
        public virtual ICollaboration newCollaboration()
        {
            return MFactory.newCollaboration();
        }
        
        public virtual ICollaboration newCollaboration(string name)
        {
            return MFactory.newCollaboration(name);
        }
        
        public virtual IInteraction newInteraction()
        {
            return MFactory.newInteraction();
        }
        
        public virtual IInteraction newInteraction(string name)
        {
            return MFactory.newInteraction(name);
        }
        
        public virtual IMessage newMessage()
        {
            return MFactory.newMessage();
        }
        
        public virtual IMessage newMessage(string name)
        {
            return MFactory.newMessage(name);
        }
        
        public virtual IAction newAction()
        {
            return MFactory.newAction();
        }
        
        public virtual IAction newAction(string name)
        {
            return MFactory.newAction(name);
        }
        
        public virtual IActionInstance newActionInstance()
        {
            return MFactory.newActionInstance();
        }
        
        public virtual IActionInstance newActionInstance(string name)
        {
            return MFactory.newActionInstance(name);
        }
        
        public virtual IActionSequence newActionSequence()
        {
            return MFactory.newActionSequence();
        }
        
        public virtual IActionSequence newActionSequence(string name)
        {
            return MFactory.newActionSequence(name);
        }
        
        public virtual IArgument newArgument()
        {
            return MFactory.newArgument();
        }
        
        public virtual IArgument newArgument(string name)
        {
            return MFactory.newArgument(name);
        }
        
        public virtual IAssignmentAction newAssignmentAction()
        {
            return MFactory.newAssignmentAction();
        }
        
        public virtual IAssignmentAction newAssignmentAction(string name)
        {
            return MFactory.newAssignmentAction(name);
        }
        
        public virtual IAttributeLink newAttributeLink()
        {
            return MFactory.newAttributeLink();
        }
        
        public virtual IAttributeLink newAttributeLink(string name)
        {
            return MFactory.newAttributeLink(name);
        }
        
        public virtual ICallAction newCallAction()
        {
            return MFactory.newCallAction();
        }
        
        public virtual ICallAction newCallAction(string name)
        {
            return MFactory.newCallAction(name);
        }
        
        public virtual IComponentInstance newComponentInstance()
        {
            return MFactory.newComponentInstance();
        }
        
        public virtual IComponentInstance newComponentInstance(string name)
        {
            return MFactory.newComponentInstance(name);
        }
        
        public virtual ICreateAction newCreateAction()
        {
            return MFactory.newCreateAction();
        }
        
        public virtual ICreateAction newCreateAction(string name)
        {
            return MFactory.newCreateAction(name);
        }
        
        public virtual IDataValue newDataValue()
        {
            return MFactory.newDataValue();
        }
        
        public virtual IDataValue newDataValue(string name)
        {
            return MFactory.newDataValue(name);
        }
        
        public virtual IDestroyAction newDestroyAction()
        {
            return MFactory.newDestroyAction();
        }
        
        public virtual IDestroyAction newDestroyAction(string name)
        {
            return MFactory.newDestroyAction(name);
        }
        
        public virtual IException newException()
        {
            return MFactory.newException();
        }
        
        public virtual IException newException(string name)
        {
            return MFactory.newException(name);
        }
        
        public virtual IInstance newInstance()
        {
            return MFactory.newInstance();
        }
        
        public virtual IInstance newInstance(string name)
        {
            return MFactory.newInstance(name);
        }
        
        public virtual ILink newLink()
        {
            return MFactory.newLink();
        }
        
        public virtual ILink newLink(string name)
        {
            return MFactory.newLink(name);
        }
        
        public virtual ILinkEnd newLinkEnd()
        {
            return MFactory.newLinkEnd();
        }
        
        public virtual ILinkEnd newLinkEnd(string name)
        {
            return MFactory.newLinkEnd(name);
        }
        
        public virtual ILinkObject newLinkObject()
        {
            return MFactory.newLinkObject();
        }
        
        public virtual ILinkObject newLinkObject(string name)
        {
            return MFactory.newLinkObject(name);
        }
        
        public virtual INodeInstance newNodeInstance()
        {
            return MFactory.newNodeInstance();
        }
        
        public virtual INodeInstance newNodeInstance(string name)
        {
            return MFactory.newNodeInstance(name);
        }
        
        public virtual IObject newObject()
        {
            return MFactory.newObject();
        }
        
        public virtual IObject newObject(string name)
        {
            return MFactory.newObject(name);
        }
        
        public virtual IReception newReception()
        {
            return MFactory.newReception();
        }
        
        public virtual IReception newReception(string name)
        {
            return MFactory.newReception(name);
        }
        
        public virtual IReturnAction newReturnAction()
        {
            return MFactory.newReturnAction();
        }
        
        public virtual IReturnAction newReturnAction(string name)
        {
            return MFactory.newReturnAction(name);
        }
        
        public virtual ISendAction newSendAction()
        {
            return MFactory.newSendAction();
        }
        
        public virtual ISendAction newSendAction(string name)
        {
            return MFactory.newSendAction(name);
        }
        
        public virtual ISignal newSignal()
        {
            return MFactory.newSignal();
        }
        
        public virtual ISignal newSignal(string name)
        {
            return MFactory.newSignal(name);
        }
        
        public virtual IStimulus newStimulus()
        {
            return MFactory.newStimulus();
        }
        
        public virtual IStimulus newStimulus(string name)
        {
            return MFactory.newStimulus(name);
        }
        
        public virtual ITerminateAction newTerminateAction()
        {
            return MFactory.newTerminateAction();
        }
        
        public virtual ITerminateAction newTerminateAction(string name)
        {
            return MFactory.newTerminateAction(name);
        }
        
        public virtual IUninterpretedAction newUninterpretedAction()
        {
            return MFactory.newUninterpretedAction();
        }
        
        public virtual IUninterpretedAction newUninterpretedAction(string name)
        {
            return MFactory.newUninterpretedAction(name);
        }
        
        public virtual ICallEvent newCallEvent()
        {
            return MFactory.newCallEvent();
        }
        
        public virtual ICallEvent newCallEvent(string name)
        {
            return MFactory.newCallEvent(name);
        }
        
        public virtual IChangeEvent newChangeEvent()
        {
            return MFactory.newChangeEvent();
        }
        
        public virtual IChangeEvent newChangeEvent(string name)
        {
            return MFactory.newChangeEvent(name);
        }
        
        public virtual ICompositeState newCompositeState()
        {
            return MFactory.newCompositeState();
        }
        
        public virtual ICompositeState newCompositeState(string name)
        {
            return MFactory.newCompositeState(name);
        }
        
        public virtual IEvent newEvent()
        {
            return MFactory.newEvent();
        }
        
        public virtual IEvent newEvent(string name)
        {
            return MFactory.newEvent(name);
        }
        
        public virtual IFinalState newFinalState()
        {
            return MFactory.newFinalState();
        }
        
        public virtual IFinalState newFinalState(string name)
        {
            return MFactory.newFinalState(name);
        }
        
        public virtual IGuard newGuard()
        {
            return MFactory.newGuard();
        }
        
        public virtual IGuard newGuard(string name)
        {
            return MFactory.newGuard(name);
        }
        
        public virtual IPseudostate newPseudostate()
        {
            return MFactory.newPseudostate();
        }
        
        public virtual IPseudostate newPseudostate(string name)
        {
            return MFactory.newPseudostate(name);
        }

        public virtual ISignalEvent newSignalEvent()
        {
            return MFactory.newSignalEvent();
        }
        
        public virtual ISignalEvent newSignalEvent(string name)
        {
            return MFactory.newSignalEvent(name);
        }
        
        public virtual ISimpleState newSimpleState()
        {
            return MFactory.newSimpleState();
        }
        
        public virtual ISimpleState newSimpleState(string name)
        {
            return MFactory.newSimpleState(name);
        }
        
        public virtual IState newState()
        {
            return MFactory.newState();
        }
        
        public virtual IState newState(string name)
        {
            return MFactory.newState(name);
        }
        
        public virtual IStateMachine newStateMachine()
        {
            return MFactory.newStateMachine();
        }
        
        public virtual IStateMachine newStateMachine(string name)
        {
            return MFactory.newStateMachine(name);
        }
        
        public virtual IStateVertex newStateVertex()
        {
            return MFactory.newStateVertex();
        }
        
        public virtual IStateVertex newStateVertex(string name)
        {
            return MFactory.newStateVertex(name);
        }
        
        public virtual IStubState newStubState()
        {
            return MFactory.newStubState();
        }
        
        public virtual IStubState newStubState(string name)
        {
            return MFactory.newStubState(name);
        }
        
        public virtual ISubmachineState newSubmachineState()
        {
            return MFactory.newSubmachineState();
        }
        
        public virtual ISubmachineState newSubmachineState(string name)
        {
            return MFactory.newSubmachineState(name);
        }
        
        public virtual ISyncState newSyncState()
        {
            return MFactory.newSyncState();
        }
        
        public virtual ISyncState newSyncState(string name)
        {
            return MFactory.newSyncState(name);
        }
        
        public virtual ITimeEvent newTimeEvent()
        {
            return MFactory.newTimeEvent();
        }
        
        public virtual ITimeEvent newTimeEvent(string name)
        {
            return MFactory.newTimeEvent(name);
        }
        
        public virtual ITransition newTransition()
        {
            return MFactory.newTransition();
        }
        
        public virtual ITransition newTransition(string name)
        {
            return MFactory.newTransition(name);
        }
        
        public virtual IActor newActor()
        {
            return MFactory.newActor();
        }
        
        public virtual IActor newActor(string name)
        {
            return MFactory.newActor(name);
        }
        
        public virtual IExtend newExtend()
        {
            return MFactory.newExtend();
        }
        
        public virtual IExtend newExtend(string name)
        {
            return MFactory.newExtend(name);
        }
        
        public virtual IExtensionPoint newExtensionPoint()
        {
            return MFactory.newExtensionPoint();
        }
        
        public virtual IExtensionPoint newExtensionPoint(string name)
        {
            return MFactory.newExtensionPoint(name);
        }
        
        public virtual IInclude newInclude()
        {
            return MFactory.newInclude();
        }
        
        public virtual IInclude newInclude(string name)
        {
            return MFactory.newInclude(name);
        }
        
        public virtual IUseCase newUseCase()
        {
            return MFactory.newUseCase();
        }
        
        public virtual IUseCase newUseCase(string name)
        {
            return MFactory.newUseCase(name);
        }
        
        public virtual IUseCaseInstance newUseCaseInstance()
        {
            return MFactory.newUseCaseInstance();
        }
        
        public virtual IUseCaseInstance newUseCaseInstance(string name)
        {
            return MFactory.newUseCaseInstance(name);
        }
        
        public virtual IAbstraction newAbstraction()
        {
            return MFactory.newAbstraction();
        }
        
        public virtual IAbstraction newAbstraction(string name)
        {
            return MFactory.newAbstraction(name);
        }
        
        public virtual IAssociation newAssociation()
        {
            return MFactory.newAssociation();
        }
        
        public virtual IAssociation newAssociation(string name)
        {
            return MFactory.newAssociation(name);
        }
        
        public virtual IAssociationClass newAssociationClass()
        {
            return MFactory.newAssociationClass();
        }
        
        public virtual IAssociationClass newAssociationClass(string name)
        {
            return MFactory.newAssociationClass(name);
        }
        
        public virtual IAssociationEnd newAssociationEnd()
        {
            return MFactory.newAssociationEnd();
        }
        
        public virtual IAssociationEnd newAssociationEnd(string name)
        {
            return MFactory.newAssociationEnd(name);
        }
        
        public virtual IAttribute newAttribute()
        {
            return MFactory.newAttribute();
        }
        
        public virtual IAttribute newAttribute(string name)
        {
            return MFactory.newAttribute(name);
        }
        
        public virtual IBehavioralFeature newBehavioralFeature()
        {
            return MFactory.newBehavioralFeature();
        }
        
        public virtual IBehavioralFeature newBehavioralFeature(string name)
        {
            return MFactory.newBehavioralFeature(name);
        }
        
        public virtual IBinding newBinding()
        {
            return MFactory.newBinding();
        }
        
        public virtual IBinding newBinding(string name)
        {
            return MFactory.newBinding(name);
        }
        
        public virtual IClass newClass()
        {
            return MFactory.newClass();
        }
        
        public virtual IClass newClass(string name)
        {
            return MFactory.newClass(name);
        }
        
        public virtual IClassifier newClassifier()
        {
            return MFactory.newClassifier();
        }
        
        public virtual IClassifier newClassifier(string name)
        {
            return MFactory.newClassifier(name);
        }
        
        public virtual IComment newComment()
        {
            return MFactory.newComment();
        }
        
        public virtual IComment newComment(string name)
        {
            return MFactory.newComment(name);
        }
        
        public virtual IComponent newComponent()
        {
            return MFactory.newComponent();
        }
        
        public virtual IComponent newComponent(string name)
        {
            return MFactory.newComponent(name);
        }
        
        public virtual IConstraint newConstraint()
        {
            return MFactory.newConstraint();
        }
        
        public virtual IConstraint newConstraint(string name)
        {
            return MFactory.newConstraint(name);
        }
        
        public virtual IDependency newDependency()
        {
            return MFactory.newDependency();
        }
        
        public virtual IDependency newDependency(string name)
        {
            return MFactory.newDependency(name);
        }
        
        public virtual IElement newElement()
        {
            return MFactory.newElement();
        }
        
        public virtual IElementOwnership newElementOwnership()
        {
            return MFactory.newElementOwnership();
        }
        
        public virtual IFeature newFeature()
        {
            return MFactory.newFeature();
        }
        
        public virtual IFeature newFeature(string name)
        {
            return MFactory.newFeature(name);
        }
        
        public virtual IFlow newFlow()
        {
            return MFactory.newFlow();
        }
        
        public virtual IFlow newFlow(string name)
        {
            return MFactory.newFlow(name);
        }
        
        public virtual IGeneralizableElement newGeneralizableElement()
        {
            return MFactory.newGeneralizableElement();
        }
        
        public virtual IGeneralizableElement newGeneralizableElement(string name)
        {
            return MFactory.newGeneralizableElement(name);
        }
        
        public virtual IGeneralization newGeneralization()
        {
            return MFactory.newGeneralization();
        }
        
        public virtual IGeneralization newGeneralization(string name)
        {
            return MFactory.newGeneralization(name);
        }
        
        public virtual IInterface newInterface()
        {
            return MFactory.newInterface();
        }
        
        public virtual IInterface newInterface(string name)
        {
            return MFactory.newInterface(name);
        }
        
        public virtual IMethod newMethod()
        {
            return MFactory.newMethod();
        }
        
        public virtual IMethod newMethod(string name)
        {
            return MFactory.newMethod(name);
        }
        
        public virtual IModelElement newModelElement()
        {
            return MFactory.newModelElement();
        }
        
        public virtual IModelElement newModelElement(string name)
        {
            return MFactory.newModelElement(name);
        }
        
        public virtual INamespace newNamespace()
        {
            return MFactory.newNamespace();
        }
        
        public virtual INamespace newNamespace(string name)
        {
            return MFactory.newNamespace(name);
        }
        
        public virtual INode newNode()
        {
            return MFactory.newNode();
        }
        
        public virtual INode newNode(string name)
        {
            return MFactory.newNode(name);
        }
        
        public virtual IOperation newOperation()
        {
            return MFactory.newOperation();
        }
        
        public virtual IOperation newOperation(string name)
        {
            return MFactory.newOperation(name);
        }
        
        public virtual IParameter newParameter()
        {
            return MFactory.newParameter();
        }
        
        public virtual IParameter newParameter(string name)
        {
            return MFactory.newParameter(name);
        }
        
        public virtual IPermission newPermission()
        {
            return MFactory.newPermission();
        }
        
        public virtual IPermission newPermission(string name)
        {
            return MFactory.newPermission(name);
        }
        
        public virtual IPresentationElement newPresentationElement()
        {
            return MFactory.newPresentationElement();
        }
        
        public virtual IRelationship newRelationship()
        {
            return MFactory.newRelationship();
        }
        
        public virtual IRelationship newRelationship(string name)
        {
            return MFactory.newRelationship(name);
        }
        
        public virtual IStructuralFeature newStructuralFeature()
        {
            return MFactory.newStructuralFeature();
        }
        
        public virtual IStructuralFeature newStructuralFeature(string name)
        {
            return MFactory.newStructuralFeature(name);
        }
        
        public virtual IUsage newUsage()
        {
            return MFactory.newUsage();
        }
        
        public virtual IUsage newUsage(string name)
        {
            return MFactory.newUsage(name);
        }
        
        public virtual IDefaultElement newDefaultElement()
        {
            return MFactory.newDefaultElement();
        }
        
        public virtual IDataType newDataType()
        {
            return MFactory.newDataType();
        }
        
        public virtual IDataType newDataType(string name)
        {
            return MFactory.newDataType(name);
        }
        
        public virtual IActionExpression newActionExpression()
        {
            return MFactory.newActionExpression();
        }
        
        public virtual IActionExpression newActionExpression(string name)
        {
            return MFactory.newActionExpression(name);
        }
        
        public virtual IAggregationKind newAggregationKind()
        {
            return MFactory.newAggregationKind();
        }
        
        public virtual IAggregationKind newAggregationKind(string name)
        {
            return MFactory.newAggregationKind(name);
        }
        
        public virtual IArgListsExpression newArgListsExpression()
        {
            return MFactory.newArgListsExpression();
        }
        
        public virtual IArgListsExpression newArgListsExpression(string name)
        {
            return MFactory.newArgListsExpression(name);
        }
        
        public virtual IBooleanExpression newBooleanExpression()
        {
            return MFactory.newBooleanExpression();
        }
        
        public virtual IBooleanExpression newBooleanExpression(string name)
        {
            return MFactory.newBooleanExpression(name);
        }
        
        public virtual ICallConcurrencyKind newCallConcurrencyKind()
        {
            return MFactory.newCallConcurrencyKind();
        }
        
        public virtual ICallConcurrencyKind newCallConcurrencyKind(string name)
        {
            return MFactory.newCallConcurrencyKind(name);
        }
        
        public virtual IChangeableKind newChangeableKind()
        {
            return MFactory.newChangeableKind();
        }
        
        public virtual IChangeableKind newChangeableKind(string name)
        {
            return MFactory.newChangeableKind(name);
        }
        
        public virtual IColor newColor()
        {
            return MFactory.newColor();
        }

        /// <summary>
        /// the three color components go to MFactory as given, without any range check here.
        /// </summary>
        public virtual IColor newColor(int red, int green, int blue)
        {
            return MFactory.newColor(red, green, blue);
        }
        
        public virtual IEnumeration newEnumeration()
        {
            return MFactory.newEnumeration();
        }
        
        public virtual IEnumeration newEnumeration(string name)
        {
            return MFactory.newEnumeration(name);
        }
        
        public virtual IEnumerationLiteral newEnumerationLiteral()
        {
            return MFactory.newEnumerationLiteral();
        }
        
        public virtual IEnumerationLiteral newEnumerationLiteral(string name)
        {
            return MFactory.newEnumerationLiteral(name);
        }
        
        public virtual IEventOriginKind newEventOriginKind()
        {
            return MFactory.newEventOriginKind();
        }
        
        public virtual IEventOriginKind newEventOriginKind(string name)
        {
            return MFactory.newEventOriginKind(name);
        }
        
        public virtual IExpression newExpression()
        {
            return MFactory.newExpression();
        }
        
        public virtual IExpression newExpression(string name)
        {
            return MFactory.newExpression(name);
        }
        
        public virtual IFont newFont()
        {
            return MFactory.newFont();
        }
        
        public virtual IIterationExpression newIterationExpression()
        {
            return MFactory.newIterationExpression();
        }
        
        public virtual IIterationExpression newIterationExpression(string name)
        {
            return MFactory.newIterationExpression(name);
        }
        
        public virtual ILocationReference newLocationReference()
        {
            return MFactory.newLocationReference();
        }
        
        public virtual IMappingExpression newMappingExpression()
        {
            return MFactory.newMappingExpression();
        }
        
        public virtual IMappingExpression newMappingExpression(string name)
        {
            return MFactory.newMappingExpression(name);
        }
        
        public virtual IMessageDirectionKind newMessageDirectionKind()
        {
            return MFactory.newMessageDirectionKind();
        }
        
        public virtual IMessageDirectionKind newMessageDirectionKind(string name)
        {
            return MFactory.newMessageDirectionKind(name);
        }
        
        public virtual IMultiplicity newMultiplicity()
        {
            return MFactory.newMultiplicity();
        }
        
        public virtual IMultiplicityRange newMultiplicityRange()
        {
            return MFactory.newMultiplicityRange();
        }
        
        public virtual IObjectSetExpression newObjectSetExpression()
        {
            return MFactory.newObjectSetExpression();
        }
        
        public virtual IObjectSetExpression newObjectSetExpression(string name)
        {
            return MFactory.newObjectSetExpression(name);
        }
        
        public virtual IOperationDirectionKind newOperationDirectionKind()
        {
            return MFactory.newOperationDirectionKind();
        }
        
        public virtual IOperationDirectionKind newOperationDirectionKind(string name)
        {
            return MFactory.newOperationDirectionKind(name);
        }
        
        public virtual IOrderingKind newOrderingKind()
        {
            return MFactory.newOrderingKind();
        }
        
        public virtual IOrderingKind newOrderingKind(string name)
        {
            return MFactory.newOrderingKind(name);
        }
        
        public virtual IParameterDirectionKind newParameterDirectionKind()
        {
            return MFactory.newParameterDirectionKind();
        }
        
        public virtual IParameterDirectionKind newParameterDirectionKind(string name)
        {
            return MFactory.newParameterDirectionKind(name);
        }
        
        public virtual IPosition newPosition()
        {
            return MFactory.newPosition();
        }
        
        public virtual IProcedureExpression newProcedureExpression()
        {
            return MFactory.newProcedureExpression();
        }
        
        public virtual IProcedureExpression newProcedureExpression(string name)
        {
            return MFactory.newProcedureExpression(name);
        }
        
        public virtual IPseudostateKind newPseudostateKind()
        {
            return MFactory.newPseudostateKind();
        }
        
        public virtual IPseudostateKind newPseudostateKind(string name)
        {
            return MFactory.newPseudostateKind(name);
        }
        
        public virtual IScopeKind newScopeKind()
        {
            return MFactory.newScopeKind();
        }
        
        public virtual IScopeKind newScopeKind(string name)
        {
            return MFactory.newScopeKind(name);
        }
        
        /// <summary>
        /// the collection factories take nothing, another Collection, or an object array as
        /// starting content.
        /// </summary>
        public virtual Sequence newSequence()
        {
            return MFactory.newSequence();
        }

        public virtual Sequence newSequence(Collection collectionInit)
        {
            return MFactory.newSequence(collectionInit);
        }
        
        public virtual Sequence newSequence(object[] arrayInit)
        {
            return MFactory.newSequence(arrayInit);
        }
        
        public virtual Set newSet()
        {
            return MFactory.newSet();
        }
        
        public virtual Set newSet(Collection collectionInit)
        {
            return MFactory.newSet(collectionInit);
        }
        
        public virtual Set newSet(object[] arrayInit)
        {
            return MFactory.newSet(arrayInit);
        }
        
        public virtual Bag newBag()
        {
            return MFactory.newBag();
        }
        
        public virtual Bag newBag(Collection collectionInit)
        {
            return MFactory.newBag(collectionInit);
        }
        
        public virtual Bag newBag(object[] arrayInit)
        {
            return MFactory.newBag(arrayInit);
        }

        public virtual ITimeExpression newTimeExpression()
        {
            return MFactory.newTimeExpression();
        }
        
        public virtual ITimeExpression newTimeExpression(string name)
        {
            return MFactory.newTimeExpression(name);
        }
        
        public virtual IVisibilityKind newVisibilityKind()
        {
            return MFactory.newVisibilityKind();
        }
        
        public virtual IVisibilityKind newVisibilityKind(string name)
        {
            return MFactory.newVisibilityKind(name);
        }
        
        public virtual IGeometry newGeometry()
        {
            return MFactory.newGeometry();
        }
        
        public virtual IStereotype newStereotype()
        {
            return MFactory.newStereotype();
        }
        
        public virtual IStereotype newStereotype(string name)
        {
            return MFactory.newStereotype(name);
        }
        
        public virtual ITaggedValue newTaggedValue()
        {
            return MFactory.newTaggedValue();
        }

        public virtual ITaggedValue newTaggedValue(string name, string value)
        {
            return MFactory.newTaggedValue(name, value);
        }
        
        public virtual IElementImport newElementImport()
        {
            return MFactory.newElementImport();
        }
        
        public virtual IModel newModel()
        {
            return MFactory.newModel();
        }
        
        public virtual IModel newModel(string name)
        {
            return MFactory.newModel(name);
        }
        
        public virtual IPackage newPackage()
        {
            return MFactory.newPackage();
        }
        
        public virtual IPackage newPackage(string name)
        {
            return MFactory.newPackage(name);
        }
        
        public virtual ISubsystem newSubsystem()
        {
            return MFactory.newSubsystem();
        }
        
        public virtual ISubsystem newSubsystem(string name)
        {
            return MFactory.newSubsystem(name);
        }
        
        public virtual ITraceDependency newTraceDependency()
        {
            return MFactory.newTraceDependency();
        }
        
        public virtual ITraceDependency newTraceDependency(string name)
        {
            return MFactory.newTraceDependency(name);
        }
        
        /// <summary>
        /// newBoolean, newInteger and newDouble without arguments give false or zero like the
        /// Undefined boxed values, but as new objects distinct from those sentinel instances.
        /// </summary>
        public virtual java.lang.Boolean newBoolean()
        {
            return new java.lang.Boolean(false);
        }

        public virtual java.lang.Boolean newBoolean(bool @bool)
        {
            return new java.lang.Boolean(@bool);
        }

        /// <summary>
        /// the copying overloads give null for a null argument and otherwise a new boxed object
        /// holding the same value.
        /// </summary>
        public virtual java.lang.Boolean newBoolean(java.lang.Boolean @bool)
        {
            if (@bool != null)
            {
                return new java.lang.Boolean(@bool.booleanValue());
            }
            return null;
        }

        public virtual java.lang.Integer newInteger()
        {
            return new java.lang.Integer(0);
        }

        public virtual java.lang.Integer newInteger(int integer)
        {
            return new java.lang.Integer(integer);
        }

        public virtual java.lang.Integer newInteger(java.lang.Integer integer)
        {
            if (integer != null)
            {
                return new java.lang.Integer(integer.intValue());
            }
            return null;
        }

        public virtual java.lang.Double newDouble()
        {
            return new java.lang.Double(0.0);
        }

        public virtual java.lang.Double newDouble(double flt)
        {
            return new java.lang.Double(flt);
        }

        public virtual java.lang.Double newDouble(java.lang.Double flt)
        {
            if (flt != null)
            {
                return new java.lang.Double(flt.doubleValue());
            }
            return null;
        }

        public virtual string newString()
        {
            return new string("".ToCharArray());
        }

        /// <summary>
        /// the string is rebuilt from a copy of its characters; a null argument gives null.
        /// </summary>
        public virtual string newString(string text)
        {
            if (text != null)
            {
                return new string(text.ToCharArray());
            }
            return null;
        }
        
        public virtual void setESCMApplication(object escmApplication)
        {
            MBase._escmApplication = escmApplication;
        }
        
        public virtual object getESCMApplication()
        {
            return MBase._escmApplication;
        }

        /// <summary>
        /// resets the shared id counter and the nine sets, and builds the kind, color and font
        /// objects; the MBase constructor calls it.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(12)]
        public static void initialize()
        {
            // _idCounter starts at 1 for the objects built during initialization and is moved to
            // 10000 once they exist, and _initializing is true for exactly that span.
            MElement._idCounter = 1;
            MElement._initializing = true;
            // the sets go to the sentinel here too, so the first getter call afterwards reads from
            // the tool.
            MBase._classes = MBase.UndefinedSet;
            MBase._packages = MBase.UndefinedSet;
            MBase._relationships = MBase.UndefinedSet;
            MBase._classifiers = MBase.UndefinedSet;
            MBase._instances = MBase.UndefinedSet;
            MBase._stateMachines = MBase.UndefinedSet;
            MBase._activityGraphs = MBase.UndefinedSet;
            MBase._collaborations = MBase.UndefinedSet;
            MBase._interactions = MBase.UndefinedSet;
            // the objects built here are not kept in this method; they are constructed for what
            // their constructors do while _initializing is true.
            new MAggregationKind();
            new MCallConcurrencyKind();
            new MChangeableKind();
            new MEventOriginKind();
            new MMessageDirectionKind();
            new MOperationDirectionKind();
            new MParameterDirectionKind();
            new MPseudostateKind();
            new MSynchronousKind();
            new MVisibilityKind();
            new MColor();
            new MFont();
            MElement._initializing = false;
            MElement._idCounter = 10000;
        }

        /// <summary>
        /// each kind accessor returns the static value on its M class, creating it through MFactory
        /// with the given literal on first use when that value is still null; after that every
        /// caller gets the same object.
        /// </summary>
        public virtual IAggregationKind AggregationKind_AGG()
        {
            if (MAggregationKind.AGG == null)
            {
                MAggregationKind.AGG = MFactory.newAggregationKind("aggregate");
            }
            return MAggregationKind.AGG;
        }

        public virtual IAggregationKind AggregationKind_COMPOSITE()
        {
            if (MAggregationKind.COMPOSITE == null)
            {
                MAggregationKind.COMPOSITE = MFactory.newAggregationKind("composite");
            }
            return MAggregationKind.COMPOSITE;
        }

        public virtual IAggregationKind AggregationKind_NONE()
        {
            if (MAggregationKind.NONE == null)
            {
                MAggregationKind.NONE = MFactory.newAggregationKind("none");
            }
            return MAggregationKind.NONE;
        }
        
        public virtual ICallConcurrencyKind CallConcurrencyKind_GUARDED()
        {
            if (MCallConcurrencyKind.GUARDED == null)
            {
                MCallConcurrencyKind.GUARDED = MFactory.newCallConcurrencyKind("guarded");
            }
            return MCallConcurrencyKind.GUARDED;
        }
        
        public virtual ICallConcurrencyKind CallConcurrencyKind_SEQUENTIAL()
        {
            if (MCallConcurrencyKind.SEQUENTIAL == null)
            {
                MCallConcurrencyKind.SEQUENTIAL = MFactory.newCallConcurrencyKind("sequential");
            }
            return MCallConcurrencyKind.SEQUENTIAL;
        }
        
        public virtual ICallConcurrencyKind CallConcurrencyKind_CONCURRENT()
        {
            if (MCallConcurrencyKind.CONCURRENT == null)
            {
                MCallConcurrencyKind.CONCURRENT = MFactory.newCallConcurrencyKind("concurrent");
            }
            return MCallConcurrencyKind.CONCURRENT;
        }
        
        public virtual IChangeableKind ChangeableKind_UNSPEC()
        {
            if (MChangeableKind.UNSPEC == null)
            {
                MChangeableKind.UNSPEC = MFactory.newChangeableKind("unspec");
            }
            return MChangeableKind.UNSPEC;
        }
        
        public virtual IChangeableKind ChangeableKind_NONE()
        {
            if (MChangeableKind.NONE == null)
            {
                MChangeableKind.NONE = MFactory.newChangeableKind("none");
            }
            return MChangeableKind.NONE;
        }
        
        public virtual IChangeableKind ChangeableKind_FROZEN()
        {
            if (MChangeableKind.FROZEN == null)
            {
                MChangeableKind.FROZEN = MFactory.newChangeableKind("frozen");
            }
            return MChangeableKind.FROZEN;
        }
        
        public virtual IChangeableKind ChangeableKind_ADDONLY()
        {
            if (MChangeableKind.ADDONLY == null)
            {
                MChangeableKind.ADDONLY = MFactory.newChangeableKind("add only");
            }
            return MChangeableKind.ADDONLY;
        }
        
        public virtual IMessageDirectionKind MessageDirectionKind_ACTIVATION()
        {
            if (MMessageDirectionKind.ACTIVATION == null)
            {
                MMessageDirectionKind.ACTIVATION = MFactory.newMessageDirectionKind("activation");
            }
            return MMessageDirectionKind.ACTIVATION;
        }
        
        public virtual IMessageDirectionKind MessageDirectionKind_RETURN()
        {
            if (MMessageDirectionKind.RETURN == null)
            {
                MMessageDirectionKind.RETURN = MFactory.newMessageDirectionKind("return");
            }
            return MMessageDirectionKind.RETURN;
        }
        
        public virtual IOperationDirectionKind OperationDirectionKind_PROVIDE()
        {
            if (MOperationDirectionKind.PROVIDE == null)
            {
                MOperationDirectionKind.PROVIDE = MFactory.newOperationDirectionKind("provide");
            }
            return MOperationDirectionKind.PROVIDE;
        }
        
        public virtual IOperationDirectionKind OperationDirectionKind_REQUIRE()
        {
            if (MOperationDirectionKind.REQUIRE == null)
            {
                MOperationDirectionKind.REQUIRE = MFactory.newOperationDirectionKind("require");
            }
            return MOperationDirectionKind.REQUIRE;
        }
        
        public virtual IVisibilityKind VisibilityKind_PUBLIC()
        {
            if (MVisibilityKind.PUBLIC == null)
            {
                MVisibilityKind.PUBLIC = MFactory.newVisibilityKind("public");
            }
            return MVisibilityKind.PUBLIC;
        }
        
        public virtual IVisibilityKind VisibilityKind_PROTECTED()
        {
            if (MVisibilityKind.PROTECTED == null)
            {
                MVisibilityKind.PROTECTED = MFactory.newVisibilityKind("protected");
            }
            return MVisibilityKind.PROTECTED;
        }
        
        public virtual IVisibilityKind VisibilityKind_PRIVATE()
        {
            if (MVisibilityKind.PRIVATE == null)
            {
                MVisibilityKind.PRIVATE = MFactory.newVisibilityKind("private");
            }
            return MVisibilityKind.PRIVATE;
        }
        
        public virtual IScopeKind ScopeKind_CLASSIFIER()
        {
            if (MScopeKind.CLASSIFIER == null)
            {
                MScopeKind.CLASSIFIER = MFactory.newScopeKind("classifier");
            }
            return MScopeKind.CLASSIFIER;
        }
        
        public virtual IScopeKind ScopeKind_INSTANCE()
        {
            if (MScopeKind.INSTANCE == null)
            {
                MScopeKind.INSTANCE = MFactory.newScopeKind("instance");
            }
            return MScopeKind.INSTANCE;
        }
        
        public virtual IPseudostateKind PseudostateKind_INITIAL()
        {
            if (MPseudostateKind.INITIAL == null)
            {
                MPseudostateKind.INITIAL = MFactory.newPseudostateKind("initial");
            }
            return MPseudostateKind.INITIAL;
        }
        
        public virtual IPseudostateKind PseudostateKind_CHOICE()
        {
            if (MPseudostateKind.CHOICE == null)
            {
                MPseudostateKind.CHOICE = MFactory.newPseudostateKind("choice");
            }
            return MPseudostateKind.CHOICE;
        }
        
        public virtual IParameterDirectionKind ParameterDirectionKind_IN()
        {
            if (MParameterDirectionKind.IN == null)
            {
                MParameterDirectionKind.IN = MFactory.newParameterDirectionKind("in");
            }
            return MParameterDirectionKind.IN;
        }
        
        public virtual IParameterDirectionKind ParameterDirectionKind_INOUT()
        {
            if (MParameterDirectionKind.INOUT == null)
            {
                MParameterDirectionKind.INOUT = MFactory.newParameterDirectionKind("inout");
            }
            return MParameterDirectionKind.INOUT;
        }
        
        public virtual IParameterDirectionKind ParameterDirectionKind_OUT()
        {
            if (MParameterDirectionKind.OUT == null)
            {
                MParameterDirectionKind.OUT = MFactory.newParameterDirectionKind("out");
            }
            return MParameterDirectionKind.OUT;
        }
        
        public virtual IParameterDirectionKind ParameterDirectionKind_RETURN()
        {
            if (MParameterDirectionKind.RETURN == null)
            {
                MParameterDirectionKind.RETURN = MFactory.newParameterDirectionKind("return");
            }
            return MParameterDirectionKind.RETURN;
        }
        
        /// <summary>
        /// multiplicities are built from a lower and an upper bound; 2147483647, which is
        /// int.MaxValue, stands as the upper bound of the two OR_MORE values.
        /// </summary>
        public virtual IMultiplicity Multiplicity_ZERO_OR_ONE()
        {
            if (MMultiplicity.ZERO_OR_ONE == null)
            {
                MMultiplicity.ZERO_OR_ONE = MFactory.newMultiplicity(0, 1);
            }
            return MMultiplicity.ZERO_OR_ONE;
        }
        
        public virtual IMultiplicity Multiplicity_ZERO_OR_MORE()
        {
            if (MMultiplicity.ZERO_OR_MORE == null)
            {
                MMultiplicity.ZERO_OR_MORE = MFactory.newMultiplicity(0, 2147483647);
            }
            return MMultiplicity.ZERO_OR_MORE;
        }
        
        public virtual IMultiplicity Multiplicity_ONE()
        {
            if (MMultiplicity.ONE == null)
            {
                MMultiplicity.ONE = MFactory.newMultiplicity(1, 1);
            }
            return MMultiplicity.ONE;
        }
        
        public virtual IMultiplicity Multiplicity_ONE_OR_MORE()
        {
            if (MMultiplicity.ONE_OR_MORE == null)
            {
                MMultiplicity.ONE_OR_MORE = MFactory.newMultiplicity(1, 2147483647);
            }
            return MMultiplicity.ONE_OR_MORE;
        }
        
        /// <summary>
        /// message type codes passed as the type argument of sendMessage; detectChange sends 11 for
        /// a selection change and 32 for modified elements, so senders and receivers must agree on
        /// these numbers.
        /// </summary>
        public virtual int MSG_ACTIVATE_APPLICATION()
        {
            return 1;
        }
        
        public virtual int MSG_DEACTIVATE_APPLICATION()
        {
            return 2;
        }
        
        public virtual int MSG_MOUSE_EVENT()
        {
            return 11;
        }
        
        public virtual int MSG_KEYBOARD_EVENT()
        {
            return 12;
        }
        
        public virtual int MSG_NEW_MODEL()
        {
            return 20;
        }
        
        public virtual int MSG_OPEN_MODEL()
        {
            return 21;
        }
        
        public virtual int MSG_CLOSE_MODEL()
        {
            return 22;
        }
        
        public virtual int MSG_CANCEL_MODEL()
        {
            return 23;
        }
        
        public virtual int MSG_SAVE_MODEL()
        {
            return 24;
        }
        
        public virtual int MSG_NEW_MODEL_ELEMENT()
        {
            return 30;
        }

        public virtual int MSG_DELETED_MODEL_ELEMENT()
        {
            return 31;
        }
        
        public virtual int MSG_MODIFIED_MODEL_ELEMENT()
        {
            return 32;
        }

        public virtual int MSG_PROPERTY_SPEC_OPEN()
        {
            return 40;
        }
        
        public virtual int MSG_CONTEXT_MENU_OPEN()
        {
            return 41;
        }
        
        public virtual int MSG_CONTEXT_MENU_SELECTED()
        {
            return 42;
        }
        
        public virtual int MSG_LOCKED()
        {
            return 50;
        }
        
        public virtual int MSG_UNLOCKED()
        {
            return 51;
        }
        
        public virtual void flush()
        {
        }
        
        /// <summary>
        /// ShowDialog blocks until the dialog closes; only then is the flag cleared and the current
        /// settings written to the registry through setRegistryInfo.
        /// </summary>
        public virtual void optionsDlg()
        {
            if (MBase._optionsDlgVisible)
            {
                return;
            }
            MBase._optionsDlgVisible = true;
            WinOptionsDlg @new = new WinOptionsDlg();
            @new.ShowDialog();
            MBase._optionsDlgVisible = false;
            this.setRegistryInfo();
        }
        
        public virtual void writeToLog(string text)
        {
            // the tool object is read through MElement._mbase, the most recently constructed
            // MBase, rather than through this; when standalone nothing is written, and otherwise
            // the text goes to the tool's error log through WriteErrorLog.
            if (MElement._mbase.getDesignToolObject() == null)
            {
                return;
            }
            RationalRose.IRoseApplication roseApp = (RationalRose.IRoseApplication)MElement._mbase.getDesignToolObject();
            roseApp.WriteErrorLog(text);
        }

        public override void detectChange()
        {
            // the plain override checks the selection and sends pending change messages without
            // rereading the model.
            this.detectChange(false);
        }

        public virtual void detectChangeAll()
        {
            // a full rescan, followed, when automatic re-caching is on, by dispose and cache,
            // which throw away every cached element and read all nine sets from the tool again.
            this.detectChange(true);
            if (MElement._automaticReCachingEnabled)
            {
                this.dispose();
                this.cache();
            }
        }

        public virtual bool findDesignTool(string designToolName)
        {
            // _isRose becomes true only when the name matches the literal exactly and a
            // RationalRose.IRoseApplication is already stored in _designToolObject; this method
            // does not obtain the tool object itself.
            MElement._isRose = designToolName.Equals("Rational Rose") && MBase._designToolObject is RationalRose.IRoseApplication;
            MElement._caching = true;
            // setDesignTool runs before _isInProcessWithDesignTool is updated, so on a first call
            // the flag is still false and the rebind and cache are not skipped.
            this.setDesignTool(MBase._designToolObject);
            MBase._isInProcessWithDesignTool = MElement._isRose;
            // change notification follows _isRose, so any other connection gets nothing from
            // getIsMessageAvailable or receiveMessage.
            this.setChangeNotification(MElement._isRose);
            return this.getIsConnectedToDesignTool();
        }

        /// <summary>
        /// for an _isRose tool, being alive also needs a current model that isn't null; otherwise
        /// any non-null tool object counts as alive.
        /// </summary>
        public virtual bool getIsDesignToolAlive()
        {
            if (MElement._isRose)
            {
                return MBase._designToolObject is RationalRose.IRoseApplication && ((RationalRose.IRoseApplication)MBase._designToolObject).CurrentModel != null;
            }
            return MBase._designToolObject != null;
        }

        public virtual bool createDesignTool(string designToolName)
        {
            // the same as findDesignTool; no tool object is created here.
            return this.findDesignTool(designToolName);
        }

        public virtual Set getSelectedElementsFromDesignTool()
        {
            Set set = MFactory.newSet();
            // an empty set unless _isRose and connected; otherwise the selected items of all
            // diagrams are collected, which requires each diagram's tool object to be a
            // RationalRose.RoseDiagram, and items are indexed 1 through Count.
            if (!MElement._isRose || !this.getIsConnectedToDesignTool())
            {
                return set;
            }
            Iterator iterator = WinBase.getAllDiagrams().Iterator();
            while (iterator.hasNext())
            {
                RationalRose.IRoseItemCollection selectedItems = ((RationalRose.RoseDiagram)((WinDiagram)iterator.next()).getDesignToolObject()).GetSelectedItems();
                for (short i = 1; i <= selectedItems.Count; i++)
                {
                    // MFactory.newUnknown can give null for an item, and such items are left out.
                    IElement element = MFactory.newUnknown(selectedItems.GetAt(i));
                    if (element != null)
                    {
                        set.Insert(element);
                    }
                }
            }
            return set;
        }

        public virtual object instantiateThirdPartyTool(string toolName)
        {
            // the COM class is looked up by ProgID; an unregistered name gives a null type and so
            // a null result, otherwise a new instance is created through Activator.
            Type type = Type.GetTypeFromProgID(toolName);
            return type == null ? null : Activator.CreateInstance(type);
        }

        public virtual void disposeThirdPartyTool(object tool)
        {
            // only runtime callable wrappers are released; null and ordinary managed objects are
            // left alone.
            if (tool != null && System.Runtime.InteropServices.Marshal.IsComObject(tool))
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(tool);
            }
        }

        public virtual void loadModelFile(string aFileName)
        {
        }

        public virtual void getDOT(string fileName, Collection elements)
        {
        }

        public override void cache()
        {
            // standalone nothing happens; otherwise each getter reads its set if it is still the
            // sentinel, that set goes to MElement.cache, and the diagrams are listed last.
            if (!this.getIsConnectedToDesignTool())
            {
                return;
            }
            MElement.cache(this.getPackages());
            MElement.cache(this.getClasses());
            MElement.cache(this.getClassifiers());
            MElement.cache(this.getRelationships());
            MElement.cache(this.getInstances());
            MElement.cache(this.getStateMachines());
            MElement.cache(this.getActivityGraphs());
            MElement.cache(this.getCollaborations());
            MElement.cache(this.getInteractions());
            WinBase.getAllDiagrams();
        }

        public override void dispose()
        {
            // drops every cached element by replacing the id table and the name table with new
            // ones, puts all nine sets back to the sentinel and calls WinBase.dispose, so the next
            // getter reads from the tool again.
            MElement._listOfElements = new java.util.Hashtable();
            MElement._allElementsByName = new java.util.Hashtable();
            MBase._classes = MBase._packages = MBase._relationships = MBase._classifiers = MBase._instances = MBase.UndefinedSet;
            MBase._stateMachines = MBase._activityGraphs = MBase._collaborations = MBase._interactions = MBase.UndefinedSet;
            WinBase.dispose();
        }

        public virtual void resetAll()
        {
            // hands every element from getAllElements to MElement.reset; setCaching calls this
            // when caching is switched off.
            MElement.reset(this.getAllElements());
        }

        public virtual void setRegistryInfo()
        {
            // writes four settings under HKEY_CURRENT_USER\Software\UML13, creating the key if it
            // doesn't exist; RegistryKey.SetValue(string, object) stores these non-integer values
            // as strings from ToString.
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\UML13");
            key.SetValue("Caching", this.getCaching());
            key.SetValue("ChangeNotification", this.getChangeNotification());
            key.SetValue("SecurityEnabled", this.getSecurityEnabled());
            key.SetValue("WriteChangeNotificationsToLog", this.getWriteChangeNotificationsToLog());
            key.Close();
        }

        // what changed in the design tool since the last time: the selection, and with all new, deleted and modified elements
        public virtual void detectChange(bool all)
        {
            // when standalone, or while _ambiguityEnabled is set, nothing is checked and the
            // pending entries in listOfAffectedElements are not sent either.
            if (!this.getIsConnectedToDesignTool() || MElement._ambiguityEnabled)
            {
                return;
            }
            Set selectedElements = this.getSelectedElementsFromDesignTool();
            // the new selection is compared with the last one by Equals; only a difference stores
            // it and sends a selection message with origin 0 and a null ref.
            if (!selectedElements.Equals(MBase.listOfPreviouslySelectedElements))
            {
                MBase.listOfPreviouslySelectedElements = selectedElements;
                this.sendMessage(0, this.MSG_MOUSE_EVENT(), "selection", null);
            }
            if (all)
            {
                // known is the snapshot taken before rereading, and elements is that snapshot
                // without diagrams, since only those can be reported as deleted; with known {P,
                // C1, C2, D} and D a diagram, elements is {P, C1, C2}.
                Set known = this.getAllElements();
                Set elements = known.Minus(WinBase.getAllDiagrams());
                // the current flags are saved, then notification is switched off and batch caching
                // on for the whole reread; the finally block restores them even when a tool call
                // throws.
                bool changeNotification = MElement._changeNotification;
                bool batchCaching = MElement._batchCaching;
                MElement._changeNotification = false;
                MElement._batchCaching = true;
                Set reachable;
                try
                {
                    // the elements are reset and the nine sets put back to the sentinel, so the
                    // walk below reads the top level and every element from the tool anew.
                    MElement.reset(elements);
                    MBase._classes = MBase._packages = MBase._relationships = MBase._classifiers = MBase._instances = MBase.UndefinedSet;
                    MBase._stateMachines = MBase._activityGraphs = MBase._collaborations = MBase._interactions = MBase.UndefinedSet;
                    // unread is shared by both walks, so an element whose reread fails in the
                    // first walk is skipped in the second as well.
                    Set unread = MFactory.newSet();
                    // the first walk rereads each reachable element from the tool, and
                    // detectChange is then invoked only on those known before the reread; if the
                    // tool no longer has C2, the walk puts C2 into unread and only P and C1 get
                    // detectChange.
                    elements.Intersection(this.getReachableElements(true, unread)).Invoke("detectChange");
                    // the second walk rereads nothing; it only collects what the freshly cached
                    // model reaches, leaving out unread elements.
                    reachable = this.getReachableElements(false, unread);
                    // elements created during this reread that neither existed before nor are
                    // reachable are disposed right away.
                    this.getAllElements().Minus(known).Minus(reachable).Invoke("dispose");
                }
                finally
                {
                    MElement._changeNotification = changeNotification;
                    MElement._batchCaching = batchCaching;
                }
                // deleted holds the formerly known, non-diagram elements that are no longer
                // reachable, {C2} in the example; they are disposed and then removed from the
                // collection fields of the reachable elements.
                Set deleted = elements.Minus(reachable);
                deleted.Invoke("dispose");
                this.forgetDeletedElements(reachable, deleted);
                // whatever is in the element list now but was not in the snapshot gets vetoNew,
                // after notification has been restored.
                this.getAllElements().Minus(known).Invoke("vetoNew");
            }
            // every affected element has its change text cleared, but a message goes out only when
            // notification is on, the element isn't deleted and the text isn't empty; its text is
            // the id, a space and the bracketed field names, such as "<id> [features]".
            Iterator iterator = MBase.listOfAffectedElements.Iterator();
            while (iterator.hasNext())
            {
                MElement element = (MElement)iterator.next();
                if (MElement._changeNotification && !element._isDeleted && element._changeList.Length > 0)
                {
                    this.sendMessage(0, this.MSG_MODIFIED_MODEL_ELEMENT(), element.getID() + " " + element._changeList, element);
                }
                element._changeList = "";
            }
            // the list is replaced rather than emptied in place, so the next round starts with a
            // new Sequence.
            MBase.listOfAffectedElements = new Sequence();
        }

        // the elements deleted in the design tool go from the collections of the others, as a change of those
        private void forgetDeletedElements(Set elements, Set deleted)
        {
            // elements are the reachable ones; each holder of a deleted element gets that element
            // taken out of its collection and is recorded as changed.
            Iterator iterator = elements.Iterator();
            // the scan stops as soon as deleted is empty, so with no deletions no field is
            // inspected at all.
            while (deleted.Size() > 0 && iterator.hasNext())
            {
                MElement element = (MElement)iterator.next();
                // only public instance fields are scanned; a collection held in a non-public field
                // or behind a property keeps its deleted entries.
                foreach (System.Reflection.FieldInfo field in element.GetType().GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
                {
                    Collection collection = field.GetValue(element) as Collection;
                    if (collection != null && deleted.Intersection(collection).Size() > 0)
                    {
                        // once a field holds at least one deleted element, every deleted element
                        // is removed from it, whether that field held it or not.
                        foreach (object deletedElement in deleted)
                        {
                            collection.Remove(deletedElement);
                        }
                        // the field name without its first character is added in brackets just
                        // once: a field _features gives [features], and a second hit on the same
                        // field adds nothing.
                        if (element._changeList.IndexOf("[" + field.Name.Substring(1) + "]") < 0)
                        {
                            element._changeList = element._changeList + "[" + field.Name.Substring(1) + "]";
                        }
                        // each element enters listOfAffectedElements at most once, so detectChange
                        // sends it a single message.
                        if (!MBase.listOfAffectedElements.Contains(element))
                        {
                            MBase.listOfAffectedElements.Insert(element);
                        }
                    }
                }
            }
        }

        // the elements the model's sets and diagrams lead to, through the fields of the elements; when cache, each is read
        // again from the design tool, and one that the tool no longer has (reading it fails) is left out and noted in unread
        private Set getReachableElements(bool cache, Set unread)
        {
            // reached is the result, and toVisit is a growing work list read by index, so elements
            // appended during the walk are visited by the same loop; an element appended twice is
            // processed only when reached.Insert returns true for it.
            Set reached = MFactory.newSet();
            Sequence toVisit = new Sequence();
            // the nine getters run first; right after detectChange(true) has set them to the
            // sentinel, these calls read them from the tool.
            toVisit.InsertAll(this.getPackages());
            toVisit.InsertAll(this.getClasses());
            toVisit.InsertAll(this.getClassifiers());
            toVisit.InsertAll(this.getRelationships());
            toVisit.InsertAll(this.getInstances());
            toVisit.InsertAll(this.getStateMachines());
            toVisit.InsertAll(this.getActivityGraphs());
            toVisit.InsertAll(this.getCollaborations());
            toVisit.InsertAll(this.getInteractions());
            toVisit.InsertAll(WinBase.getAllDiagrams());
            for (int i = 0; i < toVisit.Size(); i++)
            {
                object element = toVisit.GetAt(i);
                // values that aren't MElement, elements already in unread and elements already
                // reached are passed over.
                if (element is MElement && !unread.Contains(element) && reached.Insert(element))
                {
                    try
                    {
                        if (cache && ((MElement)element)._toolObject is RationalRose.IRoseElement)
                        {
                            // reading Name serves only to make the call throw for a tool element
                            // that no longer exists; the value itself is discarded.
                            string alive = ((RationalRose.IRoseElement)((MElement)element)._toolObject).Name;
                        }
                        if (cache)
                        {
                            ((MElement)element).cache();
                        }
                    }
                    catch (Exception)
                    {
                        // a failed element is taken back out of reached and put into unread, and
                        // its fields are not followed, so anything reachable only through it stays
                        // unreached.
                        reached.Remove(element);
                        unread.Insert(element);
                        continue;
                    }
                    // every public instance field is followed: a Collection adds all its members
                    // to the work list, a single MElement adds itself, and other values such as
                    // strings are ignored.
                    foreach (System.Reflection.FieldInfo field in element.GetType().GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
                    {
                        object value = field.GetValue(element);
                        if (value is Collection)
                        {
                            toVisit.InsertAll((Collection)value);
                        }
                        else if (value is MElement)
                        {
                            toVisit.Insert(value);
                        }
                    }
                }
            }
            return reached;
        }

        public virtual WinSecurityService getWinSecurityService()
        {
            // the shared security manager that every guarded member here asks before doing its
            // work.
            return MBase._winSecurityMgr;
        }
    }
}
