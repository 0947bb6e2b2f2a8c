/*
 * Model element that owns a set of other model elements, each linked back to it through
 * setDefaultElement. Every accessor runs the same checks in order: security when debug security is
 * on, deletion, any recorded ambiguity for the field, then monitoring. The set starts as the
 * shared MBase.UndefinedSet marker and is loaded from the tool object, if any, on first read. The
 * setter diffs old and new and calls add and remove, so each change updates both the back link and
 * the tool.
 */
namespace UML13;

[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IDefaultElement;")]
public class MDefaultElement : UML13.MElement, IDefaultElement {
  /// <summary>
  /// Compared by reference with MBase.UndefinedSet to tell "not yet loaded" apart from a loaded
  /// empty set.
  /// </summary>
  public ValdeLor.Collections.Set _defaultElements;
  public MDefaultElement(object toolObject) : base(toolObject) {
    _defaultElements = MBase.UndefinedSet;
  }

  public MDefaultElement() {
    _defaultElements = MBase.UndefinedSet;
  }

  public virtual ValdeLor.Collections.Set getDefaultElements() {
    if (_debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
      throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "getDefaultElements");
    if (_isDeleted)
      throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "getDefaultElements");
    if (_ambiguityEnabled && getAmbiguity("_defaultElements") != null)
      throw new AmbiguityException("defaultElements", getAmbiguity("_defaultElements"));
    if (_monitorEnabled)
      monitor("getDefaultElements", "defaultElements", _defaultElements);
    if ((object) _defaultElements != (object) MBase.UndefinedSet)
      return _defaultElements;
    // The fresh set is stored before the setter runs; otherwise setDefaultElements would see the
    // marker, call this getter again and recurse. Each element the tool returns then passes
    // through addDefaultElement.
    _defaultElements = MFactory.newSet();
    if (_toolObject != null)
      setDefaultElements(MFactory.getDefaultElementsFromTool((UML13.IDefaultElement) this, _defaultElements));
    return _defaultElements;
  }

  public virtual void setDefaultElements(ValdeLor.Collections.Set defaultElements) {
    if (_debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
      throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "setDefaultElements");
    if (_isDeleted)
      throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "setDefaultElements");
    if (_ambiguityEnabled && getAmbiguity("_defaultElements") != null)
      throw new AmbiguityException("defaultElements", getAmbiguity("_defaultElements"));
    if (_monitorEnabled)
      monitor("setDefaultElements", "defaultElements", _defaultElements);
    // Loads the current set first so the diff below works on its real contents.
    if ((object) _defaultElements == (object) MBase.UndefinedSet)
      getDefaultElements();
    // A null argument counts as the empty set and removes every current element.
    if ((object) defaultElements == null)
      defaultElements = MFactory.newSet();
    // Removals run before additions. Example: current {A, B} and new {B, C} remove A, then add C,
    // and leave B alone.
    ValdeLor.Collections.Set set1 = _defaultElements.Minus((ValdeLor.Collections.Collection) defaultElements);
    ValdeLor.Collections.Iterator iterator1 = set1.Iterator();
    int num1 = 0;
    while (iterator1.hasNext()) {
      removeDefaultElement((UML13.IModelElement) iterator1.next());
      num1++;
    }
    ;
    ValdeLor.Collections.Set set2 = defaultElements.Minus((ValdeLor.Collections.Collection) _defaultElements);
    ValdeLor.Collections.Iterator iterator2 = set2.Iterator();
    int num2 = 0;
    while (iterator2.hasNext()) {
      addDefaultElement((UML13.IModelElement) iterator2.next());
      num2++;
    }
    ;
  }

  public virtual void addDefaultElement(IModelElement defaultElement) {
    if (_debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
      throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "addDefaultElement");
    if (_isDeleted)
      throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "addDefaultElement");
    if (_ambiguityEnabled && getAmbiguity("_defaultElements") != null)
      throw new AmbiguityException("defaultElements", getAmbiguity("_defaultElements"));
    if (_monitorEnabled)
      monitor("addDefaultElement", "defaultElements", _defaultElements);
    // The veto is asked before the lazy load below, so it may receive the unloaded marker set.
    if (vetoChange((ValdeLor.Collections.Collection) _defaultElements, defaultElement, "defaultElements"))
      return;
    if ((object) _defaultElements == (object) MBase.UndefinedSet)
      getDefaultElements();
    _defaultElements.Insert((object) defaultElement);
    if (defaultElement != null)
      defaultElement.setDefaultElement((UML13.IDefaultElement) this);
    if (_toolObject == null)
      MFactory.createDefaultElementInTool((UML13.IDefaultElement) this);
    // This is a separate test rather than an else, so the add also reaches the tool whenever the
    // create call leaves a tool object set.
    if (_toolObject != null)
      MFactory.addDefaultElementInTool((UML13.IDefaultElement) this, defaultElement);
  }

  public virtual void removeDefaultElement(IModelElement defaultElement) {
    if (_debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
      throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "removeDefaultElement");
    if (_isDeleted)
      throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName(), "removeDefaultElement");
    if (_ambiguityEnabled && getAmbiguity("_defaultElements") != null)
      throw new AmbiguityException("defaultElements", getAmbiguity("_defaultElements"));
    if (_monitorEnabled)
      monitor("removeDefaultElement", "defaultElements", _defaultElements);
    if (vetoChange(defaultElement, (ValdeLor.Collections.Collection) _defaultElements, "defaultElements"))
      return;
    if ((object) _defaultElements == (object) MBase.UndefinedSet)
      getDefaultElements();
    _defaultElements.Remove((object) defaultElement);
    // The back link is cleared only if it still points here, so an element already moved to
    // another owner keeps its link. The cast requires an MModelElement.
    if (defaultElement != null && (object) ((UML13.MModelElement) defaultElement)._defaultElement == (object) this)
      defaultElement.setDefaultElement(null);
    if (_toolObject == null)
      MFactory.createDefaultElementInTool((UML13.IDefaultElement) this);
    if (_toolObject != null)
      MFactory.removeDefaultElementInTool((UML13.IDefaultElement) this, defaultElement);
  }
}
