/*
 * Mirrors an element of an external design tool, holding each property in a public field that
 * starts as an MBase "undefined" marker until its getter loads it through MFactory. cache calls
 * every getter, and reset saves a snapshot and puts the fields back to undefined. detectChange
 * then compares the snapshot with freshly loaded values to find what changed in the tool. Every
 * element shares two static indexes: _listOfElements keyed by id and _allElementsByName keyed by
 * simple or qualified name, which updateAllElementsByName keeps current. Setters go through the
 * vetoChange overloads, which either send a message right away or collect changes in _changeList
 * and MBase.listOfAffectedElements.
 */
using System;
using ValdeLor.Collections;
using System.Drawing;
namespace UML13
{
	/// <summary>
	/// Public instance fields whose names start with an underscore are paired by reflection with
	/// parameterless getters of the same name, such as _name with getName. cache, reset and
	/// detectChange depend on that pairing, so renaming a field or its getter silently takes it out
	/// of them.
	/// </summary>
	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IElement;")]
	public class MElement : IElement
	{
		/// <summary>
		/// When true, getName and setName throw AmbiguityException if addAmbiguity has recorded
		/// something under "_name".
		/// </summary>
		public static bool _ambiguityEnabled = false;
		/// <summary>
		/// Maps field names to ambiguity objects for this element only; every constructor creates a
		/// new table.
		/// </summary>
		public java.util.Hashtable _ambiguitiesHashtable;
		/// <summary>
		/// When true, getters call monitor, which inserts into _elementsVisited; this class assigns
		/// that sequence only in resetMonitor, so resetMonitor has to run before monitoring is
		/// switched on.
		/// </summary>
		public static bool _monitorEnabled = false;
		public static Sequence _elementsVisited;
		/// <summary>
		/// Holds the MBase.UndefinedString instance until getName loads it; the checks compare by
		/// reference, so only that exact instance means undefined, not an equal string.
		/// </summary>
		public String _name;
		/// <summary>
		/// Stays MBase.UndefinedSet until getTaggedValues builds the set, and goes back to it
		/// whenever the set must be read again from the tool.
		/// </summary>
		public Set _taggedValues;
		public String _qualifiedName;
		/// <summary>
		/// Undefined until getID, setID or setDesignToolObject assigns it; reset deliberately skips
		/// it so the element's key in _listOfElements stays valid.
		/// </summary>
		public String _id;
		/// <summary>
		/// Set only by dispose; once true, most accessors throw WinDeletionException.
		/// </summary>
		public bool _isDeleted;
		/// <summary>
		/// Copied from _batchChangeNotification each time vetoNew runs.
		/// </summary>
		public bool _isNew;
		/// <summary>
		/// Null for elements that exist only on this side; for those, reset and detectChange return
		/// at once and getID makes a local id.
		/// </summary>
		public Object _toolObject;

