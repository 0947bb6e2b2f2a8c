namespace UML13
{
 
  using System;
  using ValdeLor.Collections;
  using com.ms.vjsharp.cor;
 /*PROTECTED REGION ID(UML13.MEnumerationLiteral.import) ENABLED START*/

/*PROTECTED REGION END*/

[JavaInterfaces("1;UML13/IEnumerationLiteral;")]
/**
 * An enumeration literal is a user-defined data value for an enumeration.
 * <UL> 
 * The list of attributes and association ends includes:
 * <LI> enumeration -- The set of values for an enumeration. (inherited from
 * EnumerationLiteral) 
 * </UL>
 * 
 * 
 */
public class MEnumerationLiteral : MElement, IEnumerationLiteral
{

    /// <summary>
    /// Backs the overridden getName and setName.
    /// </summary>
    [JavaFlags(4)]
    public string _name;
    /*PROTECTED REGION ID(UML13.MEnumerationLiteral._name) ENABLED START*/

    /*PROTECTED REGION END*/


    /**
	 * The constructor.
	 */
    public MEnumerationLiteral()
    {
	/*PROTECTED REGION ID(UML13.MEnumerationLiteral.constructor) ENABLED START*/

	/*PROTECTED REGION END*/
    }

    /**
	 * The constructor.
	 */
    public MEnumerationLiteral(System.String nameStr)
    {
        // setName is virtual, so a subclass override runs before the subclass constructor body.
        setName(nameStr);
	/*PROTECTED REGION ID(UML13.MEnumerationLiteral.constructor) ENABLED START*/

	/*PROTECTED REGION END*/
    }

    /// <summary>
    /// No security, deletion or ambiguity checks run here, and null is returned if no name was set.
    /// </summary>
    override public string getName()
    {
        return _name;
/*PROTECTED REGION ID(UML13.MEnumerationLiteral_getName) ENABLED START*/

/*PROTECTED REGION END*/

    } /* end getName */

    override public void setName(System.String x)
    {
        // The value is stored as given, including null.
        _name = x;
/*PROTECTED REGION ID(UML13.MEnumerationLiteral_setName) ENABLED START*/

/*PROTECTED REGION END*/

    } /* end setName */
}
}
