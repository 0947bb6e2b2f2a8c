namespace UML13
{
 
  using System;
  using ValdeLor.Collections;
  using com.ms.vjsharp.cor;
 /*PROTECTED REGION ID(UML13.MEventOriginKind.import) ENABLED START*/

/*PROTECTED REGION END*/

[JavaInterfaces("1;UML13/IEventOriginKind;")]
/**
 * The event origin kind is an enumeration that specifies the kind of direction
 * of an event. For a signal event the values are:
 * <UL>
 *  <LI>receipt -- The signal belongs to the domain and external elements send
 * it. </LI> 
 * <LI>sent -- The signal belongs to the domain and is sent to external elements. </LI> 
 * <LI>crossingBoundary -- The signal crosses the boundary of the domain in one
 * direction or the other, or is exchanged internally within the domain. </LI> 
 * </UL>
 * For a call event the values are:
 * <UL>
 * <LI>operationCall -- An external element calls an operation of the domain
 * element(s). </LI> 
 * <LI>operationReply - An external element returns a value from a call of an
 * operation of the domain element(s). </LI> 
 * <LI>externalCall -- A domain element calls an operation of an external
 * element. </LI> 
 * <LI>externalReply -- An external element returns a value from a call of an
 * operation of an external element. </LI> 
 * </UL>
 * 
 * 
 */
public class MEventOriginKind : MEnumeration, IEventOriginKind
{

    /**
	 * The constructor.
	 */
    public MEventOriginKind()
        : 
        base()
    {
	/*PROTECTED REGION ID(UML13.MEventOriginKind.constructor) ENABLED START*/

	/*PROTECTED REGION END*/
    }

    /**
	 * The constructor.
	 * @param kind the attribute value
	 */
    public MEventOriginKind(System.String kind)
        : 
        base(kind)
    {
	/*PROTECTED REGION ID(UML13.MEventOriginKind.constructor) ENABLED START*/

	/*PROTECTED REGION END*/
    }
}
}
