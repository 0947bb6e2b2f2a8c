using ValdeLor.Collections;
using com.ms.vjsharp.lang;
using static UML13.MBase;

namespace UML13
{
   /// <summary>This abstract (meta)class provides common base for all 
   /// model elements that can be manipulated by clients (users).
   /// The methods of this (meta)class take as arguments or
   /// return as results references to model elements.</summary>
   [com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IPresentationElement;")]
   public class MPresentationElement : MElement, IPresentationElement
   {
      /// <summary>
      /// Holds the MBase.UndefinedString sentinel until the first read. The getter loads from the
      /// tool only while this field is that exact instance.
      /// </summary>
      public string _type;

      /// <summary>
      /// Holds MBase.UndefinedSet until the first read. After that it is a real set, empty when
      /// there are no subjects.
      /// </summary>
      public ValdeLor.Collections.Set _subjects;

      /// <summary>Initializes the pointers in the object created
      /// along with the associated tool construct. Every
      /// subclass must have an analogous constructor.
      /// The subclasses of MPresentationElement may invoke other
      /// constructors, but should also have this basic one.</summary>
      public MPresentationElement(object toolObject): base(toolObject)
      {
		  _type = MBase.UndefinedString;
	      _subjects = MBase.UndefinedSet;
      }
      
      /// <summary>Default constructor of a model element
      /// initializes its features with default (undefined) values.</summary>
      public MPresentationElement()
      {
		  _type = MBase.UndefinedString;
		  _subjects = MBase.UndefinedSet;
      }
/// <summary>The semantic value of a model element.
/// If the element does not have a type then an empty String, ""
/// is returned. If the type is multiple valued then the returned 
/// value is the type of only one of them.</summary>
public virtual string getType()
{
	if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"getType");
	if (_isDeleted) throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"getType");
	if (_ambiguityEnabled && getAmbiguity("_type") != null) throw new AmbiguityException("type", getAmbiguity("_type"));
	if (_monitorEnabled) monitor("getType", "type", _type);
	// The object casts make this a reference comparison. Only the sentinel instance means "not
	// loaded"; a string with the same characters counts as a loaded value.
	if ((object)_type != (object)UndefinedString)
		return _type;
	// Without a tool object the type stays the empty string. Later reads return the cached value,
	// so the tool is asked only once.
	_type = MFactory.newString(MFactory.newString(""));
	if (_toolObject != null) 
		_type = MFactory.newString(MFactory.getTypeFromTool(this, _type));
	return _type;
}

/// <summary>The semantic value of a model element.
/// If the element does not have a type then an empty String, ""
/// is returned. If the type is multiple valued then the returned 
/// value is the type of only one of them.</summary>
public virtual void setType (string type)
{
	if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"setType");
	if (_isDeleted) throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"setType");
	if (_ambiguityEnabled && getAmbiguity("_type") != null) throw new AmbiguityException("type", getAmbiguity("_type"));
	if (_monitorEnabled) monitor("setType", "type", _type);
	// Loading first means vetoChange sees the stored value as the old value, not the sentinel.
	if ((object)_type == (object)UndefinedString)
		getType();
	if (vetoChange(_type, type, "type")) return;
	_type = MFactory.newString(type);
}


/// <summary>The set of model elements represented
/// by this presentation element. There can be any number of
/// presentatin elements for each subject.</summary>
public virtual ValdeLor.Collections.Set getSubjects()
{
	if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"getSubjects");
	if (_isDeleted) throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"getSubjects");
	if (_ambiguityEnabled && getAmbiguity("_subjects") != null) throw new AmbiguityException("subjects", getAmbiguity("_subjects"));
	if (_monitorEnabled) monitor("getSubjects", "subjects", _subjects);
	if (_subjects != UndefinedSet)
		return _subjects;
	// The field must stop being the sentinel before setSubjects runs. setSubjects calls this
	// getter while the field is UndefinedSet, so leaving the sentinel here would recurse.
	_subjects = MFactory.newSet();
	// Loading goes through setSubjects, so each subject from the tool passes through addSubject.
	// There it can be vetoed, is linked back to this element, and is written to the tool again.
	if (_toolObject != null)
		setSubjects(MFactory.getSubjectsFromTool(this, _subjects));

	return _subjects;
}

