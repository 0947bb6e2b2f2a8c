/*
 * Holds a tagged value's tag text, value text and link to a stereotype, each starting at an MBase
 * sentinel and loaded from the tool object on first read. The string getters default to an empty
 * string when there is no tool object. setValue and setTag only cache the new text. setStereotype
 * also moves this tagged value between stereotypes' required-tag lists and writes the link to the
 * tool, creating the tool-side object when needed. All accessors first run the shared security,
 * deletion, ambiguity and monitor checks.
 */
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

namespace UML13
{
	[JavaInterfaces("1;UML13/ITaggedValue;")]
	public class MTaggedValue: MElement, ITaggedValue
	{
		public string _value;
		public string _tag;
		public IStereotype _stereotype;
		
		/// <summary>
		/// The tag doubles as the name passed to the base. Tag and value are stored directly and
		/// count as loaded, while the stereotype stays undefined until read.
		/// </summary>
		public MTaggedValue(string tag, string value) : base(tag)
		{
			_value = MBase.UndefinedString;
			_tag = MBase.UndefinedString;
			_stereotype = (UML13.IStereotype) MBase.UndefinedStereotype;
			_tag = tag;
			_value = value;
		}
		
		public MTaggedValue(object toolObject) : base(toolObject)
		{
			_value = MBase.UndefinedString;
			_tag = MBase.UndefinedString;
			_stereotype = (UML13.IStereotype) MBase.UndefinedStereotype;
		}
		
		public MTaggedValue()
		{
			_value = MBase.UndefinedString;
			_tag = MBase.UndefinedString;
			_stereotype = (UML13.IStereotype) MBase.UndefinedStereotype;
		}

		public virtual string get_Value () 
		{
			if (UML13.MElement._debugSecurityEnabled) 
			{
				if (!UML13.MBase._winSecurityMgr.getIsAccessible()) 
				{
					throw new WinSecurityException(this.GetType().FullName, "get_Value");
				}
			}
			if (_isDeleted) 
			{
				throw new WinDeletionException(this.GetType().FullName, "get_Value");
			}
			if (UML13.MElement._ambiguityEnabled) 
			{
				if (getAmbiguity("_value") != null) 
				{
					throw new AmbiguityException("value", getAmbiguity("_value"));
				}
			}
			if (UML13.MElement._monitorEnabled) 
			{
				monitor("get_Value", "value", _value);
			}
			
			// The casts to object force a reference comparison with the sentinel. Because string
			// == in C# compares contents, a different string with the same text as the sentinel
			// still counts as loaded.
			if ((object) _value != (object) MBase.UndefinedString) 
			{
				return _value;
			}
			// Without a tool object the value stays an empty string. With one, that empty string
			// is passed to get_ValueFromTool as the current value.
			_value = MFactory.newString(MFactory.newString(""));
			if (_toolObject != null) 
			{
				_value = MFactory.newString(MFactory.get_ValueFromTool((UML13.ITaggedValue) this, _value));
			}
			return _value;
		}

		public virtual void setValue (string value) 
		{
			if (UML13.MElement._debugSecurityEnabled) 
			{
				if (!UML13.MBase._winSecurityMgr.getIsAccessible()) 
				{
					throw new WinSecurityException(this.GetType().FullName, "setValue");
				}
			}
			if (_isDeleted) 
			{
				throw new WinDeletionException(this.GetType().FullName, "setValue");
			}
			if (UML13.MElement._ambiguityEnabled) 
			{
				if (getAmbiguity("_value") != null) 
				{
					throw new AmbiguityException("value", getAmbiguity("_value"));
				}
			}
			if (UML13.MElement._monitorEnabled) 
			{
				monitor("setValue", "value", _value);
			}
			
			
			// Reading first replaces the sentinel with the real text, so vetoChange sees the
			// current value.
			if ((object) _value == (object) MBase.UndefinedString) 
			{
				get_Value();
			}
			
			if (vetoChange((object) _value, (object) value, "value")) 
			{
				return ;
			}
			
			_value = MFactory.newString(value);
		}

		public virtual string getTag () 
		{
			if (UML13.MElement._debugSecurityEnabled) 
			{
				if (!UML13.MBase._winSecurityMgr.getIsAccessible()) 
				{
					throw new WinSecurityException(this.GetType().FullName, "getTag");
				}
			}
			if (_isDeleted) 
			{
				throw new WinDeletionException(this.GetType().FullName, "getTag");
			}
			if (UML13.MElement._ambiguityEnabled) 
			{
				if (getAmbiguity("_tag") != null) 
				{
					throw new AmbiguityException("tag", getAmbiguity("_tag"));
				}
			}
			if (UML13.MElement._monitorEnabled) 
			{
				monitor("getTag", "tag", _tag);
			}
			
			if ((object) _tag != (object) MBase.UndefinedString) 
			{
				return _tag;
			}
			_tag = MFactory.newString(MFactory.newString(""));
			if (_toolObject != null) 
			{
				_tag = MFactory.newString(MFactory.getTagFromTool(this, _tag));
			}
			return _tag;
		}

