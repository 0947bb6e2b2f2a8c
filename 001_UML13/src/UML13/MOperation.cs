/*
 * Stores one operation's model attributes and its links to call actions, methods and call events.
 * Each value is loaded lazily from an attached tool object, and changes are passed back to that
 * tool. Every field starts as a shared undefined sentinel. A getter replaces the sentinel with a
 * default and then, when _toolObject is set, with the tool's value. Each accessor runs the same
 * guards in order: access check, deletion check, ambiguity check, then monitoring. Setters load
 * the current value before vetoChange compares it. The set-valued links keep both ends in step
 * through add and remove methods, and the bulk setters are built from those two by diffing.
 */
namespace UML13 {
	using System;
	using static UML13.MBase;
	using ValdeLor;
	using ValdeLor.Collections;

	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IOperation;")]public class MOperation : MBehavioralFeature, IOperation
	{
		/// <summary>
		/// Creates a named operation. Like the other two constructors, it marks every attribute and
		/// link as undefined so the first getter call loads it.
		/// </summary>
		public MOperation(string name) 
            : base(name)
		{
			_preconditions = MBase.UndefinedString;
			_concurrency = MBase.UndefinedCallConcurrencyKind;
			_postconditions = MBase.UndefinedString;
			_isRoot = MBase.UndefinedBoolean;
			_isLeaf = MBase.UndefinedBoolean;
			_isAbstract = MBase.UndefinedBoolean;
			_semantics = MBase.UndefinedString;
			// Links start as the undefined set rather than an empty set, so their getters can tell
			// a link that was never loaded from one that was loaded and is empty.
			_callActions = MBase.UndefinedSet;
			_theMethods = MBase.UndefinedSet;
			_occurrences = MBase.UndefinedSet;
		}

		/// <summary>
		/// Wraps an existing tool object; because _toolObject is then set, each getter takes its
		/// first value from the tool.
		/// </summary>
		public MOperation(object toolObject) 
            : base(toolObject)
		{
			_preconditions = MBase.UndefinedString;
			_concurrency = MBase.UndefinedCallConcurrencyKind;
			_postconditions = MBase.UndefinedString;
			_isRoot = MBase.UndefinedBoolean;
			_isLeaf = MBase.UndefinedBoolean;
			_isAbstract = MBase.UndefinedBoolean;
			_semantics = MBase.UndefinedString;
			_callActions = MBase.UndefinedSet;
			_theMethods = MBase.UndefinedSet;
			_occurrences = MBase.UndefinedSet;
		}

		/// <summary>
		/// Parameterless constructor with the same undefined start state as the other two.
		/// </summary>
		public MOperation()
             
		{
			_preconditions = MBase.UndefinedString;
			_concurrency = MBase.UndefinedCallConcurrencyKind;
			_postconditions = MBase.UndefinedString;
			_isRoot = MBase.UndefinedBoolean;
			_isLeaf = MBase.UndefinedBoolean;
			_isAbstract = MBase.UndefinedBoolean;
			_semantics = MBase.UndefinedString;
			_callActions = MBase.UndefinedSet;
			_theMethods = MBase.UndefinedSet;
			_occurrences = MBase.UndefinedSet;
		}

		/// <summary>
		/// These null initializers are overwritten by every constructor with the undefined
		/// sentinels, so no field is null when construction finishes.
		/// </summary>
		public string _preconditions = null;

		/// <summary>
		/// Unlike the string and boolean attributes, concurrency is left null after loading when no
		/// tool object exists. setConcurrency calls dispose on the previous instance before
		/// replacing it.
		/// </summary>
		public ICallConcurrencyKind _concurrency = null;

		public string _postconditions = null;

		/// <summary>
		/// Boxed Java booleans let the undefined sentinel be told apart from a loaded true or
		/// false; the getters unbox with booleanValue.
		/// </summary>
		public java.lang.Boolean _isRoot = null;

		public java.lang.Boolean _isLeaf = null;

		public java.lang.Boolean _isAbstract = null;

		public string _semantics = null;

		/// <summary>
		/// Call actions linked to this operation; addCallAction and removeCallAction keep each
		/// action's setCalled link in step with this set.
		/// </summary>
		public Set _callActions = null;

		/// <summary>
		/// Methods linked to this operation; each member's specification is set to this operation
		/// when it is added.
		/// </summary>
		public Set _theMethods = null;

		/// <summary>
		/// Call events linked to this operation; each member's operation link is set to this
		/// operation when it is added.
		/// </summary>
		public Set _occurrences = null;

		/// <summary>
		/// Returns the precondition text and loads it on first use. The empty-string default is
		/// stored first; if a tool object exists, that default is handed to the tool and the tool's
		/// result replaces it.
		/// </summary>
		public virtual string getPreconditions()
		{
			// checks access rights and deletion
			if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "getPreconditions");

			// The deletion check comes after the access check, so a deleted object read without
			// access raises the security exception, not the deletion one.
			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "getPreconditions");

