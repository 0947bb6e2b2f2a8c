namespace UML13
{
 
  using System;
  using ValdeLor.Collections;
  using com.ms.vjsharp.cor;
 /*PROTECTED REGION ID(UML13.MException.import) ENABLED START*/

/*PROTECTED REGION END*/

[JavaInterfaces("1;UML13/IException;")]
/**
 * An exception is a kind of signal that is sent to report anomalous or
 * otherwise unexpected operation parameters or effects.
 * 
 * 
 */
public class MException : MSignal, IException
{

    /**
	 * The constructor.
	 */
    public MException(Object toolObject)
        : 
        base(toolObject)
    {
	/*PROTECTED REGION ID(UML13.MException.constructor) ENABLED START*/

	/*PROTECTED REGION END*/
    }

    /**
	 * The constructor.
	 */
    public MException()
        : 
        base()
    {
	/*PROTECTED REGION ID(UML13.MException.constructor) ENABLED START*/

	/*PROTECTED REGION END*/
    }

    /**
	 * The constructor.
	 */
    public MException(System.String name)
        : 
        base(name)
    {
	/*PROTECTED REGION ID(UML13.MException.constructor) ENABLED START*/

	/*PROTECTED REGION END*/
    }
}
}