		public virtual void setTag (string tag) 
		{
			if (UML13.MElement._debugSecurityEnabled) 
			{
				if (!UML13.MBase._winSecurityMgr.getIsAccessible()) 
				{
					throw new WinSecurityException(this.GetType().FullName, "setTag");
				}
			}
			if (_isDeleted) 
			{
				throw new WinDeletionException(this.GetType().FullName, "setTag");
			}
			if (UML13.MElement._ambiguityEnabled) 
			{
				if (getAmbiguity("_tag") != null) 
				{
					throw new AmbiguityException("tag", getAmbiguity("_tag"));
				}
			}
			if (UML13.MElement._monitorEnabled) 
			{
				monitor("setTag", "tag", _tag);
			}
			
			
			if ((object) _tag == (object) MBase.UndefinedString) 
			{
				getTag();
			}
			
			if (vetoChange((object) _tag, (object) tag, "tag")) 
			{
				return ;
			}
			
			_tag = MFactory.newString(tag);
		}

		public virtual UML13.IStereotype getStereotype () 
		{
			if (UML13.MElement._debugSecurityEnabled) 
			{
				if (!UML13.MBase._winSecurityMgr.getIsAccessible()) 
				{
					throw new WinSecurityException(this.GetType().FullName, "getStereotype");
				}
			}
			if (_isDeleted) 
			{
				throw new WinDeletionException(this.GetType().FullName, "getStereotype");
			}
			if (UML13.MElement._ambiguityEnabled) 
			{
				if (getAmbiguity("_stereotype") != null) 
				{
					throw new AmbiguityException("stereotype", getAmbiguity("_stereotype"));
				}
			}
			if (UML13.MElement._monitorEnabled) 
			{
				monitor("getStereotype", "stereotype", _stereotype);
			}
			
			if (_stereotype != (UML13.IStereotype) MBase.UndefinedStereotype) 
			{
				return _stereotype;
			}
			// Null is stored before setStereotype runs, so that call finds no sentinel, skips its
			// reload and has no old stereotype to detach. The tool's stereotype is then linked as
			// a normal assignment.
			_stereotype = null;
			if (_toolObject != null) 
			{
				setStereotype(MFactory.get_StereotypeFromTool((UML13.ITaggedValue) this, _stereotype));
			}
			return _stereotype;
		}

		public virtual void setStereotype (UML13.IStereotype stereotype) 
		{
			if (UML13.MElement._debugSecurityEnabled) 
			{
				if (!UML13.MBase._winSecurityMgr.getIsAccessible()) 
				{
					throw new WinSecurityException(this.GetType().FullName, "setStereotype");
				}
			}
			if (_isDeleted) 
			{
				throw new WinDeletionException(this.GetType().FullName, "setStereotype");
			}
			if (UML13.MElement._ambiguityEnabled) 
			{
				if (getAmbiguity("_stereotype") != null) 
				{
					throw new AmbiguityException("stereotype", getAmbiguity("_stereotype"));
				}
			}
			if (UML13.MElement._monitorEnabled) 
			{
				monitor("setStereotype", "stereotype", _stereotype);
			}
			
			
			if (vetoChange(_stereotype, stereotype, "stereotype")) 
			{
				return ;
			}
			
			// Here the veto check runs before the current stereotype is loaded, so vetoChange may
			// see the sentinel as the old value.
			if (_stereotype == (UML13.IStereotype) MBase.UndefinedStereotype) 
			{
				getStereotype();
			}
			UML13.IStereotype old = _stereotype;
			_stereotype = stereotype;
			
			// Old and new stereotypes are updated so each one's required-tag list matches this
			// tagged value's link. Passing the current stereotype again removes it and then
			// re-adds it.
			if (old != null) 
			{
				old.removeRequiredTag(this);
			}
			
			if (stereotype != null) 
			{
				stereotype.addRequiredTag(this);
			}
			
			// If there is no tool-side object, one is requested. The stereotype is sent to the
			// tool only if a tool object exists afterwards.
			if (_toolObject == null) 
			{
				MFactory.createTaggedValueInTool(this);
			}
			
			if (_toolObject != null) 
			{
				MFactory.setStereotypeInTool((UML13.ITaggedValue) this, _stereotype);
			}
		}

	} //end of class MTaggedValue
}