		/// <summary>
		/// Dispatches on runtime type: an element resets itself, a collection recurses into each
		/// member (so nested collections work), and anything else, null included, is ignored.
		/// </summary>
		public static void reset(Object o)
		{
			if (o is IElement)
				((IElement)o).reset();
			else if (o is Collection)
			{
				Iterator e = ((Collection)o).Iterator();
				for (int i = 0; e.hasNext(); i++)
					reset((Object)e.next());
			}
		}
		/// <summary>
		/// Same dispatch as reset(Object), calling cache on each element found.
		/// </summary>
		public static void cache(Object o)
		{
			if (o is IElement)
				((IElement)o).cache();
			else if (o is Collection)
			{
				Iterator e = ((Collection)o).Iterator();
				for (int i = 0; e.hasNext(); i++)
					cache((Object)e.next());
			}
		}
		/// <summary>
		/// A single element is cached without touching the dialog; for a collection the dialog's
		/// task size is its member count and it steps once after each member. Nested collections go
		/// through cache(Object), so their inner members add no progress steps.
		/// </summary>
		public static void cache(WinWaitingDlg dlg, Object o)
		{
			if (o is IElement)
				((IElement)o).cache();
			else if (o is Collection)
			{
				dlg.setTaskSize(((Collection)o).Size());
				Iterator e = ((Collection)o).Iterator();
				for (int i = 0; e.hasNext(); i++, dlg.stepTask())
					cache((Object)e.next());
			}
		}
		/// <summary>
		/// Loads every field from the design tool, through its getter.
		/// </summary>
		public virtual void cache()
		{
			// GetType gives the runtime type, so subclass fields are included; each getter is
			// called only for its side effect of filling its field, and getters return early for
			// fields that are already defined.
			foreach (System.Reflection.FieldInfo field in GetType().GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
				if (getGetter(field) != null)
					getGetter(field).Invoke(this, null);
		}
		/// <summary>
		/// Makes every field undefined, so that its getter reads it again from the design tool.
		/// </summary>
		public virtual void reset()
		{
			// With no tool object there is nothing to re-read, so values are left alone and no
			// snapshot is made.
			if (this._toolObject == null)
				return;
			// detectChange reads this snapshot by the same index, so both calls must see the
			// fields in the same order.
			System.Reflection.FieldInfo[] fields = GetType().GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
			_valuesBeforeReset = new Object[fields.Length];
			for (int i = 0; i < fields.Length; i++)
				_valuesBeforeReset[i] = fields[i].GetValue(this);
			// Takes the element out of the name index under both names before they become
			// undefined; getName adds it back under whatever name it loads.
			updateAllElementsByName(this._name, null);
			updateAllElementsByName(this._qualifiedName, null);
			// A field is cleared only if it has a getter, is not _id, and MBase.getUndefined
			// yields a marker for its type; other fields keep their values.
			foreach (System.Reflection.FieldInfo field in fields)
				if (getGetter(field) != null && field.Name != "_id" && MBase.getUndefined(field.FieldType) != null)
					field.SetValue(this, MBase.getUndefined(field.FieldType));
		}
		/// <summary>
		/// Snapshot written by reset and consumed by detectChange; null means no reset has happened
		/// since the last detection.
		/// </summary>
		private Object[] _valuesBeforeReset;
		/// <summary>
		/// Notes in the change list the fields that the design tool changed since the last reset (or reads the element again).
		/// </summary>
		public virtual void detectChange()
		{
			// Elements not backed by the tool have no tool state to compare against.
			if (this._toolObject == null)
				return;
			// With no snapshot, cache fills the fields, reset saves them and clears them, and the
			// second cache loads them again, so the comparison below sets values from two
			// back-to-back reads side by side.
			if (_valuesBeforeReset == null)
			{
				cache();
				reset();
				cache();
			}
			System.Reflection.FieldInfo[] fields = GetType().GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
			// Fields without a getter, and fields that were still undefined before the reset, are
			// skipped. A field whose new value isSame as the old one gets the old object back, so
			// existing references stay valid. Otherwise its name without the underscore goes into
			// the change list once; for example a changed _name adds "[name]".
			for (int i = 0; i < fields.Length; i++)
				if (getGetter(fields[i]) == null || _valuesBeforeReset[i] == MBase.getUndefined(fields[i].FieldType))
					continue;
				else if (isSame(_valuesBeforeReset[i], fields[i].GetValue(this)))
					fields[i].SetValue(this, _valuesBeforeReset[i]);
				else if (this._changeList.IndexOf("[" + fields[i].Name.Substring(1) + "]") < 0)
					this._changeList = this._changeList + "[" + fields[i].Name.Substring(1) + "]";
			// Clearing the snapshot means the next call with no reset before it repeats the
			// cache-reset-cache sequence.
			_valuesBeforeReset = null;
			// Any non-empty change list, including entries left by earlier vetoChange calls, puts
			// the element into the affected list once.
			if (this._changeList.Length > 0 && !MBase.listOfAffectedElements.Contains((Object)this))
				MBase.listOfAffectedElements.Insert((Object)this);
		}
		// the same in the design tool: equal, the same elements, or elements made anew for what has no object in the tool
		private static bool isSame(Object a, Object b)
		{
			// Object.Equals also covers the case where both values are null.
			if (Object.Equals(a, b))
				return true;
			// Elements with tool objects have to be equal or identical, which the check above
			// already handles. Two tool-less elements also count as the same if they share runtime
			// type and name.
			if (a is MElement && b is MElement)
				return ((MElement)a)._toolObject == null && ((MElement)b)._toolObject == null && a.GetType() == b.GetType() && Object.Equals(((MElement)a).getName(), ((MElement)b).getName());
			// The comparison is by size and containment, not one-to-one: with a=[p,p] and b=[p,q],
			// both members of a find p in b, so the result is true.
			if (!(a is Collection) || !(b is Collection) || ((Collection)a).Size() != ((Collection)b).Size())
				return false;
			foreach (Object x in (Collection)a)
			{
				bool found = false;
				foreach (Object y in (Collection)b)
					found = found || isSame(x, y);
				if (!found)
					return false;
			}
			return true;
		}
		/// <summary>
		/// Static cache from FieldInfo to getter, shared by all instances; null is stored too, so
		/// fields without a getter are also looked up only once.
		/// </summary>
		private static System.Collections.Hashtable _getters = new System.Collections.Hashtable();
		private System.Reflection.MethodInfo getGetter(System.Reflection.FieldInfo field)
		{
			// Only fields starting with "_" get a getter. The rest of the name is prefixed with
			// "get" and matched case-insensitively against public parameterless instance methods,
			// so "_qualifiedName" finds getQualifiedName.
			if (!_getters.ContainsKey(field))
				_getters[field] = field.Name.StartsWith("_") ? GetType().GetMethod("get" + field.Name.Substring(1), System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, Type.EmptyTypes, null) : null;
			return (System.Reflection.MethodInfo)_getters[field];
		}
		/// <summary>
		/// Every field starts undefined and the element has no tool object, so the first getter
		/// call decides where each value comes from.
		/// </summary>
		public MElement() 
		{
			_ambiguitiesHashtable = new java.util.Hashtable();
			_name = MBase.UndefinedString;
			_taggedValues = MBase.UndefinedSet;
			_qualifiedName = MBase.UndefinedString;
			_id = MBase.UndefinedString;
			_isDeleted = false;
			_isNew = false;
			_toolObject = null;

			_polluted = false;
			_changeList = "";

			errorLocation = "";
		}
		/// <summary>
		/// The name is set directly, so getName returns it with no tool lookup; the element is not
		/// yet in the name index.
		/// </summary>
		public MElement(String name) 
		{
			_ambiguitiesHashtable = new java.util.Hashtable();
			_name = name;
			_taggedValues = MBase.UndefinedSet;
			_qualifiedName = MBase.UndefinedString;
			_id = MBase.UndefinedString;
			_isDeleted = false;
			_isNew = false;
			_toolObject = null;

			_polluted = false;
			_changeList = "";

			errorLocation = "";
		}
		/// <summary>
		/// Only stores the tool object; unlike setDesignToolObject, the id is not fetched and
		/// vetoNew does not run until getID is called.
		/// </summary>
		public MElement(Object toolObject) 
		{
			_ambiguitiesHashtable = new java.util.Hashtable();
			_name = MBase.UndefinedString;
			_taggedValues = MBase.UndefinedSet;
			_qualifiedName = MBase.UndefinedString;
			_id = MBase.UndefinedString;
			_isDeleted = false;
			_isNew = false;
			_toolObject = null;

			_polluted = false;
			_changeList = "";

			errorLocation = "";
		
			_toolObject = toolObject;
		}
		public static bool _initializing = false;
		public static bool _isRose = false;
		public static bool _isMatlab = false;
		/// <summary>
		/// Used for model-wide removal in dispose, for the deleted check in setName and for message
		/// codes, so it must be assigned before those run.
		/// </summary>
		public static MBase _mbase;
		/// <summary>
		/// When true, veto methods report creations, deletions and changes, either as immediate
		/// messages or as entries in the change list.
		/// </summary>
		public static bool _changeNotification = false;
		public static bool _caching = false;
		/// <summary>
		/// Unlike _debugSecurityEnabled, this flag is not read anywhere in this class.
		/// </summary>
		public static bool _securityEnabled = false;
		/// <summary>
		/// When true, most accessors ask MBase._winSecurityMgr and throw WinSecurityException if
		/// access is denied.
		/// </summary>
		public static bool _debugSecurityEnabled = false;
		public static bool _automaticReCachingEnabled = false;
		public static bool _writeChangeNotificationsToLog = false;
		public static bool _animation = false;
		/// <summary>
		/// The order matters: vetoDelete may call getID and send a message, and getID can call
		/// getUMLType, which throws once _isDeleted is set. So the flag is raised last, after the
		/// element leaves the id and name indexes, resets its fields and is removed from _mbase.
		/// </summary>
		public virtual void dispose()
		{
			if (_debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "dispose");
			if (_isDeleted)
				return;
			if (vetoDelete())
				return;
			_listOfElements.remove((Object)this._id);
			updateAllElementsByName(this._name, null);
			updateAllElementsByName(this._qualifiedName, null);
			((IElement)this).reset();
			MElement _mel = this;
			_mel.removeBaseReference();
			this._isDeleted = true;
		}
		public virtual String getQualifiedName()
		{
			// Passes the field's name as text and the current value to monitor.
			if (_monitorEnabled)
				monitor("getQualifiedName", "qualifiedName", this._qualifiedName);
			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "getQualifiedName");
			// A null or empty qualified name falls back to the type name; for example an element
			// of class UML13.MClass returns "MClass".
			if (this._qualifiedName == null || this._qualifiedName.Length == 0)
				return this.getUMLType();
			else
				return this._qualifiedName;
		}
		public virtual void setQualifiedName(String qualifiedName)
		{
			if (_monitorEnabled)
				monitor("setQualifiedName", "qualifiedName", this._qualifiedName);
			if (_debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "setQualifiedName");
			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "setQualifiedName");
			// Turning the undefined marker into null makes vetoChange see a missing old value, and
			// updateAllElementsByName then skips removing an old key.
			if ((Object)this._qualifiedName == (Object)MBase.UndefinedString)
				this._qualifiedName = null;
			if (vetoChange((Object)this._qualifiedName, (Object)qualifiedName, "qualifiedName"))
				return;
			// The qualified name goes into the same index as simple names, so
			// findModelElementByName can match either.
			updateAllElementsByName(this._qualifiedName, qualifiedName);
			this._qualifiedName = qualifiedName;
			if (this._toolObject != null)
				MFactory.setQualifiedNameInTool(this, _qualifiedName);
		}
		/// <summary>
		/// Lazily assigns an id: from the tool when backed by one, otherwise "counter-type", so
		/// counter 7 on an MClass gives "7-MClass" and leaves the counter at 8. An empty id is not
		/// registered. vetoNew runs when the id is first made, and its own getID call returns early
		/// because _id is already defined by then.
		/// </summary>
		public virtual String getID()
		{
			if (_monitorEnabled)
				monitor("getID", "id", this._id);
			if ((Object)this._id != (Object)MBase.UndefinedString)
				return this._id;
			if (this._toolObject != null)
				this._id = MFactory.getIDFromTool(this, _id);
			else
				this._id = "" + _idCounter++ + "-" + getUMLType();
			if (!this._id.Equals(""))
				_listOfElements.put((Object)this._id, (Object)this);
			vetoNew();
			return this._id;
		}
		/// <summary>
		/// The old key is removed before the new one is added, so the element is never indexed
		/// under both ids. If vetoChange reports no change, the tables stay as they were.
		/// </summary>
		public virtual void setID(String id)
		{
			if (_monitorEnabled)
				monitor("setID", "id", this._id);
			if (_debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "setID");
			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "setID");
			if ((Object)this._id == (Object)MBase.UndefinedString)
				this._id = null;
			if (vetoChange((Object)this._id, (Object)id, "id"))
				return;
			if (this._id != null)
				_listOfElements.remove((Object)this._id);
			this._id = id;
			_listOfElements.put((Object)this._id, (Object)this);
			if (this._toolObject != null)
				MFactory.setIDInTool(this, _id);
		}
		public virtual Object getDesignToolObject()
		{
			return this._toolObject;
		}
		/// <summary>
		/// A null tool object is ignored. Otherwise the element is re-keyed under the tool's id,
		/// and vetoNew runs only if no id had been assigned before, so an element already announced
		/// is not announced twice. The qualified name and tagged values are marked undefined so
		/// they come from the new tool object.
		/// </summary>
		public virtual void setDesignToolObject(Object toolObject)
		{
			if (toolObject == null)
				return;
			this._toolObject = toolObject;
			bool wasUndefined = ((Object)this._id == (Object)MBase.UndefinedString);
			_listOfElements.remove((Object)this._id);
			this._id = MFactory.getIDFromTool(this, _id);
			if (!this._id.Equals(""))
				_listOfElements.put((Object)this._id, (Object)this);
			if (wasUndefined)
				vetoNew();
			this._qualifiedName = MBase.UndefinedString;
			getQualifiedName();
			this._taggedValues = MBase.UndefinedSet;
		}
		public virtual String getUMLType()
		{
			if (_monitorEnabled)
				monitor("getUMLType", "umlType", "_umlType");
			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "getUMLType");
			// Strips the namespace: "UML13.MClass" gives "MClass", and a name without a period is
			// returned unchanged.
			String strType = this.GetType().FullName;
			int iLastPeriod = strType.LastIndexOf(".");
			if (iLastPeriod >= 0)
				return strType.Substring(iLastPeriod + 1);
			else
				return strType;
		}
		/// <summary>
		/// Compares against the short type name, so "MClass" matches and "UML13.MClass" does not.
		/// </summary>
		public virtual bool getIsUMLType(String strType)
		{
			if (_debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "setUMLType");
			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "getIsUMLType");
			return this.getUMLType().Equals(strType);
		}
		/// <summary>
		/// Builds the set once and caches it. It is filled from the tool's "TaggedValues"
		/// properties only when the tool object is the tool's element type; otherwise the empty set
		/// stays cached.
		/// </summary>
		public virtual Set getTaggedValues()
		{
			if (_debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "getTaggedValues");
			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "getTaggedValues");
			if (this._taggedValues != MBase.UndefinedSet)
				return this._taggedValues;
			this._taggedValues = MFactory.newSet();
			if (this._toolObject != null)
				if (this._toolObject is RationalRose.IRoseElement)
				{
					RationalRose.IRosePropertyCollection roseProps = ((RationalRose.IRoseElement)this._toolObject).GetToolProperties("TaggedValues");
					// The tool's property collection is read by indexes 1 through Count inclusive.
					for (short loop = 1; loop <= roseProps.Count; loop++)
					{
						String strTag = ((RationalRose.IRoseProperty)roseProps.GetAt(loop)).Name;
						this._taggedValues.Insert(MFactory.newTaggedValue(strTag, ((RationalRose.IRoseElement)this._toolObject).GetPropertyValue("TaggedValues", strTag)));
					}
				}
				else
					return this._taggedValues;
			return this._taggedValues;
		}
		/// <summary>
		/// The value is read from the tool, not from the cached tagged-value object. Null comes
		/// back when the tool object is not the tool's element type (checked on the first
		/// iteration), when no tag matches, or when the set is empty.
		/// </summary>
		public virtual String getTaggedValue(String tag)
		{
			if (_debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "getTaggedValue");
			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "getTaggedValue");
			if (this._taggedValues == MBase.UndefinedSet)
				getTaggedValues();
			Iterator iter = ((Collection)((Collection)getTaggedValues()).ToSequence()).Iterator();
			for (int i = 0; iter.hasNext(); i++)
				if (_toolObject is RationalRose.IRoseElement)
				{
					ITaggedValue current = (ITaggedValue)iter.next();
					if (current.getTag().Equals(tag))
						return ((RationalRose.IRoseElement)this._toolObject).GetPropertyValue("TaggedValues", tag);
				}
				else
					return null;
			return null;
		}
		/// <summary>
		/// Only the first cached entry with a matching tag is changed, and an unknown tag changes
		/// nothing. For tool elements, a non-null value overrides the property in the tool; null
		/// makes it inherit again, and the cached value is then refreshed from the tool.
		/// </summary>
		public virtual void setTaggedValue(String tag, String value)
		{
			if (_debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "setTaggedValue");
			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "setTaggedValue");
			if (this._taggedValues == MBase.UndefinedSet)
				getTaggedValues();
			Iterator iter = ((Collection)this._taggedValues).Iterator();
			for (int i = 0; iter.hasNext(); i++)
			{
				ITaggedValue current = (ITaggedValue)iter.next();
				if (current.getTag().Equals(tag))
				{
					current.setValue(value);
					if (this._toolObject != null && this._toolObject is RationalRose.IRoseElement)
						if (value != null)
							((RationalRose.IRoseElement)this._toolObject).OverrideProperty("TaggedValues", tag, value);
						else
						{
							((RationalRose.IRoseElement)this._toolObject).InheritProperty("TaggedValues", tag);
							current.setValue(((RationalRose.IRoseElement)this._toolObject).GetPropertyValue("TaggedValues", tag));
						}
					break;
				}
			}
		}
		/// <summary>
		/// After the set is loaded, any element with a tool object ends in a ComFailException
		/// carrying the code shown.
		/// </summary>
		public virtual void addTaggedValue(String tag, String value)
		{
			if (_debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "addTaggedValue");
			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "addTaggedValue");
			if (this._taggedValues == MBase.UndefinedSet)
				getTaggedValues();
			if (this._toolObject != null)
				throw new com.ms.com.ComFailException(unchecked((int)0x800401E3));
		}
		/// <summary>
		/// Deletes the tag's default property definition for this element's property class in the
		/// tool model, then marks the set undefined so the next read rebuilds it.
		/// </summary>
		public virtual void removeTaggedValue(String tag)
		{
			if (_debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "removeTaggedValue");
			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "removeTaggedValue");
			if (this._taggedValues == MBase.UndefinedSet)
				getTaggedValues();
			if (this._toolObject != null && this._toolObject is RationalRose.IRoseElement)
			{
				((RationalRose.IRoseDefaultModelProperties)((RationalRose.IRoseModel)((RationalRose.IRoseElement)this._toolObject).Model).DefaultProperties).DeleteDefaultProperty(((RationalRose.IRoseElement)this._toolObject).GetPropertyClassName(), "TaggedValues", "default", tag);
				this._taggedValues = MBase.UndefinedSet;
			}
		}
		/// <summary>
		/// XOR with true negates the tool's answer: an overridden tag gives true^true = false, and
		/// a tag still at its default gives true. A missing tag, or a tool object of another type,
		/// gives false.
		/// </summary>
		public virtual bool getIsDefaultValue(String tag)
		{
			bool defaultFlag = true;
			if (_debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "getIsDefaultValue");
			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "getIsDefaultValue");
			if (this._taggedValues == MBase.UndefinedSet)
				getTaggedValues();
			Iterator iter = ((Collection)this._taggedValues).Iterator();
			for (int i = 0; iter.hasNext(); i++)
				if (_toolObject is RationalRose.IRoseElement)
				{
					ITaggedValue current = (ITaggedValue)iter.next();
					if (current.getTag().Equals(tag))
						return ((RationalRose.IRoseElement)this._toolObject).IsOverriddenProperty("TaggedValues", tag) ^ defaultFlag;
				}
				else
					return false;
			return false;
		}
		/// <summary>
		/// Model elements show their simple name, which may load it from the tool; other elements
		/// show their qualified name.
		/// </summary>
		public override String ToString()
		{
			if (this is MModelElement)
				return ((MModelElement)this).getName();
			else
				return getQualifiedName();
		}
		/// <summary>
		/// Despite the variable's name, the enumeration yields the registered elements, not ids.
		/// Only elements that have received a non-empty id appear, and each call returns a new set.
		/// </summary>
		public virtual Set getAllElements()
		{
			if (_debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "getAllElements");
			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "getAllElements");
			Set dummy = MFactory.newSet();
			java.util.Enumeration keys = _listOfElements.elements();
			for (int i = 0; keys.hasMoreElements(); i++)
				dummy.Insert(keys.nextElement());
			return dummy;
		}
		public virtual bool getIsDeleted()
		{
			if (_monitorEnabled)
				monitor("setIsDeleted", "isDeleted", "_isDeleted");
			if (_debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "getIsDeleted");
			return this._isDeleted;
		}
		/// <summary>
		/// These methods hand the element to WinBase. Those taking IModelElement cast first, so
		/// they throw InvalidCastException for elements that do not implement that interface.
		/// </summary>
		public virtual bool roseUpload()
		{
			return WinBase.upload(this);
		}
		public virtual bool roseDelete()
		{
			return WinBase.delete(this);
		}
		public virtual bool roseOpenCustomSpecification()
		{
			return WinBase.openCustomSpecification((IModelElement)this);
		}
		public virtual bool roseOpenSpecification()
		{
			return WinBase.openSpecification((IModelElement)this);
		}
		public virtual void roseSelectElement()
		{
			WinBase.selectElement((IModelElement)this);
		}
		public virtual bool roseHighlightElement()
		{
			return WinBase.highlightElement((IModelElement)this);
		}
		public virtual bool roseSetElementColor(IColor color)
		{
			return WinBase.setElementColor((IModelElement)this, color);
		}
		public virtual bool roseSetElementDefaultColor()
		{
			return WinBase.setElementDefaultColor((IModelElement)this);
		}
		/// <summary>
		/// Each interface is tested on its own rather than with else-if, so an element that matches
		/// several, such as a class that is also a classifier, is removed from every matching list
		/// in _mbase.
		/// </summary>
		private void removeBaseReference()
		{
			if (this is IClass)
				_mbase.removeClass((IClass)this);
			if (this is IPackage)
				_mbase.removePackage((IPackage)this);
			if (this is IClassifier)
				_mbase.removeClassifier((IClassifier)this);
			if (this is IInstance)
				_mbase.removeInstance((IInstance)this);
			if (this is IRelationship)
				_mbase.removeRelationship((IRelationship)this);
			if (this is IStateMachine)
				_mbase.removeStateMachine((IStateMachine)this);
			if (this is IActivityGraph)
				_mbase.removeActivityGraph((IActivityGraph)this);
			if (this is ICollaboration)
				_mbase.removeCollaboration((ICollaboration)this);
			if (this is IInteraction)
				_mbase.removeInteraction((IInteraction)this);
		}
		/// <summary>
		/// Gets name of the model element.
		/// This name of element as defined immediately at a level in the element hierarchy (non-qualified name).
		/// </summary>
		public virtual String getName()
		{
			if (_monitorEnabled)
				monitor("getName", "name", this._name);
			// An ambiguity recorded for the field wins over any cached or tool value.
			if (_ambiguityEnabled && getAmbiguity("_name") != null)
				throw new AmbiguityException("name", getAmbiguity("_name"));
			// Loading starts from an empty string, so an element with no tool object, or a deleted
			// one, ends up with a defined empty name and is not looked up again. A tool-backed
			// element fetches its name and is added to the name index under it.
			if ((Object)this._name != (Object)MBase.UndefinedString)
				return this._name;
			this._name = MFactory.newString(MFactory.newString(""));
			if (this._toolObject != null && !this._isDeleted)
			{
				this._name = MFactory.getNameFromTool((IModelElement)this, this._name);
				updateAllElementsByName(null, _name);
			}
			return _name;
		}
		/// <summary>
		/// Sets name of the model element.
		/// This name of element as defined immediately at a level in the element hierarchy (non-qualified name).
		/// </summary>
		/// <param name="name"> String representing the new name. </param>
		public virtual void setName(String name)
		{
			if (_monitorEnabled)
				monitor("setName", "name", this._name);
			if (_debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "setName");
			// This checks the deletion flag of the shared _mbase, not of this element, so _mbase
			// must be assigned before any name is set.
			if (_mbase._isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "setName");
			if (_ambiguityEnabled && getAmbiguity("_name") != null)
				throw new AmbiguityException("name", getAmbiguity("_name"));
			if (_isDeleted)
				throw new WinDeletionException(this.GetType().FullName, "setName");
			// The current name is loaded first, so vetoChange compares against the real value and
			// the index entry under the old name is removed.
			if ((Object)this._name == (Object)MBase.UndefinedString)
				getName();
			if (vetoChange((Object)this._name, (Object)name, "name"))
				return;
			updateAllElementsByName(this._name, name);
			this._name = name;
		}
		public virtual Set findModelElementByName(String name)
		{
			// This security check runs whether or not _debugSecurityEnabled is set.
			if (!MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "findModelElementByName");
			// The set stored in the index is returned itself, so a caller that changes it changes
			// the index; an unknown name gets a new empty set.
			Set s = (Set)_allElementsByName.get((Object)name);
			if (s == null)
				s = new Set();
			return s;
		}
		public virtual IElement findByQualifiedName(String name)
		{
			if (!MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(this.GetType().FullName, "findModelElementByName");
			// Only the part after the last "::" is used to find candidates, so "A::B::C" searches
			// under "C". Each candidate's full qualified name is then compared with the whole
			// input, and the first match is returned, or null if none matches.
			int iPosOfColons = name.LastIndexOf("::");
			String strSimpleName = name;
			if (iPosOfColons >= 0)
				strSimpleName = name.Substring(iPosOfColons + 2, name.Length - (iPosOfColons + 2));
			Iterator iter = ((Collection)findModelElementByName(strSimpleName)).Iterator();
			while (iter.hasNext())
			{
				IElement current = (IElement)iter.next();
				if (current.getQualifiedName().Equals(name))
					return current;
			}
			return null;
		}
		/// <summary>
		/// Moves this element from the set under oldName to the set under newName, creating the new
		/// set when needed. A null on either side skips that half, so this can add only, remove
		/// only, or move. An emptied set stays in the table.
		/// </summary>
		public virtual void updateAllElementsByName(String oldName, String newName)
		{
			if (oldName != null)
			{
				Set oldElem = (Set)_allElementsByName.get((Object)oldName);
				if (oldElem != null)
					oldElem.Remove((Object)this);
			}
			if (newName != null)
			{
				Set newElem = (Set)_allElementsByName.get((Object)newName);
				if (newElem == null)
				{
					newElem = new Set();
					_allElementsByName.put((Object)newName, (Object)newElem);
				}
				newElem.Insert((Object)this);
			}
		}
		/// <summary>
		/// Shared by all elements and increased once for each locally made id.
		/// </summary>
		public static int _idCounter = 0;
		public static int _hashTableSize = 0;
		/// <summary>
		/// Maps each id to its element. This class never creates the table, so it has to exist
		/// before any element registers an id.
		/// </summary>
		public static java.util.Hashtable _listOfElements;
		/// <summary>
		/// Maps a simple or qualified name to the Set of elements registered under it; like
		/// _listOfElements, it has to be created before use.
		/// </summary>
		public static java.util.Hashtable _allElementsByName;
		public static java.util.Vector _listOfStaticElements;
		/*
		* Error code definitions ************************************
		*/
		[com.ms.vjsharp.cor.JavaFlags(12)]
		public static int ERR_CACHE() { return 1; }
		[com.ms.vjsharp.cor.JavaFlags(12)]
		public static int ERR_RESET() { return 2; }
		[com.ms.vjsharp.cor.JavaFlags(12)]
		public static int ERR_DETECT_CHANGE() { return 3; }
		[com.ms.vjsharp.cor.JavaFlags(12)]
		public static int ERR_MINIMAL_CACHE() { return 4; }
		[com.ms.vjsharp.cor.JavaFlags(12)]
		public static int ERR_RESET_ALL() { return 5; }
		[com.ms.vjsharp.cor.JavaFlags(12)]
		public static int ERR_LOG_FILE_OPENING() { return 6; }
		[com.ms.vjsharp.cor.JavaFlags(12)]
		public static int ERR_LOG_FILE_WRITING() { return 7; }
		[com.ms.vjsharp.cor.JavaFlags(12)]
		public static int ERR_LOG_FILE_CLOSING() { return 8; }
		[com.ms.vjsharp.cor.JavaFlags(12)]
		public static int ERR_XML_EXPORT() { return 9; }
		[com.ms.vjsharp.cor.JavaFlags(12)]
		public static int ERR_DISPOSE() { return 10; }
		[com.ms.vjsharp.cor.JavaFlags(12)]
		public static int ERR_SHUTDOWN() { return 11; }
		[com.ms.vjsharp.cor.JavaFlags(12)]
		public static int ERR_INTERNAL() { return 12; }
		public static bool _batchChangeNotification = false;
		public static bool _batchCaching = false;
		/// <summary>
		/// Text of the current operation, shown in error messages as "Operation".
		/// </summary>
		public String errorLocation;
		/// <summary>
		/// Static, so once any element reports an error, every later call to error returns silently
		/// until something sets it back to false.
		/// </summary>
		public static bool _errorOccurred = false;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void error(int errorCode, String location, java.lang.Exception exception)
		{
			if (_errorOccurred)
				return;
			// Builds text such as "Element: 7-MClass (MClass) Location: ...; Operation: ...;
			// Exception: ...".
			String errorMsg = "Element: " + this._id + " (" + getUMLType() + ") " + "Location: " + location + "; " + "Operation: " + errorLocation + "; " + "Exception: " + exception.ToString();
			// Codes 1 to 12 are the values returned by ERR_CACHE through ERR_INTERNAL; any other
			// code shows the unknown-error dialog. Each dialog is modal.
			switch (errorCode)
			{
				case 1 :
					new WinMsgBoxDlg("UML13 Caching Warning", errorMsg, exception).ShowDialog();
					break;
				case 2 :
					new WinMsgBoxDlg("UML13 Reset Warning", errorMsg, exception).ShowDialog();
					break;
				case 3 :
					new WinMsgBoxDlg("UML13 Change Detection Warning", errorMsg, exception).ShowDialog();
					break;
				case 4 :
					new WinMsgBoxDlg("UML13 Minimal Caching Warning", errorMsg, exception).ShowDialog();
					break;
				case 5 :
					new WinMsgBoxDlg("UML13 Reset All Warning", errorMsg, exception).ShowDialog();
					break;
				case 6 :
					new WinMsgBoxDlg("UML13 Log File Opening Error", errorMsg, exception).ShowDialog();
					break;
				case 7 :
					new WinMsgBoxDlg("UML13 Log File Writing Error", errorMsg, exception).ShowDialog();
					break;
				case 8 :
					new WinMsgBoxDlg("UML13 Log File Closing Error", errorMsg, exception).ShowDialog();
					break;
				case 9 :
					new WinMsgBoxDlg("UML13 XML Export Error", errorMsg, exception).ShowDialog();
					break;
				case 10 :
					new WinMsgBoxDlg("UML13 Dispose Warning", errorMsg, exception).ShowDialog();
					break;
				case 11 :
					new WinMsgBoxDlg("UML13 Shutdown Error", errorMsg, exception).ShowDialog();
					break;
				case 12 :
					new WinMsgBoxDlg("UML13 Internal Error", errorMsg, exception).ShowDialog();
					break;
				default :
					new WinMsgBoxDlg("UML13 Unknown Error", errorMsg, exception).ShowDialog();
					break;
			}
			// The flag is set only after the dialog closes.
			MElement._errorOccurred = true;
		}
		/// <summary>
		/// Never vetoes. It announces a new element when notifications are on, and in batch mode
		/// lists it as affected; _isNew ends up true only in batch mode.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual bool vetoNew()
		{
			if (_changeNotification)
				MBase._winCommMgr.sendMessage(0, _mbase.MSG_NEW_MODEL_ELEMENT(), this.getID(), this);
			if (_batchChangeNotification && !MBase.listOfAffectedElements.Contains((Object)this))
				MBase.listOfAffectedElements.Insert((Object)this);
			this._isNew = _batchChangeNotification;
			return false;
		}
		/// <summary>
		/// Returns true only for an already-deleted element, which stops dispose; otherwise it
		/// notifies or lists the element and allows the delete.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual bool vetoDelete()
		{
			if (this._isDeleted)
				return true;
			if (_changeNotification)
				MBase._winCommMgr.sendMessage(0, _mbase.MSG_DELETED_MODEL_ELEMENT(), this.getID(), this);
			if (_batchChangeNotification && !MBase.listOfAffectedElements.Contains((Object)this))
				MBase.listOfAffectedElements.Insert((Object)this);
			return false;
		}
		/// <summary>
		/// Returning true means nothing changed, and the calling setter returns without assigning.
		/// In batch mode both the old and the new element are listed as affected. A "namespace"
		/// change makes the qualified name undefined so it gets rebuilt. Each descriptor is added
		/// to the change list once, so two "name" changes still give just "[name]".
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual bool vetoChange(IElement oldElement, IElement newElement, String descriptor)
		{
			if (oldElement == newElement || ((oldElement != null) && oldElement.Equals(newElement)))
				return true;
			if (_batchChangeNotification)
			{
				if ((oldElement != null) && (!MBase.listOfAffectedElements.Contains((Object)oldElement)))
					MBase.listOfAffectedElements.Insert((Object)oldElement);
				if ((newElement != null) && (!MBase.listOfAffectedElements.Contains((Object)newElement)))
					MBase.listOfAffectedElements.Insert((Object)newElement);
			}
			if (descriptor.Equals("namespace"))
				this._qualifiedName = MBase.UndefinedString;
			// A message goes out at once only outside batch mode and for live elements; otherwise
			// the descriptor is recorded, unless batch caching is on.
			if (_changeNotification && !_batchChangeNotification && !this._isDeleted)
				MBase._winCommMgr.sendMessage(0, _mbase.MSG_MODIFIED_MODEL_ELEMENT(), this.getID() + " [" + descriptor + "]", this);
			else if (_changeNotification && !_batchCaching && this._changeList.IndexOf("[" + descriptor + "]") < 0)
				this._changeList = this._changeList + "[" + descriptor + "]";
			return false;
		}
		/// <summary>
		/// In batch mode, the affected elements are those present on exactly one side, not counting
		/// ones already listed: old {a,b} and new {b,c} add a and c. When one side is null, every
		/// member of the other side is added.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual bool vetoChange(Collection oldCollection, Collection newCollection, String descriptor)
		{
			if (oldCollection == newCollection || ((oldCollection != null) && oldCollection.Equals(newCollection)))
				return true;
			if (_batchChangeNotification)
				if ((oldCollection != null) && (newCollection != null))
					MBase.listOfAffectedElements.InsertAll(oldCollection.ToSet().SymmetricDifference(newCollection.ToSet()).Minus(MBase.listOfAffectedElements.ToSet()));
				else if (oldCollection != null)
					MBase.listOfAffectedElements.InsertAll(oldCollection.ToSet().Minus(MBase.listOfAffectedElements.ToSet()));
				else if (newCollection != null)
					MBase.listOfAffectedElements.InsertAll(newCollection.ToSet().Minus(MBase.listOfAffectedElements.ToSet()));
			if (_changeNotification && !_batchChangeNotification && !this._isDeleted)
				MBase._winCommMgr.sendMessage(0, _mbase.MSG_MODIFIED_MODEL_ELEMENT(), this.getID() + " [" + descriptor + "]", this);
			else if (_changeNotification && !_batchCaching && this._changeList.IndexOf("[" + descriptor + "]") < 0)
				this._changeList = this._changeList + "[" + descriptor + "]";
			return false;
		}
		/// <summary>
		/// An element already in the collection means no change. A null collection never vetoes.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual bool vetoChange(Collection collection, IElement addedElement, String descriptor)
		{
			if (collection != null && collection.Contains((Object)addedElement))
				return true;
			if (_batchChangeNotification && addedElement != null && !MBase.listOfAffectedElements.Contains((Object)addedElement))
				MBase.listOfAffectedElements.Insert((Object)addedElement);
			if (_changeNotification && !_batchChangeNotification && !this._isDeleted)
				MBase._winCommMgr.sendMessage(0, _mbase.MSG_MODIFIED_MODEL_ELEMENT(), this.getID() + " [" + descriptor + "]", this);
			else if (_changeNotification && !_batchCaching && this._changeList.IndexOf("[" + descriptor + "]") < 0)
				this._changeList = this._changeList + "[" + descriptor + "]";
			return false;
		}
		/// <summary>
		/// Removing an element that is not in the collection means no change. A null collection
		/// never vetoes.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual bool vetoChange(IElement removedElement, Collection collection, String descriptor)
		{
			if (collection != null && !collection.Contains((Object)removedElement))
				return true;
			if (_batchChangeNotification && removedElement != null && !MBase.listOfAffectedElements.Contains((Object)removedElement))
				MBase.listOfAffectedElements.Insert((Object)removedElement);
			if (_changeNotification && !_batchChangeNotification && !this._isDeleted)
				MBase._winCommMgr.sendMessage(0, _mbase.MSG_MODIFIED_MODEL_ELEMENT(), this.getID() + " [" + descriptor + "]", this);
			else if (_changeNotification && !_batchCaching && this._changeList.IndexOf("[" + descriptor + "]") < 0)
				this._changeList = this._changeList + "[" + descriptor + "]";
			return false;
		}
		/// <summary>
		/// A null boxed old value always counts as a change. These primitive overloads list no
		/// affected elements in batch mode; they only notify or record the descriptor.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual bool vetoChange(java.lang.Boolean oldElement, bool newElement, String descriptor)
		{
			if (oldElement != null && oldElement.booleanValue() == newElement)
				return true;
			if (_changeNotification && !_batchChangeNotification && !this._isDeleted)
				MBase._winCommMgr.sendMessage(0, _mbase.MSG_MODIFIED_MODEL_ELEMENT(), this.getID() + " [" + descriptor + "]", this);
			else if (_changeNotification && !_batchCaching && this._changeList.IndexOf("[" + descriptor + "]") < 0)
				this._changeList = this._changeList + "[" + descriptor + "]";
			return false;
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual bool vetoChange(java.lang.Double oldElement, double newElement, String descriptor)
		{
			if (oldElement != null && oldElement.doubleValue() == newElement)
				return true;
			if (_changeNotification && !_batchChangeNotification && !this._isDeleted)
				MBase._winCommMgr.sendMessage(0, _mbase.MSG_MODIFIED_MODEL_ELEMENT(), this.getID() + " [" + descriptor + "]", this);
			else if (_changeNotification && !_batchCaching && this._changeList.IndexOf("[" + descriptor + "]") < 0)
				this._changeList = this._changeList + "[" + descriptor + "]";
			return false;
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual bool vetoChange(java.lang.Integer oldElement, int newElement, String descriptor)
		{
			if (oldElement != null && oldElement.intValue() == newElement)
				return true;
			if (_changeNotification && !_batchChangeNotification && !this._isDeleted)
				MBase._winCommMgr.sendMessage(0, _mbase.MSG_MODIFIED_MODEL_ELEMENT(), this.getID() + " [" + descriptor + "]", this);
			else if (_changeNotification && !_batchCaching && this._changeList.IndexOf("[" + descriptor + "]") < 0)
				this._changeList = this._changeList + "[" + descriptor + "]";
			return false;
		}
		/// <summary>
		/// Data types compare by reference or Equals, like elements, but nothing is added to the
		/// affected list.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual bool vetoChange(IDataType oldElement, IDataType newElement, String descriptor)
		{
			if (oldElement == newElement || ((oldElement != null) && oldElement.Equals(newElement)))
				return true;
			if (_changeNotification && !_batchChangeNotification && !this._isDeleted)
				MBase._winCommMgr.sendMessage(0, _mbase.MSG_MODIFIED_MODEL_ELEMENT(), this.getID() + " [" + descriptor + "]", this);
			else if (_changeNotification && !_batchCaching && this._changeList.IndexOf("[" + descriptor + "]") < 0)
				this._changeList = this._changeList + "[" + descriptor + "]";
			return false;
		}
		/// <summary>
		/// General fallback for values such as strings: equal or identical values mean no change.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual bool vetoChange(Object oldElement, Object newElement, String descriptor)
		{
			if (oldElement == newElement || ((oldElement != null) && oldElement.Equals(newElement)))
				return true;
			if (_changeNotification && !_batchChangeNotification && !this._isDeleted)
				MBase._winCommMgr.sendMessage(0, _mbase.MSG_MODIFIED_MODEL_ELEMENT(), this.getID() + " [" + descriptor + "]", this);
			else if (_changeNotification && !_batchCaching && this._changeList.IndexOf("[" + descriptor + "]") < 0)
				this._changeList = this._changeList + "[" + descriptor + "]";
			return false;
		}
		/// <summary>
		/// A null field name or a null ambiguity is ignored, so removeAmbiguity is the only way to
		/// clear an entry.
		/// </summary>
		public virtual void addAmbiguity(String fieldName, Object ambiguity)
		{
			if (fieldName == null)
				return;
			if (ambiguity == null)
				return;
			this._ambiguitiesHashtable.put((Object)fieldName, ambiguity);
		}
		public virtual void removeAmbiguity(String fieldName)
		{
			if (fieldName == null)
				return;
			this._ambiguitiesHashtable.remove((Object)fieldName);
		}
		public virtual Object getAmbiguity(String fieldName)
		{
			if (fieldName == null)
				return null;
			return this._ambiguitiesHashtable.get((Object)fieldName);
		}
		/// <summary>
		/// Records the visited element and field in the trace.
		/// </summary>
		public virtual void monitor(String method, String field, Object o)
		{
			// Each call adds two entries in a row, the element and then the field name, so the
			// trace is read in pairs.
			_elementsVisited.Insert((Object)this);
			_elementsVisited.Insert((Object)field);
		}
		/// <summary>
		/// Reset trace.
		/// </summary>
		public static void resetMonitor()
		{
			_elementsVisited = new Sequence();
		}
		public virtual Object getToolObject()
		{
			return this._toolObject;
		}
		public bool _polluted;
		/// <summary>
		/// Holds descriptors as concatenated "[descriptor]" tokens, such as "[name][namespace]".
		/// vetoChange and detectChange add to it, and detectChange uses it to decide whether the
		/// element is affected.
		/// </summary>
		public String _changeList;
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		public virtual Object MemberwiseClone()
		{
			// The base call returns a shallow copy, so the copy shares reference fields such as
			// _ambiguitiesHashtable and _taggedValues with the original.
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
