/*
 * Static hooks for action, instance, link, stimulus, activity-graph and classifier elements, split
 * into create, get, set, add and remove forms per element kind and property. Each hook first
 * compares its value argument against the matching sentinel held on MBase: setters, adders and
 * removers return at once on the sentinel, while getters swap it for null, for a collection from
 * newSet() or newSequence(), or for a boxed false. Only after that does control reach a two-way
 * branch on the static _isRose and _isMatlab flags, which every hook tests in the same order.
 * Getters hand back the value they were given, so the caller's value round-trips unless it was the
 * sentinel.
 */
using System;
using Collections = ValdeLor.Collections;

namespace UML13 {

  public partial class MFactory : MElement {
   
    /// <summary>
    /// Add-style hook for an action's actual arguments. The sentinel check runs before the flags
    /// are read, so passing UndefinedArgument never reaches either branch. Any other value, null
    /// included unless null is itself the sentinel, goes on to the branch.
    /// </summary>
    public static void addActualArgumentInTool(UML13.IAction owner, UML13.IArgument actualArgument) {
  		if (actualArgument == UML13.MBase.UndefinedArgument) return;
  		// Because this is an if/else-if, the _isRose branch wins when both flags are set, and
  		// neither branch runs when both are clear.
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Remove counterpart of addActualArgumentInTool. It is guarded by the same UndefinedArgument
    /// sentinel, so a caller cannot remove the sentinel itself.
    /// </summary>
    public static void removeActualArgumentInTool(UML13.IAction owner, UML13.IArgument actualArgument) {
  		if (actualArgument == UML13.MBase.UndefinedArgument) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Getter convention: the caller passes the value it already holds and gets back the value to
    /// use. For example, passing UndefinedActionSequence returns null, while passing a real
    /// sequence S returns the same reference S.
    /// </summary>
    public static UML13.IActionSequence getActionSequenceFromTool(UML13.IAction owner, UML13.IActionSequence actionSequence) {
      // The sentinel is replaced rather than returned so that callers never see it and can test
      // the result against null alone.
      if (actionSequence == UML13.MBase.UndefinedActionSequence) actionSequence = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      // Whatever the branches leave in actionSequence is the result, so the caller's input is the
      // default.
      return actionSequence;
    }
  
   
    /// <summary>
    /// Setter form: the sentinel means there is nothing to write, so the method ends before the
    /// flags are consulted.
    /// </summary>
    public static void setActionSequenceInTool(UML13.IAction owner, UML13.IActionSequence actionSequence) {
  		if (actionSequence == UML13.MBase.UndefinedActionSequence) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Collection getter for the stimuli of an action. UndefinedSet becomes a collection from
    /// newSet(), so callers get an object they can iterate instead of the sentinel. Any other set,
    /// even one with no elements, comes back as the same reference.
    /// </summary>
    public static Collections.Set getStimuliFromTool(UML13.IAction owner, Collections.Set stimuli) {
      // A new collection is made on each call that receives the sentinel. Two calls therefore
      // never share one set through this path.
      if (stimuli == UML13.MBase.UndefinedSet) stimuli = newSet();
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return stimuli;
    }
  
   
    /// <summary>
    /// Overloaded by owner type: this one takes an IAction, and the one at addStimulusInTool(ILink,
    /// …) takes a link. The compiler picks between them by the owner's static type.
    /// </summary>
    public static void addStimulusInTool(UML13.IAction owner, UML13.IStimulus stimulus) {
  		if (stimulus == UML13.MBase.UndefinedStimulus) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Remove form for the action's stimuli. It uses the same UndefinedStimulus guard as the add
    /// form, so the two stay symmetric.
    /// </summary>
    public static void removeStimulusInTool(UML13.IAction owner, UML13.IStimulus stimulus) {
  		if (stimulus == UML13.MBase.UndefinedStimulus) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Create hooks take an owner of the same interface type as the result. The local starts as
    /// null, and that is what the method returns unless a branch assigns it.
    /// </summary>
    public static UML13.IAttributeLink createAttributeLinkInTool(UML13.IAttributeLink owner) {
      UML13.IAttributeLink attributeLink = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return attributeLink;
    }
  
   
    /// <summary>
    /// Attribute of an attribute link. UndefinedAttribute becomes null, and any other attribute is
    /// passed back unchanged.
    /// </summary>
    public static UML13.IAttribute getAttributeFromTool(UML13.IAttributeLink owner, UML13.IAttribute attribute) {
      if (attribute == UML13.MBase.UndefinedAttribute) attribute = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return attribute;
    }
  
   
    /// <summary>
    /// Writes the attribute of an attribute link. It is skipped entirely on UndefinedAttribute.
    /// </summary>
    public static void setAttributeInTool(UML13.IAttributeLink owner, UML13.IAttribute attribute) {
  		if (attribute == UML13.MBase.UndefinedAttribute) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// get_ValueFromTool has two overloads. This one pairs an IAttributeLink owner with an
    /// IInstance value and the UndefinedInstance sentinel, while the IArgument overload uses
    /// IExpression and UndefinedExpression. The owner's type therefore decides which sentinel is
    /// checked.
    /// </summary>
    public static UML13.IInstance get_ValueFromTool(UML13.IAttributeLink owner, UML13.IInstance value) {
      if (value == UML13.MBase.UndefinedInstance) value = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return value;
    }
  
   
    /// <summary>
    /// Setter matching get_ValueFromTool(IAttributeLink, …). Here an UndefinedInstance value ends
    /// the call.
    /// </summary>
    public static void setValueInTool(UML13.IAttributeLink owner, UML13.IInstance value) {
  		if (value == UML13.MBase.UndefinedInstance) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// getInstanceFromTool is overloaded for three owners: IAttributeLink here, and ILinkEnd and
    /// IActionInstance further on. All three share the UndefinedInstance sentinel and the null
    /// default.
    /// </summary>
    public static UML13.IInstance getInstanceFromTool(UML13.IAttributeLink owner, UML13.IInstance instance) {
      if (instance == UML13.MBase.UndefinedInstance) instance = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return instance;
    }
  
   
    /// <summary>
    /// Sets the instance of an attribute link. The early return on the sentinel matches the other
    /// setters.
    /// </summary>
    public static void setInstanceInTool(UML13.IAttributeLink owner, UML13.IInstance instance) {
  		if (instance == UML13.MBase.UndefinedInstance) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Creates a link object. It follows the create pattern, so the result is the null-initialised
    /// local unless a branch fills it.
    /// </summary>
    public static UML13.ILinkObject createLinkObjectInTool(UML13.ILinkObject owner) {
      UML13.ILinkObject linkObject = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return linkObject;
    }
  
   
    /// <summary>
    /// The local is named object_ because object is a C# keyword and cannot be used as an
    /// identifier without @.
    /// </summary>
    public static UML13.IObject createObjectInTool(UML13.IObject owner) {
      UML13.IObject object_ = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return object_;
    }
  
   
    public static UML13.IDataValue createDataValueInTool(UML13.IDataValue owner) {
      UML13.IDataValue dataValue = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return dataValue;
    }
  
   
    /// <summary>
    /// Creates a call action. The called and operation properties of a call action are read through
    /// the two getter pairs that follow.
    /// </summary>
    public static UML13.ICallAction createCallActionInTool(UML13.ICallAction owner) {
      UML13.ICallAction callAction = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return callAction;
    }
  
   
    /// <summary>
    /// called and operation are separate properties of a call action, yet both use IOperation and
    /// UndefinedOperation. Mixing up the getters compiles without error and behaves the same here.
    /// </summary>
    public static UML13.IOperation getCalledFromTool(UML13.ICallAction owner, UML13.IOperation called) {
      if (called == UML13.MBase.UndefinedOperation) called = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return called;
    }
  
   
    /// <summary>
    /// Writes the called operation of a call action. It returns early on UndefinedOperation.
    /// </summary>
    public static void setCalledInTool(UML13.ICallAction owner, UML13.IOperation called) {
  		if (called == UML13.MBase.UndefinedOperation) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Reads the operation property of a call action. UndefinedOperation is normalised to null, and
    /// any other operation is returned as given.
    /// </summary>
    public static UML13.IOperation getOperationFromTool(UML13.ICallAction owner, UML13.IOperation operation) {
      if (operation == UML13.MBase.UndefinedOperation) operation = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return operation;
    }
  
   
    /// <summary>
    /// Writes the operation property. Like setCalledInTool, it ignores the UndefinedOperation
    /// sentinel.
    /// </summary>
    public static void setOperationInTool(UML13.ICallAction owner, UML13.IOperation operation) {
  		if (operation == UML13.MBase.UndefinedOperation) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    public static UML13.ISendAction createSendActionInTool(UML13.ISendAction owner) {
      UML13.ISendAction sendAction = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return sendAction;
    }
  
   
    /// <summary>
    /// getSignalFromTool is overloaded for send actions here and for receptions further on. Both
    /// normalise UndefinedSignal to null.
    /// </summary>
    public static UML13.ISignal getSignalFromTool(UML13.ISendAction owner, UML13.ISignal signal) {
      if (signal == UML13.MBase.UndefinedSignal) signal = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return signal;
    }
  
   
    /// <summary>
    /// Writes the signal of a send action. A sentinel signal makes the call do nothing.
    /// </summary>
    public static void setSignalInTool(UML13.ISendAction owner, UML13.ISignal signal) {
  		if (signal == UML13.MBase.UndefinedSignal) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    public static UML13.IActionSequence createActionSequenceInTool(UML13.IActionSequence owner) {
      UML13.IActionSequence actionSequence = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return actionSequence;
    }
  
   
    /// <summary>
    /// Sequence getter: the ordered actions of an action sequence use UndefinedSequence and
    /// newSequence(), not the set sentinel. Passing UndefinedSet here would not match and would be
    /// returned unchanged.
    /// </summary>
    public static Collections.Sequence getActionsFromTool(UML13.IActionSequence owner, Collections.Sequence actions) {
      if (actions == UML13.MBase.UndefinedSequence) actions = newSequence();
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return actions;
    }
  
   
    /// <summary>
    /// Adds an action to an action sequence. It uses the UndefinedAction sentinel shared with the
    /// action getters and setters below.
    /// </summary>
    public static void addActionInTool(UML13.IActionSequence owner, UML13.IAction action) {
  		if (action == UML13.MBase.UndefinedAction) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Removes an action from an action sequence. The guard is identical to addActionInTool's.
    /// </summary>
    public static void removeActionInTool(UML13.IActionSequence owner, UML13.IAction action) {
  		if (action == UML13.MBase.UndefinedAction) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    public static UML13.IArgument createArgumentInTool(UML13.IArgument owner) {
      UML13.IArgument argument = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return argument;
    }
  
   
    /// <summary>
    /// The IArgument overload of get_ValueFromTool. Its value is an expression, so
    /// UndefinedExpression is the value normalised to null.
    /// </summary>
    public static UML13.IExpression get_ValueFromTool(UML13.IArgument owner, UML13.IExpression value) {
      if (value == UML13.MBase.UndefinedExpression) value = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return value;
    }
  
   
    /// <summary>
    /// Expression setter for an argument. It returns before the flags on UndefinedExpression.
    /// </summary>
    public static void setValueInTool(UML13.IArgument owner, UML13.IExpression value) {
  		if (value == UML13.MBase.UndefinedExpression) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// The action that owns an argument. UndefinedAction is normalised to null.
    /// </summary>
    public static UML13.IAction getActionFromTool(UML13.IArgument owner, UML13.IAction action) {
      if (action == UML13.MBase.UndefinedAction) action = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return action;
    }
  
   
    /// <summary>
    /// Writes the owning action of an argument. The sentinel is ignored.
    /// </summary>
    public static void setActionInTool(UML13.IArgument owner, UML13.IAction action) {
  		if (action == UML13.MBase.UndefinedAction) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    public static UML13.IReception createReceptionInTool(UML13.IReception owner) {
      UML13.IReception reception = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return reception;
    }
  
   
    /// <summary>
    /// Boolean getters take a boxed java.lang.Boolean so that a sentinel instance can be passed,
    /// and return a plain bool. If the caller passes UndefinedBoolean, the method substitutes new
    /// Boolean(false), and the result is false.
    /// </summary>
    public static bool getIsPolymorphicFromTool(UML13.IReception owner, java.lang.Boolean isPolymorphic) {
      // The comparison is by reference, so only the sentinel object itself triggers the default.
      // Another Boolean holding the same value does not.
      if (isPolymorphic == UML13.MBase.UndefinedBoolean) isPolymorphic = new java.lang.Boolean(false);
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      // Unwraps the boxed value. A null argument that is not the sentinel would reach
      // booleanValue() and throw, so callers must pass a Boolean instance.
      return isPolymorphic.booleanValue();
    }
  
   
    /// <summary>
    /// Setter for the polymorphic flag. It keeps the boxed parameter type so the sentinel can mean
    /// that no value is to be written.
    /// </summary>
    public static void setIsPolymorphicInTool(UML13.IReception owner, java.lang.Boolean isPolymorphic) {
  		if (isPolymorphic == UML13.MBase.UndefinedBoolean) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// ReferenceEquals is used because string == compares characters. Only the exact
    /// UndefinedString instance becomes null here, and an equal but different string passes through
    /// unchanged.
    /// </summary>
    public static string getSpecificationFromTool(UML13.IReception owner, string specification) {
      if (object.ReferenceEquals(specification, UML13.MBase.UndefinedString)) specification = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return specification;
    }
  
   
    /// <summary>
    /// Same reference test as the getter. A setter called with a copy of the sentinel's text still
    /// proceeds to the flag branch.
    /// </summary>
    public static void setSpecificationInTool(UML13.IReception owner, string specification) {
  		if (object.ReferenceEquals(specification, UML13.MBase.UndefinedString)) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// The reception overload of getSignalFromTool. It behaves like the send-action overload but is
    /// chosen when the owner is an IReception.
    /// </summary>
    public static UML13.ISignal getSignalFromTool(UML13.IReception owner, UML13.ISignal signal) {
      if (signal == UML13.MBase.UndefinedSignal) signal = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return signal;
    }
  
   
    /// <summary>
    /// Writes the signal of a reception. It is skipped on UndefinedSignal.
    /// </summary>
    public static void setSignalInTool(UML13.IReception owner, UML13.ISignal signal) {
  		if (signal == UML13.MBase.UndefinedSignal) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    public static UML13.ILink createLinkInTool(UML13.ILink owner) {
      UML13.ILink link = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return link;
    }
  
   
    /// <summary>
    /// Interaction of a link. UndefinedInteraction maps to null, and anything else is echoed back.
    /// </summary>
    public static UML13.IInteraction getInteractionFromTool(UML13.ILink owner, UML13.IInteraction interaction) {
      if (interaction == UML13.MBase.UndefinedInteraction) interaction = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return interaction;
    }
  
   
    /// <summary>
    /// Writes the interaction of a link. It stops early on UndefinedInteraction.
    /// </summary>
    public static void setInteractionInTool(UML13.ILink owner, UML13.IInteraction interaction) {
  		if (interaction == UML13.MBase.UndefinedInteraction) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Association of a link. UndefinedAssociation becomes null.
    /// </summary>
    public static UML13.IAssociation getAssociationFromTool(UML13.ILink owner, UML13.IAssociation association) {
      if (association == UML13.MBase.UndefinedAssociation) association = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return association;
    }
  
   
    /// <summary>
    /// Writes the association of a link. The call ends on the sentinel.
    /// </summary>
    public static void setAssociationInTool(UML13.ILink owner, UML13.IAssociation association) {
  		if (association == UML13.MBase.UndefinedAssociation) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// A link's connections form an ordered sequence of link ends. The sentinel yields a sequence
    /// from newSequence(), and the order of a passed-in sequence is left as given.
    /// </summary>
    public static Collections.Sequence getConnectionsFromTool(UML13.ILink owner, Collections.Sequence connections) {
      if (connections == UML13.MBase.UndefinedSequence) connections = newSequence();
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return connections;
    }
  
   
    /// <summary>
    /// Adds a link end to a link's connections. It is guarded by UndefinedLinkEnd, not by the link
    /// sentinel.
    /// </summary>
    public static void addConnectionInTool(UML13.ILink owner, UML13.ILinkEnd connection) {
  		if (connection == UML13.MBase.UndefinedLinkEnd) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Removes a link end from a link's connections. It uses the same UndefinedLinkEnd guard as the
    /// add form.
    /// </summary>
    public static void removeConnectionInTool(UML13.ILink owner, UML13.ILinkEnd connection) {
  		if (connection == UML13.MBase.UndefinedLinkEnd) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// The link overload of getStimuliFromTool. Its behaviour is identical to the action overload;
    /// only the owner type selects it.
    /// </summary>
    public static Collections.Set getStimuliFromTool(UML13.ILink owner, Collections.Set stimuli) {
      if (stimuli == UML13.MBase.UndefinedSet) stimuli = newSet();
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return stimuli;
    }
  
   
    /// <summary>
    /// Adds a stimulus to a link. This is the ILink counterpart of the IAction overload above.
    /// </summary>
    public static void addStimulusInTool(UML13.ILink owner, UML13.IStimulus stimulus) {
  		if (stimulus == UML13.MBase.UndefinedStimulus) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Removes a stimulus from a link. It is guarded by UndefinedStimulus.
    /// </summary>
    public static void removeStimulusInTool(UML13.ILink owner, UML13.IStimulus stimulus) {
  		if (stimulus == UML13.MBase.UndefinedStimulus) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    public static UML13.ILinkEnd createLinkEndInTool(UML13.ILinkEnd owner) {
      UML13.ILinkEnd linkEnd = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return linkEnd;
    }
  
   
    /// <summary>
    /// The link-end overload of getInstanceFromTool. It normalises UndefinedInstance to null.
    /// </summary>
    public static UML13.IInstance getInstanceFromTool(UML13.ILinkEnd owner, UML13.IInstance instance) {
      if (instance == UML13.MBase.UndefinedInstance) instance = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return instance;
    }
  
   
    /// <summary>
    /// Writes the instance of a link end. It returns early on the sentinel.
    /// </summary>
    public static void setInstanceInTool(UML13.ILinkEnd owner, UML13.IInstance instance) {
  		if (instance == UML13.MBase.UndefinedInstance) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// The owning link of a link end, which uses UndefinedLink. getCommunicationLinkFromTool
    /// applies the same sentinel to a stimulus's link.
    /// </summary>
    public static UML13.ILink getLinkFromTool(UML13.ILinkEnd owner, UML13.ILink link) {
      if (link == UML13.MBase.UndefinedLink) link = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return link;
    }
  
   
    /// <summary>
    /// Writes the owning link of a link end. It is skipped on UndefinedLink.
    /// </summary>
    public static void setLinkInTool(UML13.ILinkEnd owner, UML13.ILink link) {
  		if (link == UML13.MBase.UndefinedLink) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Association end of a link end. UndefinedAssociationEnd becomes null.
    /// </summary>
    public static UML13.IAssociationEnd getAssociationEndFromTool(UML13.ILinkEnd owner, UML13.IAssociationEnd associationEnd) {
      if (associationEnd == UML13.MBase.UndefinedAssociationEnd) associationEnd = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return associationEnd;
    }
  
   
    /// <summary>
    /// Writes the association end of a link end. It ignores the sentinel.
    /// </summary>
    public static void setAssociationEndInTool(UML13.ILinkEnd owner, UML13.IAssociationEnd associationEnd) {
  		if (associationEnd == UML13.MBase.UndefinedAssociationEnd) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    public static UML13.ICall createCallInTool(UML13.ICall owner) {
      UML13.ICall call = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return call;
    }
  
   
    public static UML13.IReturnAction createReturnActionInTool(UML13.IReturnAction owner) {
      UML13.IReturnAction returnAction = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return returnAction;
    }
  
   
    public static UML13.ITerminateAction createTerminateActionInTool(UML13.ITerminateAction owner) {
      UML13.ITerminateAction terminateAction = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return terminateAction;
    }
  
   
    public static UML13.IStimulus createStimulusInTool(UML13.IStimulus owner) {
      UML13.IStimulus stimulus = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return stimulus;
    }
  
   
    /// <summary>
    /// Arguments of a stimulus are an ordered sequence, so the sequence sentinel and newSequence()
    /// apply. The elements added and removed below are instances.
    /// </summary>
    public static Collections.Sequence get_ArgumentsFromTool(UML13.IStimulus owner, Collections.Sequence arguments) {
      if (arguments == UML13.MBase.UndefinedSequence) arguments = newSequence();
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return arguments;
    }
  
   
    /// <summary>
    /// Adds a stimulus argument. The element type is IInstance, so the guard is UndefinedInstance,
    /// not UndefinedArgument.
    /// </summary>
    public static void addArgumentInTool(UML13.IStimulus owner, UML13.IInstance argument) {
  		if (argument == UML13.MBase.UndefinedInstance) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Removes a stimulus argument. It uses the same UndefinedInstance guard as addArgumentInTool.
    /// </summary>
    public static void removeArgumentInTool(UML13.IStimulus owner, UML13.IInstance argument) {
  		if (argument == UML13.MBase.UndefinedInstance) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Sender and receiver share IInstance and UndefinedInstance. Swapping the two getters compiles
    /// and returns the same value here.
    /// </summary>
    public static UML13.IInstance getSenderFromTool(UML13.IStimulus owner, UML13.IInstance sender) {
      if (sender == UML13.MBase.UndefinedInstance) sender = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return sender;
    }
  
   
    /// <summary>
    /// Writes the sender of a stimulus. It is skipped on UndefinedInstance.
    /// </summary>
    public static void setSenderInTool(UML13.IStimulus owner, UML13.IInstance sender) {
  		if (sender == UML13.MBase.UndefinedInstance) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Receiver of a stimulus. It behaves exactly like getSenderFromTool.
    /// </summary>
    public static UML13.IInstance getReceiverFromTool(UML13.IStimulus owner, UML13.IInstance receiver) {
      if (receiver == UML13.MBase.UndefinedInstance) receiver = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return receiver;
    }
  
   
    /// <summary>
    /// Writes the receiver of a stimulus. It returns before the flag branch on the sentinel.
    /// </summary>
    public static void setReceiverInTool(UML13.IStimulus owner, UML13.IInstance receiver) {
  		if (receiver == UML13.MBase.UndefinedInstance) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// The communication link of a stimulus. UndefinedLink becomes null.
    /// </summary>
    public static UML13.ILink getCommunicationLinkFromTool(UML13.IStimulus owner, UML13.ILink communicationLink) {
      if (communicationLink == UML13.MBase.UndefinedLink) communicationLink = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return communicationLink;
    }
  
   
    /// <summary>
    /// Writes the communication link of a stimulus. It returns on UndefinedLink.
    /// </summary>
    public static void setCommunicationLinkInTool(UML13.IStimulus owner, UML13.ILink communicationLink) {
  		if (communicationLink == UML13.MBase.UndefinedLink) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// The dispatch action of a stimulus. UndefinedAction becomes null.
    /// </summary>
    public static UML13.IAction getDispatchActionFromTool(UML13.IStimulus owner, UML13.IAction dispatchAction) {
      if (dispatchAction == UML13.MBase.UndefinedAction) dispatchAction = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return dispatchAction;
    }
  
   
    /// <summary>
    /// Writes the dispatch action of a stimulus. The early return on the sentinel matches the other
    /// setters.
    /// </summary>
    public static void setDispatchActionInTool(UML13.IStimulus owner, UML13.IAction dispatchAction) {
  		if (dispatchAction == UML13.MBase.UndefinedAction) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    public static UML13.IActionInstance createActionInstanceInTool(UML13.IActionInstance owner) {
      UML13.IActionInstance actionInstance = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return actionInstance;
    }
  
   
    /// <summary>
    /// The action-instance overload of getInstanceFromTool. It is the third owner type sharing the
    /// UndefinedInstance convention.
    /// </summary>
    public static UML13.IInstance getInstanceFromTool(UML13.IActionInstance owner, UML13.IInstance instance) {
      if (instance == UML13.MBase.UndefinedInstance) instance = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return instance;
    }
  
   
    /// <summary>
    /// Writes the instance of an action instance. The sentinel ends the call.
    /// </summary>
    public static void setInstanceInTool(UML13.IActionInstance owner, UML13.IInstance instance) {
  		if (instance == UML13.MBase.UndefinedInstance) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    public static UML13.IException createExceptionInTool(UML13.IException owner) {
      UML13.IException exception = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return exception;
    }
  
   
    public static UML13.IAssignmentAction createAssignmentActionInTool(UML13.IAssignmentAction owner) {
      UML13.IAssignmentAction assignmentAction = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return assignmentAction;
    }
  
   
    public static UML13.IComponentInstance createComponentInstanceInTool(UML13.IComponentInstance owner) {
      UML13.IComponentInstance componentInstance = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return componentInstance;
    }
  
   
    /// <summary>
    /// Node instance of a component instance. UndefinedNodeInstance maps to null.
    /// </summary>
    public static UML13.INodeInstance getNodeInstanceFromTool(UML13.IComponentInstance owner, UML13.INodeInstance nodeInstance) {
      if (nodeInstance == UML13.MBase.UndefinedNodeInstance) nodeInstance = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return nodeInstance;
    }
  
   
    /// <summary>
    /// Writes the node instance of a component instance. It is skipped on the sentinel.
    /// </summary>
    public static void setNodeInstanceInTool(UML13.IComponentInstance owner, UML13.INodeInstance nodeInstance) {
  		if (nodeInstance == UML13.MBase.UndefinedNodeInstance) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// getResidentsFromTool is overloaded for component and node instances. Both create a set from
    /// newSet() on UndefinedSet, but their add and remove forms take different element types.
    /// </summary>
    public static Collections.Set getResidentsFromTool(UML13.IComponentInstance owner, Collections.Set residents) {
      if (residents == UML13.MBase.UndefinedSet) residents = newSet();
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return residents;
    }
  
   
    /// <summary>
    /// Residents of a component instance are plain instances, guarded by UndefinedInstance.
    /// </summary>
    public static void addResidentInTool(UML13.IComponentInstance owner, UML13.IInstance resident) {
  		if (resident == UML13.MBase.UndefinedInstance) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Removes a resident from a component instance. It uses the same UndefinedInstance guard as
    /// the add form.
    /// </summary>
    public static void removeResidentInTool(UML13.IComponentInstance owner, UML13.IInstance resident) {
  		if (resident == UML13.MBase.UndefinedInstance) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    public static UML13.INodeInstance createNodeInstanceInTool(UML13.INodeInstance owner) {
      UML13.INodeInstance nodeInstance = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return nodeInstance;
    }
  
   
    /// <summary>
    /// The node-instance overload of getResidentsFromTool. It uses the same set default as the
    /// component-instance overload.
    /// </summary>
    public static Collections.Set getResidentsFromTool(UML13.INodeInstance owner, Collections.Set residents) {
      if (residents == UML13.MBase.UndefinedSet) residents = newSet();
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return residents;
    }
  
   
    /// <summary>
    /// Residents of a node instance are component instances, so the guard is
    /// UndefinedComponentInstance. An UndefinedInstance value would not be caught here.
    /// </summary>
    public static void addResidentInTool(UML13.INodeInstance owner, UML13.IComponentInstance resident) {
  		if (resident == UML13.MBase.UndefinedComponentInstance) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Removes a resident from a node instance. It is guarded by UndefinedComponentInstance.
    /// </summary>
    public static void removeResidentInTool(UML13.INodeInstance owner, UML13.IComponentInstance resident) {
  		if (resident == UML13.MBase.UndefinedComponentInstance) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    public static UML13.IActivityGraph createActivityGraphInTool(UML13.IActivityGraph owner) {
      UML13.IActivityGraph activityGraph = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return activityGraph;
    }
  
   
    /// <summary>
    /// Partitions of an activity graph are held as a set. The sentinel yields a collection from
    /// newSet().
    /// </summary>
    public static Collections.Set getActivityPartitionsFromTool(UML13.IActivityGraph owner, Collections.Set partitions) {
      if (partitions == UML13.MBase.UndefinedSet) partitions = newSet();
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return partitions;
    }
  
   
    /// <summary>
    /// Adds a partition to an activity graph. It uses the UndefinedPartition guard.
    /// </summary>
    public static void addActivityPartitionInTool(UML13.IActivityGraph owner, UML13.IPartition partition) {
  		if (partition == UML13.MBase.UndefinedPartition) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Removes a partition from an activity graph. The guard matches the add form.
    /// </summary>
    public static void removeActivityPartitionInTool(UML13.IActivityGraph owner, UML13.IPartition partition) {
  		if (partition == UML13.MBase.UndefinedPartition) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    public static UML13.IPartition createPartitionInTool(UML13.IPartition owner) {
      UML13.IPartition partition = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return partition;
    }
  
   
    /// <summary>
    /// The reverse side of the partition relation: the activity graph of a partition.
    /// UndefinedActivityGraph becomes null.
    /// </summary>
    public static UML13.IActivityGraph getActivityGraphFromTool(UML13.IPartition owner, UML13.IActivityGraph activityGraph) {
      if (activityGraph == UML13.MBase.UndefinedActivityGraph) activityGraph = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return activityGraph;
    }
  
   
    /// <summary>
    /// Writes the activity graph of a partition. It returns early on the sentinel.
    /// </summary>
    public static void setActivityGraphInTool(UML13.IPartition owner, UML13.IActivityGraph activityGraph) {
  		if (activityGraph == UML13.MBase.UndefinedActivityGraph) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Contents of a partition are any model elements, held in a set. The sentinel is replaced by
    /// newSet().
    /// </summary>
    public static Collections.Set getContentssFromTool(UML13.IPartition owner, Collections.Set contentss) {
      if (contentss == UML13.MBase.UndefinedSet) contentss = newSet();
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return contentss;
    }
  
   
    /// <summary>
    /// Adds contents to a partition. It is guarded by UndefinedModelElement, the broadest element
    /// sentinel in this file.
    /// </summary>
    public static void addContentsInTool(UML13.IPartition owner, UML13.IModelElement contents) {
  		if (contents == UML13.MBase.UndefinedModelElement) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Removes contents from a partition. It uses the same UndefinedModelElement guard as
    /// addContentsInTool.
    /// </summary>
    public static void removeContentsInTool(UML13.IPartition owner, UML13.IModelElement contents) {
  		if (contents == UML13.MBase.UndefinedModelElement) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    public static UML13.ISubactivityState createSubactivityStateInTool(UML13.ISubactivityState owner) {
      UML13.ISubactivityState subactivityState = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return subactivityState;
    }
  
   
    /// <summary>
    /// The isDynamic flag of a subactivity state. It follows the boxed-Boolean pattern: the
    /// sentinel reads as false.
    /// </summary>
    public static bool getIsDynamicFromTool(UML13.ISubactivityState owner, java.lang.Boolean isDynamic) {
      if (isDynamic == UML13.MBase.UndefinedBoolean) isDynamic = new java.lang.Boolean(false);
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return isDynamic.booleanValue();
    }
  
   
    /// <summary>
    /// Writes isDynamic for a subactivity state. It is skipped when the sentinel Boolean is passed.
    /// </summary>
    public static void setIsDynamicInTool(UML13.ISubactivityState owner, java.lang.Boolean isDynamic) {
  		if (isDynamic == UML13.MBase.UndefinedBoolean) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Dynamic arguments of a subactivity state. UndefinedArgListsExpression becomes null.
    /// </summary>
    public static UML13.IArgListsExpression getDynamicArgumentsFromTool(UML13.ISubactivityState owner, UML13.IArgListsExpression dynamicArguments) {
      if (dynamicArguments == UML13.MBase.UndefinedArgListsExpression) dynamicArguments = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return dynamicArguments;
    }
  
   
    /// <summary>
    /// Writes the dynamic arguments of a subactivity state. It ignores the sentinel.
    /// </summary>
    public static void setDynamicArgumentsInTool(UML13.ISubactivityState owner, UML13.IArgListsExpression dynamicArguments) {
  		if (dynamicArguments == UML13.MBase.UndefinedArgListsExpression) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    public static UML13.ICallState createCallStateInTool(UML13.ICallState owner) {
      UML13.ICallState callState = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return callState;
    }
  
   
    public static UML13.IObjectFlowState createObjectFlowStateInTool(UML13.IObjectFlowState owner) {
      UML13.IObjectFlowState objectFlowState = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return objectFlowState;
    }
  
   
    /// <summary>
    /// isSynch of an object flow state. The sentinel gives false, and any other Boolean is
    /// unwrapped as is.
    /// </summary>
    public static bool getIsSynchFromTool(UML13.IObjectFlowState owner, java.lang.Boolean isSynch) {
      if (isSynch == UML13.MBase.UndefinedBoolean) isSynch = new java.lang.Boolean(false);
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return isSynch.booleanValue();
    }
  
   
    /// <summary>
    /// Writes isSynch for an object flow state. It returns on UndefinedBoolean.
    /// </summary>
    public static void setIsSynchInTool(UML13.IObjectFlowState owner, java.lang.Boolean isSynch) {
  		if (isSynch == UML13.MBase.UndefinedBoolean) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// available is a single parameter, in contrast with the parameter set read by
    /// getParametersFromTool. Both use UndefinedParameter.
    /// </summary>
    public static UML13.IParameter getAvailableFromTool(UML13.IObjectFlowState owner, UML13.IParameter available) {
      if (available == UML13.MBase.UndefinedParameter) available = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return available;
    }
  
   
    /// <summary>
    /// Writes the available parameter of an object flow state. It is skipped on the sentinel.
    /// </summary>
    public static void setAvailableInTool(UML13.IObjectFlowState owner, UML13.IParameter available) {
  		if (available == UML13.MBase.UndefinedParameter) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// getTypeFromTool is overloaded for object flow states and classifier-in-state elements. Both
    /// map UndefinedClassifier to null.
    /// </summary>
    public static UML13.IClassifier getTypeFromTool(UML13.IObjectFlowState owner, UML13.IClassifier type) {
      if (type == UML13.MBase.UndefinedClassifier) type = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return type;
    }
  
   
    /// <summary>
    /// Writes the type of an object flow state. It returns early on UndefinedClassifier.
    /// </summary>
    public static void setTypeInTool(UML13.IObjectFlowState owner, UML13.IClassifier type) {
  		if (type == UML13.MBase.UndefinedClassifier) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// The parameter set of an object flow state. UndefinedSet gives a set from newSet().
    /// </summary>
    public static Collections.Set getParametersFromTool(UML13.IObjectFlowState owner, Collections.Set parameters) {
      if (parameters == UML13.MBase.UndefinedSet) parameters = newSet();
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return parameters;
    }
  
   
    /// <summary>
    /// Adds a parameter to an object flow state. It uses the UndefinedParameter guard.
    /// </summary>
    public static void addParameterInTool(UML13.IObjectFlowState owner, UML13.IParameter parameter) {
  		if (parameter == UML13.MBase.UndefinedParameter) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Removes a parameter from an object flow state. The guard matches the add form.
    /// </summary>
    public static void removeParameterInTool(UML13.IObjectFlowState owner, UML13.IParameter parameter) {
  		if (parameter == UML13.MBase.UndefinedParameter) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    public static UML13.IClassifierInState createClassifierInStateInTool(UML13.IClassifierInState owner) {
      UML13.IClassifierInState classifierInState = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return classifierInState;
    }
  
   
    /// <summary>
    /// States of a classifier-in-state, held as a set. The add and remove forms guard on
    /// UndefinedState.
    /// </summary>
    public static Collections.Set getInStatesFromTool(UML13.IClassifierInState owner, Collections.Set inStates) {
      if (inStates == UML13.MBase.UndefinedSet) inStates = newSet();
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return inStates;
    }
  
   
    /// <summary>
    /// Adds a state to a classifier-in-state. It is skipped on UndefinedState.
    /// </summary>
    public static void addInStateInTool(UML13.IClassifierInState owner, UML13.IState inState) {
  		if (inState == UML13.MBase.UndefinedState) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Removes a state from a classifier-in-state. It uses the same UndefinedState guard.
    /// </summary>
    public static void removeInStateInTool(UML13.IClassifierInState owner, UML13.IState inState) {
  		if (inState == UML13.MBase.UndefinedState) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// The classifier-in-state overload of getTypeFromTool. Only the owner type differs from the
    /// object-flow-state overload.
    /// </summary>
    public static UML13.IClassifier getTypeFromTool(UML13.IClassifierInState owner, UML13.IClassifier type) {
      if (type == UML13.MBase.UndefinedClassifier) type = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return type;
    }
  
   
    /// <summary>
    /// Writes the type of a classifier-in-state. It is skipped on UndefinedClassifier.
    /// </summary>
    public static void setTypeInTool(UML13.IClassifierInState owner, UML13.IClassifier type) {
  		if (type == UML13.MBase.UndefinedClassifier) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    public static UML13.IActionState createActionStateInTool(UML13.IActionState owner) {
      UML13.IActionState actionState = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return actionState;
    }
  
   
    /// <summary>
    /// The action-state overload of getIsDynamicFromTool. It has the same false default and the
    /// same null precondition as the subactivity-state overload.
    /// </summary>
    public static bool getIsDynamicFromTool(UML13.IActionState owner, java.lang.Boolean isDynamic) {
      if (isDynamic == UML13.MBase.UndefinedBoolean) isDynamic = new java.lang.Boolean(false);
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return isDynamic.booleanValue();
    }
  
   
    /// <summary>
    /// Writes isDynamic for an action state. It returns on the sentinel.
    /// </summary>
    public static void setIsDynamicInTool(UML13.IActionState owner, java.lang.Boolean isDynamic) {
  		if (isDynamic == UML13.MBase.UndefinedBoolean) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Dynamic arguments of an action state. UndefinedArgListsExpression is normalised to null.
    /// </summary>
    public static UML13.IArgListsExpression getDynamicArgumentsFromTool(UML13.IActionState owner, UML13.IArgListsExpression dynamicArguments) {
      if (dynamicArguments == UML13.MBase.UndefinedArgListsExpression) dynamicArguments = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return dynamicArguments;
    }
  
   
    /// <summary>
    /// Writes the dynamic arguments of an action state. It ignores the sentinel.
    /// </summary>
    public static void setDynamicArgumentsInTool(UML13.IActionState owner, UML13.IArgListsExpression dynamicArguments) {
  		if (dynamicArguments == UML13.MBase.UndefinedArgListsExpression) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    public static UML13.IClassifier createClassifierInTool(UML13.IClassifier owner) {
      UML13.IClassifier classifier = null;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return classifier;
    }
  
   
    /// <summary>
    /// isAbstract of a classifier. UndefinedBoolean is read as false, so an unset flag and an
    /// explicit false both return false.
    /// </summary>
    public static bool getIsAbstractFromTool(UML13.IClassifier owner, java.lang.Boolean isAbstract) {
      if (isAbstract == UML13.MBase.UndefinedBoolean) isAbstract = new java.lang.Boolean(false);
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return isAbstract.booleanValue();
    }
  
   
    /// <summary>
    /// Writes isAbstract for a classifier. It is skipped on the sentinel.
    /// </summary>
    public static void setIsAbstractInTool(UML13.IClassifier owner, java.lang.Boolean isAbstract) {
  		if (isAbstract == UML13.MBase.UndefinedBoolean) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// The classifier getters from here on return sets that point back at elements typed by the
    /// classifier. Each replaces UndefinedSet with newSet().
    /// </summary>
    public static Collections.Set getObjectFlowStatesFromTool(UML13.IClassifier owner, Collections.Set objectFlowStates) {
      if (objectFlowStates == UML13.MBase.UndefinedSet) objectFlowStates = newSet();
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return objectFlowStates;
    }
  
   
    /// <summary>
    /// Adds an object flow state to a classifier. It is guarded by UndefinedObjectFlowState.
    /// </summary>
    public static void addObjectFlowStateInTool(UML13.IClassifier owner, UML13.IObjectFlowState objectFlowState) {
  		if (objectFlowState == UML13.MBase.UndefinedObjectFlowState) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Removes an object flow state from a classifier. The guard matches the add form.
    /// </summary>
    public static void removeObjectFlowStateInTool(UML13.IClassifier owner, UML13.IObjectFlowState objectFlowState) {
  		if (objectFlowState == UML13.MBase.UndefinedObjectFlowState) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Classifier-in-state elements referring to this classifier. UndefinedSet becomes a set from
    /// newSet().
    /// </summary>
    public static Collections.Set getClassifierInStatesFromTool(UML13.IClassifier owner, Collections.Set classifierInStates) {
      if (classifierInStates == UML13.MBase.UndefinedSet) classifierInStates = newSet();
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return classifierInStates;
    }
  
   
    /// <summary>
    /// Adds a classifier-in-state to a classifier. It is guarded by UndefinedClassifierInState.
    /// </summary>
    public static void addClassifierInStateInTool(UML13.IClassifier owner, UML13.IClassifierInState classifierInState) {
  		if (classifierInState == UML13.MBase.UndefinedClassifierInState) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Removes a classifier-in-state from a classifier. It uses the same UndefinedClassifierInState
    /// guard.
    /// </summary>
    public static void removeClassifierInStateInTool(UML13.IClassifier owner, UML13.IClassifierInState classifierInState) {
  		if (classifierInState == UML13.MBase.UndefinedClassifierInState) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Classifier roles referring to this classifier. They follow the set pattern, and their add
    /// and remove forms use UndefinedClassifierRole.
    /// </summary>
    public static Collections.Set getClassifierRolesFromTool(UML13.IClassifier owner, Collections.Set classifierRoles) {
      if (classifierRoles == UML13.MBase.UndefinedSet) classifierRoles = newSet();
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return classifierRoles;
    }
  
   
    /// <summary>
    /// Adds a classifier role to a classifier. It returns before the flags on
    /// UndefinedClassifierRole.
    /// </summary>
    public static void addClassifierRoleInTool(UML13.IClassifier owner, UML13.IClassifierRole classifierRole) {
  		if (classifierRole == UML13.MBase.UndefinedClassifierRole) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Removes a classifier role from a classifier. The guard matches the add form.
    /// </summary>
    public static void removeClassifierRoleInTool(UML13.IClassifier owner, UML13.IClassifierRole classifierRole) {
  		if (classifierRole == UML13.MBase.UndefinedClassifierRole) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Collaborations referring to this classifier. The sentinel gives a set from newSet(), and any
    /// other set is returned as the same reference.
    /// </summary>
    public static Collections.Set getCollaborationsFromTool(UML13.IClassifier owner, Collections.Set collaborations) {
      if (collaborations == UML13.MBase.UndefinedSet) collaborations = newSet();
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
      return collaborations;
    }
  
   
    /// <summary>
    /// Adds a collaboration to a classifier. It is guarded by UndefinedCollaboration.
    /// </summary>
    public static void addCollaborationInTool(UML13.IClassifier owner, UML13.ICollaboration collaboration) {
  		if (collaboration == UML13.MBase.UndefinedCollaboration) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  
   
    /// <summary>
    /// Removes a collaboration from a classifier. As with every remove hook here, the sentinel ends
    /// the call before either flag is tested.
    /// </summary>
    public static void removeCollaborationInTool(UML13.IClassifier owner, UML13.ICollaboration collaboration) {
  		if (collaboration == UML13.MBase.UndefinedCollaboration) return;
  		if (_isRose) {
  		} else if (_isMatlab) {
  		}
    }
  }
}
