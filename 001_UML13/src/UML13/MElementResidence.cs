namespace UML13
{
 
  using System;
  using ValdeLor.Collections;
  using com.ms.vjsharp.cor;
  using com.ms.vjsharp.lang;
 /*PROTECTED REGION ID(UML13.MElementResidence.import) ENABLED START*/

/*PROTECTED REGION END*/

[JavaInterfaces("1;UML13/IElementResidence;")]
/**
 * In a certain profile of UML (see Appendix A), a ModelElement may reside in
 * zero or more Components.
 * 
 * 
 */
public class MElementResidence : MElement, IElementResidence
{

    /// <summary>
    /// Holds the undefined marker until getVisibility first runs, then caches the loaded value,
    /// which may be null.
    /// </summary>
    public IVisibilityKind _visibility;

    /**
	 * The constructor.
	 */
    public MElementResidence(Object toolObject)
        : 
        base(toolObject)
    {
        _visibility = MBase.UndefinedVisibilityKind;
	/*PROTECTED REGION ID(UML13.MElementResidence.constructor) ENABLED START*/

	/*PROTECTED REGION END*/
    }

    /**
	 * The constructor.
	 */
    public MElementResidence()
        : 
        base()
    {
        _visibility = MBase.UndefinedVisibilityKind;
	/*PROTECTED REGION ID(UML13.MElementResidence.constructor) ENABLED START*/

	/*PROTECTED REGION END*/
    }

    /**
	 * The getVisibility method returns the value of the visibility association field.
	 * @roseuid 3D67B9320138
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
/*PROTECTED REGION ID(UML13.MElementResidence_getVisibility) ENABLED START*/

/*PROTECTED REGION END*/

    } /* end getVisibility */

    /**
	 * The setVisibility method assigns a value to the visibility association field.
	 * @param newVisibility
	 * @roseuid 3D67B94F03AF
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
/*PROTECTED REGION ID(UML13.MElementResidence_setVisibility) ENABLED START*/

/*PROTECTED REGION END*/

    } /* end setVisibility */

}
}