			// The ambiguity lookup uses the field name with its underscore, but the exception
			// reports the plain attribute name.
			if(_ambiguityEnabled && getAmbiguity("_preconditions") != null)
				throw new AmbiguityException("preconditions", getAmbiguity("_preconditions"));

			// monitors the event of getting an attribute
			if(_monitorEnabled)
				monitor("getPreconditions", "preconditions", _preconditions);

			// The test is by reference, so only the sentinel instance itself means the value is
			// not yet loaded. Any other string, including an empty one, is returned unchanged
			// without contacting the tool.
			if(!object.ReferenceEquals(_preconditions, MBase.UndefinedString))
				return _preconditions;

			// Lazy initialization
			_preconditions = MFactory.newString(MFactory.newString(""));

			// Without a tool object the loaded value stays the empty-string default.
			if(_toolObject != null)
				_preconditions = MFactory.newString(MFactory.getPreconditionsFromTool(this, _preconditions));

			return _preconditions;
		}

		/// <summary>
		/// Stores new precondition text unless vetoChange rejects it. The monitor is given the old
		/// value, before any change is made.
		/// </summary>
		public virtual void setPreconditions(string preconditions)
		{
			// checks access rights and deletion
			if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "setPreconditions");

			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "setPreconditions");

			if(_ambiguityEnabled && getAmbiguity("_preconditions") != null)
				throw new AmbiguityException("preconditions", getAmbiguity("_preconditions"));

			// monitors the event of changing an attribute
			if(_monitorEnabled)
				monitor("setPreconditions", "preconditions", _preconditions);

			// Loads the current value first, so vetoChange compares the new value with a real old
			// value rather than with the sentinel.
			if (object.ReferenceEquals(_preconditions, MBase.UndefinedString)) {
				getPreconditions();
			}
			// When vetoChange returns true, the field keeps its old value and the method returns
			// without raising an exception.
			if (vetoChange(_preconditions, preconditions, "preconditions"))
				return;

			_preconditions = MFactory.newString(preconditions);
		}

		/// <summary>
		/// Returns the concurrency kind. When no tool object exists, the result is null both on the
		/// first call and on every later call.
		/// </summary>
		public virtual ICallConcurrencyKind getConcurrency()
		{
			// checks access rights and deletion
			if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "getConcurrency");

			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "getConcurrency");

			if(_ambiguityEnabled && getAmbiguity("_concurrency") != null)
				throw new AmbiguityException("concurrency", getAmbiguity("_concurrency"));

			// monitors the event of getting an attribute
			if(_monitorEnabled)
				monitor("getConcurrency", "concurrency", _concurrency);

			if(!object.ReferenceEquals(_concurrency, MBase.UndefinedCallConcurrencyKind))
				return _concurrency;

			// Lazy initialization
			_concurrency = null;

			// The field was set to null just before this call, so setConcurrency finds no sentinel
			// and does not call back into this getter, and it has no old instance to dispose. The
			// tool's value then goes through the normal veto check before it is stored.
			if(_toolObject != null)
				setConcurrency(MFactory.getConcurrencyFromTool(this, _concurrency));

			return _concurrency;
		}

		/// <summary>
		/// Replaces the concurrency kind. If a previous instance exists, dispose is called on it
		/// before the field is overwritten.
		/// </summary>
		public virtual void setConcurrency(ICallConcurrencyKind concurrency)
		{
			// checks access rights and deletion
			if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "setConcurrency");

			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "setConcurrency");

			if(_ambiguityEnabled && getAmbiguity("_concurrency") != null)
				throw new AmbiguityException("concurrency", getAmbiguity("_concurrency"));

			// monitors the event of changing an attribute
			if(_monitorEnabled)
				monitor("setConcurrency", "concurrency", _concurrency);

			// Same load-before-veto step as the string setters; it may leave the field null.
			if (object.ReferenceEquals(_concurrency, MBase.UndefinedCallConcurrencyKind)) {
				getConcurrency();
			}
			if (vetoChange(_concurrency, concurrency, "concurrency"))
				return;

			// A null old value is skipped here, which covers the state right after getConcurrency
			// has loaded nothing.
			if(_concurrency != null)
				_concurrency.dispose();

			_concurrency = concurrency;
		}

		/// <summary>
		/// Same lazy pattern as getPreconditions: an empty-string default, replaced by the tool's
		/// value on the first load only.
		/// </summary>
		public virtual string getPostconditions()
		{
			// checks access rights and deletion
			if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "getPostconditions");

			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "getPostconditions");

			if(_ambiguityEnabled && getAmbiguity("_postconditions") != null)
				throw new AmbiguityException("postconditions", getAmbiguity("_postconditions"));

			// monitors the event of getting an attribute
			if(_monitorEnabled)
				monitor("getPostconditions", "postconditions", _postconditions);

			if(!object.ReferenceEquals(_postconditions, MBase.UndefinedString))
				return _postconditions;

			// Lazy initialization
			_postconditions = MFactory.newString(MFactory.newString(""));

			if(_toolObject != null)
				_postconditions = MFactory.newString(MFactory.getPostconditionsFromTool(this, _postconditions));

			return _postconditions;
		}

		/// <summary>
		/// Same veto-checked update as setPreconditions, applied to the postcondition text.
		/// </summary>
		public virtual void setPostconditions(string postconditions)
		{
			// checks access rights and deletion
			if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "setPostconditions");

			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "setPostconditions");

			if(_ambiguityEnabled && getAmbiguity("_postconditions") != null)
				throw new AmbiguityException("postconditions", getAmbiguity("_postconditions"));

			// monitors the event of changing an attribute
			if(_monitorEnabled)
				monitor("setPostconditions", "postconditions", _postconditions);

			if (object.ReferenceEquals(_postconditions, MBase.UndefinedString)) {
				getPostconditions();
			}
			if (vetoChange(_postconditions, postconditions, "postconditions"))
				return;

			// As in every string setter here, the value is passed through MFactory.newString
			// rather than stored directly.
			_postconditions = MFactory.newString(postconditions);
		}

		/// <summary>
		/// Returns false when no tool object exists. Otherwise the tool is given false as the
		/// default, and its answer is stored boxed and then unboxed.
		/// </summary>
		public virtual bool getIsRoot()
		{
			// checks access rights and deletion
			if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "getIsRoot");

			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "getIsRoot");

			if(_ambiguityEnabled && getAmbiguity("_isRoot") != null)
				throw new AmbiguityException("isRoot", getAmbiguity("_isRoot"));

			// monitors the event of getting an attribute
			if(_monitorEnabled)
				monitor("getIsRoot", "isRoot", _isRoot);

			// Once any Boolean other than the sentinel instance is stored, later calls return it
			// without asking the tool again.
			if(!object.ReferenceEquals(_isRoot, MBase.UndefinedBoolean))
				return _isRoot.booleanValue();

			// Lazy initialization
			_isRoot = MFactory.newBoolean(MFactory.newBoolean(false));

			if(_toolObject != null)
				_isRoot = MFactory.newBoolean(MFactory.getIsRootFromTool(this, _isRoot));

			return _isRoot.booleanValue();
		}

		/// <summary>
		/// vetoChange receives the boxed old value and the plain bool argument.
		/// </summary>
		public virtual void setIsRoot(bool isRoot)
		{
			// checks access rights and deletion
			if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "setIsRoot");

			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "setIsRoot");

			if(_ambiguityEnabled && getAmbiguity("_isRoot") != null)
				throw new AmbiguityException("isRoot", getAmbiguity("_isRoot"));

			// monitors the event of changing an attribute
			if(_monitorEnabled)
				monitor("setIsRoot", "isRoot", _isRoot);

			if (object.ReferenceEquals(_isRoot, MBase.UndefinedBoolean)) {
				getIsRoot();
			}
			if (vetoChange(_isRoot, isRoot, "isRoot"))
				return;

			_isRoot = MFactory.newBoolean(isRoot);
		}

		/// <summary>
		/// Same lazy boolean pattern as getIsRoot, with false as the default.
		/// </summary>
		public virtual bool getIsLeaf()
		{
			// checks access rights and deletion
			if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "getIsLeaf");

			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "getIsLeaf");

			if(_ambiguityEnabled && getAmbiguity("_isLeaf") != null)
				throw new AmbiguityException("isLeaf", getAmbiguity("_isLeaf"));

			// monitors the event of getting an attribute
			if(_monitorEnabled)
				monitor("getIsLeaf", "isLeaf", _isLeaf);

			if(!object.ReferenceEquals(_isLeaf, MBase.UndefinedBoolean))
				return _isLeaf.booleanValue();

			// Lazy initialization
			_isLeaf = MFactory.newBoolean(MFactory.newBoolean(false));

			if(_toolObject != null)
				_isLeaf = MFactory.newBoolean(MFactory.getIsLeafFromTool(this, _isLeaf));

			return _isLeaf.booleanValue();
		}

		/// <summary>
		/// Same veto-checked boolean update as setIsRoot.
		/// </summary>
		public virtual void setIsLeaf(bool isLeaf)
		{
			// checks access rights and deletion
			if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "setIsLeaf");

			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "setIsLeaf");

			if(_ambiguityEnabled && getAmbiguity("_isLeaf") != null)
				throw new AmbiguityException("isLeaf", getAmbiguity("_isLeaf"));

			// monitors the event of changing an attribute
			if(_monitorEnabled)
				monitor("setIsLeaf", "isLeaf", _isLeaf);

			if (object.ReferenceEquals(_isLeaf, MBase.UndefinedBoolean)) {
				getIsLeaf();
			}
			if (vetoChange(_isLeaf, isLeaf, "isLeaf"))
				return;

			_isLeaf = MFactory.newBoolean(isLeaf);
		}

		/// <summary>
		/// Same lazy boolean pattern as getIsRoot, with false as the default.
		/// </summary>
		public virtual bool getIsAbstract()
		{
			// checks access rights and deletion
			if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "getIsAbstract");

			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "getIsAbstract");

			if(_ambiguityEnabled && getAmbiguity("_isAbstract") != null)
				throw new AmbiguityException("isAbstract", getAmbiguity("_isAbstract"));

			// monitors the event of getting an attribute
			if(_monitorEnabled)
				monitor("getIsAbstract", "isAbstract", _isAbstract);

			if(!object.ReferenceEquals(_isAbstract, MBase.UndefinedBoolean))
				return _isAbstract.booleanValue();

			// Lazy initialization
			_isAbstract = MFactory.newBoolean(MFactory.newBoolean(false));

			// The explicit (IOperation) cast fixes the argument's static type, which decides which
			// MFactory overload is bound at compile time.
			if(_toolObject != null)
				_isAbstract = MFactory.newBoolean(MFactory.getIsAbstractFromTool((IOperation)this, _isAbstract));

			return _isAbstract.booleanValue();
		}

		/// <summary>
		/// Same veto-checked boolean update as setIsRoot.
		/// </summary>
		public virtual void setIsAbstract(bool isAbstract)
		{
			// checks access rights and deletion
			if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "setIsAbstract");

			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "setIsAbstract");

			if(_ambiguityEnabled && getAmbiguity("_isAbstract") != null)
				throw new AmbiguityException("isAbstract", getAmbiguity("_isAbstract"));

			// monitors the event of changing an attribute
			if(_monitorEnabled)
				monitor("setIsAbstract", "isAbstract", _isAbstract);

			if (object.ReferenceEquals(_isAbstract, MBase.UndefinedBoolean)) {
				getIsAbstract();
			}
			if (vetoChange(_isAbstract, isAbstract, "isAbstract"))
				return;

			_isAbstract = MFactory.newBoolean(isAbstract);
		}

		/// <summary>
		/// Same lazy string pattern as getPreconditions, with an empty-string default.
		/// </summary>
		public virtual string getSemantics()
		{
			// checks access rights and deletion
			if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "getSemantics");

			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "getSemantics");

			if(_ambiguityEnabled && getAmbiguity("_semantics") != null)
				throw new AmbiguityException("semantics", getAmbiguity("_semantics"));

			// monitors the event of getting an attribute
			if(_monitorEnabled)
				monitor("getSemantics", "semantics", _semantics);

			if(!object.ReferenceEquals(_semantics, MBase.UndefinedString))
				return _semantics;

			// Lazy initialization
			_semantics = MFactory.newString(MFactory.newString(""));

			if(_toolObject != null)
				_semantics = MFactory.newString(MFactory.getSemanticsFromTool(this, _semantics));

			return _semantics;
		}

		/// <summary>
		/// Same veto-checked string update as setPreconditions.
		/// </summary>
		public virtual void setSemantics(string semantics)
		{
			// checks access rights and deletion
			if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "setSemantics");

			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "setSemantics");

			if(_ambiguityEnabled && getAmbiguity("_semantics") != null)
				throw new AmbiguityException("semantics", getAmbiguity("_semantics"));

			// monitors the event of changing an attribute
			if(_monitorEnabled)
				monitor("setSemantics", "semantics", _semantics);

			if (object.ReferenceEquals(_semantics, MBase.UndefinedString)) {
				getSemantics();
			}
			if (vetoChange(_semantics, semantics, "semantics"))
				return;

			_semantics = MFactory.newString(semantics);
		}

		/// <summary>
		/// Returns the stored set itself, not a copy. A caller that changes it directly skips the
		/// back-reference updates and tool calls made by addCallAction and removeCallAction.
		/// </summary>
		public virtual Set getCallActions()
		{
			// checks access rights and deletion
			if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "getCallActions");

			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "getCallActions");

			if(_ambiguityEnabled && getAmbiguity("_callActions") != null)
				throw new AmbiguityException("callActions", getAmbiguity("_callActions"));

			// monitors the event of getting an attribute
			if(_monitorEnabled)
				monitor("getCallActions", "callActions", _callActions);

			if(!object.ReferenceEquals(_callActions, MBase.UndefinedSet))
				return _callActions;

			// Lazy initialization
			_callActions = MFactory.newSet();

			// The empty set is stored first, so setCallActions does not call back into this
			// getter. Diffing against that empty set removes nothing and passes each member
			// returned by the tool to addCallAction, which sets the member's back reference and
			// calls addCallActionInTool.
			if(_toolObject != null)
				setCallActions(MFactory.getCallActionsFromTool(this, _callActions));

			return _callActions;
		}

		/// <summary>
		/// Makes the link set equal to the argument by diffing. Members missing from the argument
		/// go through removeCallAction, then new members go through addCallAction, so every change
		/// gets its back-reference and tool update. Example: current {a, b} and argument {b, c}
		/// remove a, add c, and leave b untouched.
		/// </summary>
		public virtual void setCallActions(Set callActions)
		{
			// checks access rights and deletion
			if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "setCallActions");

			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "setCallActions");

			if(_ambiguityEnabled && getAmbiguity("_callActions") != null)
				throw new AmbiguityException("callActions", getAmbiguity("_callActions"));

			// monitors the event of changing an attribute
			if(_monitorEnabled)
				monitor("setCallActions", "callActions", _callActions);

			if (object.ReferenceEquals(_callActions, MBase.UndefinedSet)) {
				getCallActions();
			}

			// Null is treated as an empty set, so passing null removes every call action.
			if (callActions == null)
				callActions = MFactory.newSet();

			// The removals are applied before the additions are computed, so the second difference
			// is taken against the already reduced set.
			Set callActionsToRemove = _callActions.Minus(callActions);

			Iterator iterCallActionsToRemove = callActionsToRemove.Iterator();
			for(int i = 0; iterCallActionsToRemove.hasNext(); i++)
			{
				removeCallAction(((ICallAction)iterCallActionsToRemove.next()));
			}

			Set callActionsToAdd = callActions.Minus(_callActions);

			Iterator iterCallActionsToAdd = callActionsToAdd.Iterator();
			for(int i = 0; iterCallActionsToAdd.hasNext(); i++)
			{
				addCallAction(((ICallAction)iterCallActionsToAdd.next()));
			}

		}

		/// <summary>
		/// Adds one call action and sets its called operation to this one. The addition is then
		/// passed to the tool; if this operation has no tool object yet, MFactory is first asked to
		/// create one.
		/// </summary>
		public virtual void addCallAction(ICallAction callAction)
		{
			// checks access rights and deletion
			if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "addCallAction");

			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "addCallAction");

			if(_ambiguityEnabled && getAmbiguity("_callActions") != null)
				throw new AmbiguityException("callActions", getAmbiguity("_callActions"));

			// monitors the event of changing an attribute
			if(_monitorEnabled)
				monitor("addCallAction", "callActions", _callActions);

			if (vetoChange(_callActions, callAction, "callActions"))
				return;

			if (object.ReferenceEquals(_callActions, MBase.UndefinedSet)) {
				getCallActions();
			}

			// Insert is called even for a null argument; only the back-reference step below skips
			// null.
			_callActions.Insert(callAction);

			// Update the reverse reference
			if (callAction != null)
				callAction.setCalled(this);

			// The check that follows reads _toolObject again after the creation request, so the
			// addition reaches the tool only if a tool object exists at that point.
			if (_toolObject == null)
				MFactory.createOperationInTool(this);

			if(_toolObject != null)
				MFactory.addCallActionInTool(this, callAction);

		}

		/// <summary>
		/// Removes one call action. Its back reference is cleared only if it still names this
		/// operation, so an action already linked to another operation keeps that link.
		/// </summary>
		public virtual void removeCallAction(ICallAction callAction)
		{
			// checks access rights and deletion
			if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "removeCallAction");

			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "removeCallAction");

			if(_ambiguityEnabled && getAmbiguity("_callActions") != null)
				throw new AmbiguityException("callActions", getAmbiguity("_callActions"));

			// monitors the event of changing an attribute
			if(_monitorEnabled)
				monitor("removeCallAction", "callActions", _callActions);

			if (vetoChange(callAction, _callActions, "callActions"))
				return;

			if (object.ReferenceEquals(_callActions, MBase.UndefinedSet)) {
				getCallActions();
			}

			// The entry leaves the set before the back reference is touched. The check below casts
			// to MCallAction, so any other ICallAction implementation raises InvalidCastException
			// there.
			_callActions.Remove(callAction);

			// delete the reverse reference
			if(callAction != null && ((MCallAction)callAction)._called == this)
				callAction.setCalled(null);

			// Same create-then-forward order as in addCallAction.
			if (_toolObject == null)
				MFactory.createOperationInTool(this);

			if(_toolObject != null)
				MFactory.removeCallActionInTool(this, callAction);

		}

		/// <summary>
		/// Returns the stored set itself. Loading takes the same empty-set-then-setter route as
		/// getCallActions, so each method returned by the tool gets this operation as its
		/// specification and is also passed to addMethodInTool.
		/// </summary>
		public virtual Set getMethods()
		{
			// checks access rights and deletion
			if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "getMethods");

			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "getMethods");

			if(_ambiguityEnabled && getAmbiguity("_theMethods") != null)
				throw new AmbiguityException("theMethods", getAmbiguity("_theMethods"));

			// monitors the event of getting an attribute
			if(_monitorEnabled)
				monitor("getMethods", "theMethods", _theMethods);

			if(!object.ReferenceEquals(_theMethods, MBase.UndefinedSet))
				return _theMethods;

			// Lazy initialization
			_theMethods = MFactory.newSet();

			if(_toolObject != null)
				setMethods(MFactory.getMethodsFromTool(this, _theMethods));

			return _theMethods;
		}

		/// <summary>
		/// Diffs the current methods against the argument, removing first and adding second. Null
		/// clears every method; for example, current {m1} and argument {} remove m1 and add
		/// nothing.
		/// </summary>
		public virtual void setMethods(Set theMethods)
		{
			// checks access rights and deletion
			if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "setMethods");

			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "setMethods");

			if(_ambiguityEnabled && getAmbiguity("_theMethods") != null)
				throw new AmbiguityException("theMethods", getAmbiguity("_theMethods"));

			// monitors the event of changing an attribute
			if(_monitorEnabled)
				monitor("setMethods", "theMethods", _theMethods);

			if (object.ReferenceEquals(_theMethods, MBase.UndefinedSet)) {
				getMethods();
			}

			if (theMethods == null)
				theMethods = MFactory.newSet();

			Set theMethodsToRemove = _theMethods.Minus(theMethods);

			Iterator iterTheMethodsToRemove = theMethodsToRemove.Iterator();
			for(int i = 0; iterTheMethodsToRemove.hasNext(); i++)
			{
				removeMethod(((IMethod)iterTheMethodsToRemove.next()));
			}

			Set theMethodsToAdd = theMethods.Minus(_theMethods);

			Iterator iterTheMethodsToAdd = theMethodsToAdd.Iterator();
			for(int i = 0; iterTheMethodsToAdd.hasNext(); i++)
			{
				addMethod(((IMethod)iterTheMethodsToAdd.next()));
			}

		}

		/// <summary>
		/// Adds a method, makes this operation its specification, and then passes the addition to
		/// the tool, requesting a tool object first if none exists.
		/// </summary>
		public virtual void addMethod(IMethod method)
		{
			// checks access rights and deletion
			if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "addMethod");

			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "addMethod");

			if(_ambiguityEnabled && getAmbiguity("_theMethods") != null)
				throw new AmbiguityException("theMethods", getAmbiguity("_theMethods"));

			// monitors the event of changing an attribute
			if(_monitorEnabled)
				monitor("addMethod", "theMethods", _theMethods);

			if (vetoChange(_theMethods, method, "theMethods"))
				return;

			if (object.ReferenceEquals(_theMethods, MBase.UndefinedSet)) {
				getMethods();
			}

			// As with call actions, null is inserted into the set, and only the specification
			// update skips it.
			_theMethods.Insert(method);

			// Update the reverse reference
			if (method != null)
				method.setSpecification(this);

			if (_toolObject == null)
				MFactory.createOperationInTool(this);

			if(_toolObject != null)
				MFactory.addMethodInTool(this, method);

		}

		/// <summary>
		/// Clears the method's specification only if it still points to this operation. The check
		/// casts to the concrete MMethod type.
		/// </summary>
		public virtual void removeMethod(IMethod method)
		{
			// checks access rights and deletion
			if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "removeMethod");

			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "removeMethod");

			if(_ambiguityEnabled && getAmbiguity("_theMethods") != null)
				throw new AmbiguityException("theMethods", getAmbiguity("_theMethods"));

			// monitors the event of changing an attribute
			if(_monitorEnabled)
				monitor("removeMethod", "theMethods", _theMethods);

			if (vetoChange(method, _theMethods, "theMethods"))
				return;

			if (object.ReferenceEquals(_theMethods, MBase.UndefinedSet)) {
				getMethods();
			}

			_theMethods.Remove(method);

			// delete the reverse reference
			if(method != null && ((MMethod)method)._specification == this)
				method.setSpecification(null);

			// Same create-then-forward order as in addMethod.
			if (_toolObject == null)
				MFactory.createOperationInTool(this);

			if(_toolObject != null)
				MFactory.removeMethodInTool(this, method);

		}

		/// <summary>
		/// Loads call events the same way, through setOccurrences, so each event returned by the
		/// tool gets this operation as its operation link.
		/// </summary>
		public virtual Set getOccurrences()
		{
			// checks access rights and deletion
			if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "getOccurrences");

			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "getOccurrences");

			if(_ambiguityEnabled && getAmbiguity("_occurrences") != null)
				throw new AmbiguityException("occurrences", getAmbiguity("_occurrences"));

			// monitors the event of getting an attribute
			if(_monitorEnabled)
				monitor("getOccurrences", "occurrences", _occurrences);

			if(!object.ReferenceEquals(_occurrences, MBase.UndefinedSet))
				return _occurrences;

			// Lazy initialization
			_occurrences = MFactory.newSet();

			// Casts to IOperation here as well, fixing the static type used to choose the MFactory
			// overload.
			if(_toolObject != null)
				setOccurrences(MFactory.getOccurrencesFromTool((IOperation)this, _occurrences));

			return _occurrences;
		}

		/// <summary>
		/// Replaces the call events by difference, removals first. Null removes every event, and
		/// members in both sets are left untouched.
		/// </summary>
		public virtual void setOccurrences(Set occurrences)
		{
			// checks access rights and deletion
			if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "setOccurrences");

			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "setOccurrences");

			if(_ambiguityEnabled && getAmbiguity("_occurrences") != null)
				throw new AmbiguityException("occurrences", getAmbiguity("_occurrences"));

			// monitors the event of changing an attribute
			if(_monitorEnabled)
				monitor("setOccurrences", "occurrences", _occurrences);

			if (object.ReferenceEquals(_occurrences, MBase.UndefinedSet)) {
				getOccurrences();
			}

			if (occurrences == null)
				occurrences = MFactory.newSet();

			Set occurrencesToRemove = _occurrences.Minus(occurrences);

			Iterator iterOccurrencesToRemove = occurrencesToRemove.Iterator();
			for(int i = 0; iterOccurrencesToRemove.hasNext(); i++)
			{
				removeOccurrence(((ICallEvent)iterOccurrencesToRemove.next()));
			}

			Set occurrencesToAdd = occurrences.Minus(_occurrences);

			Iterator iterOccurrencesToAdd = occurrencesToAdd.Iterator();
			for(int i = 0; iterOccurrencesToAdd.hasNext(); i++)
			{
				addOccurrence(((ICallEvent)iterOccurrencesToAdd.next()));
			}

		}

		/// <summary>
		/// Adds a call event, sets its operation to this one, and then passes the addition to the
		/// tool, requesting a tool object first if none exists.
		/// </summary>
		public virtual void addOccurrence(ICallEvent occurrence)
		{
			// checks access rights and deletion
			if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "addOccurrence");

			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "addOccurrence");

			if(_ambiguityEnabled && getAmbiguity("_occurrences") != null)
				throw new AmbiguityException("occurrences", getAmbiguity("_occurrences"));

			// monitors the event of changing an attribute
			if(_monitorEnabled)
				monitor("addOccurrence", "occurrences", _occurrences);

			if (vetoChange(_occurrences, occurrence, "occurrences"))
				return;

			if (object.ReferenceEquals(_occurrences, MBase.UndefinedSet)) {
				getOccurrences();
			}

			_occurrences.Insert(occurrence);

			// Update the reverse reference
			if (occurrence != null)
				occurrence.setOperation(this);

			if (_toolObject == null)
				MFactory.createOperationInTool(this);

			if(_toolObject != null)
				MFactory.addOccurrenceInTool((IOperation)this, occurrence);

		}

		/// <summary>
		/// Removes a call event and clears its operation link only if it still points here. The
		/// check casts to MCallEvent.
		/// </summary>
		public virtual void removeOccurrence(ICallEvent occurrence)
		{
			// checks access rights and deletion
			if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "removeOccurrence");

			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "removeOccurrence");

			if(_ambiguityEnabled && getAmbiguity("_occurrences") != null)
				throw new AmbiguityException("occurrences", getAmbiguity("_occurrences"));

			// monitors the event of changing an attribute
			if(_monitorEnabled)
				monitor("removeOccurrence", "occurrences", _occurrences);

			if (vetoChange(occurrence, _occurrences, "occurrences"))
				return;

			if (object.ReferenceEquals(_occurrences, MBase.UndefinedSet)) {
				getOccurrences();
			}

			_occurrences.Remove(occurrence);

			// delete the reverse reference
			if(occurrence != null && ((MCallEvent)occurrence)._operation == this)
				occurrence.setOperation(null);

			// Same create-then-forward order as in addOccurrence.
			if (_toolObject == null)
				MFactory.createOperationInTool(this);

			if(_toolObject != null)
				MFactory.removeOccurrenceInTool((IOperation)this, occurrence);

		}

	}
}
