namespace UML13
{
 
  using System;
  using ValdeLor.Collections;
  using com.ms.vjsharp.cor;
  using com.ms.vjsharp.lang;
 /*PROTECTED REGION ID(UML13.MElementOwnership.import) ENABLED START*/

/*PROTECTED REGION END*/

[JavaInterfaces("1;UML13/IElementOwnership;")]
/**
 * Model Elements can be owned by zero or one Namespace, which requires a
 * graphical notation. The ElementOwnership metaclass is an auxiliary class that
 * facilitates the implementation of the relationship.
 * 
 * 
 */
public class MElementOwnership : MElement, IElementOwnership
{

    /// <summary>
    /// Holds the undefined marker until getVisibility first runs, then caches the loaded value,
    /// which may be null.
    /// </summary>
    public IVisibilityKind _visibility;

    /**
	 * The constructor.
	 */
    public MElementOwnership(Object toolObject)
        : 
        base(toolObject)
    {
        _visibility = MBase.UndefinedVisibilityKind;
	/*PROTECTED REGION ID(UML13.MElementOwnership.constructor) ENABLED START*/

	/*PROTECTED REGION END*/
    }

    /**
	 * The constructor.
	 */
    public MElementOwnership()
        : 
        base()
    {
        _visibility = MBase.UndefinedVisibilityKind;
	/*PROTECTED REGION ID(UML13.MElementOwnership.constructor) ENABLED START*/

	/*PROTECTED REGION END*/
    }

    /**
	 * The getVisibility method returns the value of the visibility association field.
	 * @roseuid 3D67B93E0097
	 */
    virtual public IVisibilityKind getVisibility()
    {
        if (MModelElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
            throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getVisibility");
        if (_isDeleted)
            throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getVisibility");
        if (MModelElement._ambiguityEnabled && getAmbiguity("_visibility") != null)
            throw new AmbiguityException("visibility", getAmbiguity("_visibility"));
        if (MModelElement._monitorEnabled)
            monitor("getVisibility", "visibility", _visibility);
        if (_visibility != MBase.UndefinedVisibilityKind)
            return _visibility;
        // Clearing the marker first stops setVisibility from calling back into getVisibility. With
        // no tool object the result stays null.
        _visibility = null;
        if (_toolObject != null)
            setVisibility(MFactory.getVisibilityFromTool(this, _visibility));
        return _visibility;
/*PROTECTED REGION ID(UML13.MElementOwnership_getVisibility) ENABLED START*/

/*PROTECTED REGION END*/

    } /* end getVisibility */

    /**
	 * The setVisibility method assigns a value to the visibility association field.
	 * @param newVisibility
	 * @roseuid 3D67B95702FD
	 */
    virtual public void setVisibility(IVisibilityKind visibility)
    {
        if (MModelElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
            throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setVisibility");
        if (_isDeleted)
            throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setVisibility");
        if (MModelElement._ambiguityEnabled && getAmbiguity("_visibility") != null)
            throw new AmbiguityException("visibility", getAmbiguity("_visibility"));
        if (MModelElement._monitorEnabled)
            monitor("setVisibility", "visibility", _visibility);
        // Loading first makes vetoChange compare against the real value rather than the marker.
        if (_visibility == MBase.UndefinedVisibilityKind)
            getVisibility();
        if (vetoChange(_visibility, visibility, "visibility"))
            return;
        // The previous value is disposed on replacement, so earlier references to it must not be
        // reused.
        if (_visibility != null)
            _visibility.dispose();
        _visibility = visibility;
/*PROTECTED REGION ID(UML13.MElementOwnership_setVisibility) ENABLED START*/

/*PROTECTED REGION END*/

    } /* end setVisibility */

}
}