/// <summary>The set of model elements represented
/// by this presentation element. There can be any number of
/// presentatin elements for each subject.</summary>
public virtual void setSubjects (ValdeLor.Collections.Set subjects)
{
	if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"setSubjects");
	if (_isDeleted) throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"setSubjects");
	if (_ambiguityEnabled && getAmbiguity("_subjects") != null) throw new AmbiguityException("subjects", getAmbiguity("_subjects"));
	if (_monitorEnabled) monitor("setSubjects", "subjects", _subjects);
	if (_subjects == UndefinedSet)
		getSubjects();
	// A null argument counts as the empty set, so every current subject is removed.
	if (subjects == null)
		subjects = MFactory.newSet();

	// Removals run before additions. Each element goes through removeSubject or addSubject, so
	// vetoes, back-links and tool updates apply one element at a time. A vetoed element stays as
	// it was.
	Set removed = _subjects.Minus(subjects);
	ValdeLor.Collections.Iterator  iter0 = ((ValdeLor.Collections.Collection) removed).Iterator();
	for ( int i = 0; iter0.hasNext() ; i++)
	{
		removeSubject((IModelElement) iter0.next());
	}

	// Computed after the removals, against the set as it now stands.
	Set added   = subjects.Minus(_subjects);
	ValdeLor.Collections.Iterator  iter1 = ((ValdeLor.Collections.Collection) added).Iterator();
	for ( int i = 0; iter1.hasNext() ; i++)
	{
		addSubject((IModelElement) iter1.next());
	}
}

/// <summary>The set of model elements represented
/// by this presentation element. There can be any number of
/// presentatin elements for each subject.</summary>
public virtual void addSubject (IModelElement subject)
{
	if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"addSubject");
	if (_isDeleted) throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"addSubject");
	if (_ambiguityEnabled && getAmbiguity("_subjects") != null) throw new AmbiguityException("subjects", getAmbiguity("_subjects"));
	if (_monitorEnabled) monitor("addSubject", "subjects", _subjects);
	// vetoChange runs before the lazy load, so on an unloaded element it is passed the sentinel
	// set as the current value.
	if (vetoChange(_subjects, subject, "subjects")) return;
	if (_subjects == UndefinedSet)
		getSubjects();
	_subjects.Insert(subject);
	if (subject != null)
		subject.addPresentation(this);
	// These are two checks rather than if/else. If the create call leaves this element with a tool
	// object, the same call goes on to record the subject in the tool.
	if (_toolObject == null) MFactory.createPresentationElementInTool(this);
	if (_toolObject != null) MFactory.addSubjectInTool(this, subject);

}

/// <summary>The set of model elements represented
/// by this presentation element. There can be any number of
/// presentatin elements for each subject.</summary>
public virtual void removeSubject (IModelElement subject)
{
	if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"removeSubject");
	if (_isDeleted) throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"removeSubject");
	if (_ambiguityEnabled && getAmbiguity("_subjects") != null) throw new AmbiguityException("subjects", getAmbiguity("_subjects"));
	if (_monitorEnabled) monitor("removeSubject", "subjects", _subjects);
	if (vetoChange(subject, _subjects, "subjects")) return;
	if (_subjects == UndefinedSet)
		getSubjects();
	_subjects.Remove(subject);
	if (subject != null)
		subject.removePresentation(this);
	if (_toolObject == null) MFactory.createPresentationElementInTool(this);
	if (_toolObject != null) MFactory.removeSubjectInTool(this, subject);
}


	}
}
