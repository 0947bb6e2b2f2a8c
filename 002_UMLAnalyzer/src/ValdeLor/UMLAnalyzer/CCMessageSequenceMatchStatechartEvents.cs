/*
 * Checks that a classifier role's incoming messages, in order, can be replayed as transition
 * triggers through the first behavior of the role's base classifier, treated as a state machine.
 * The role passes if a walk from any direct subvertex of the top state consumes every message. It
 * is not applicable without a base or without behaviors.
 */
using System;
using System.Drawing;
using ValdeLor.Collections;
using UML13;


	namespace ValdeLor.UMLAnalyzer
	{
		public  class CCMessageSequenceMatchStatechartEvents : ConstraintDefinition
		{
			public CCMessageSequenceMatchStatechartEvents() : base(new Set(typeof(MClassifierRole)),ScopeMatchEnum.ASSIGNABLE,"C03","Sequence of messages must correspond to allowed events in statechart")
			{
			}

			public override ValidationResultEnum Validate(Object baseElement)
			{
				IClassifierRole roleFigure=(IClassifierRole)baseElement;
				if(roleFigure.getBase()==null) return ValidationResultEnum.NOT_APPLICABLE;
				
				Set collaborations=roleFigure.getBase().getBehaviors();
				if(collaborations.Size()==0) return ValidationResultEnum.NOT_APPLICABLE;
				
				// Only the first behavior is used; it is cast to a state machine, and its top is
				// cast to a composite state.
				IStateMachine stateMachine=(IStateMachine)collaborations.ToSequence().GetAt(0);
				Iterator states=((ICompositeState)stateMachine.getTop()).getSubvertices().Iterator();
				while(states.hasNext()){
					IStateVertex state=(IStateVertex)states.next();
					if(validStatechartSequence(state,roleFigure.getIncomingMessages(),0)){
						return ValidationResultEnum.CONSISTENT;
					}
				}
			
				return ValidationResultEnum.INCONSISTENT;
			}
			
			
			/// <summary>
			/// Starting from state, matches messages[index] against the trigger names of outgoing
			/// transitions, follows the first match and advances index. A null state or an
			/// exhausted message list counts as success. No match from a state is failure, and no
			/// other branch is tried.
			/// </summary>
			public Boolean validStatechartSequence(IStateVertex state, Sequence messages, int index){
				if(state==null || messages.Size()==0 || index >= messages.Size()) return true;
				Iterator transitions=state.getOutgoings().Iterator();
				while(transitions.hasNext()){
					ITransition transition =(ITransition)transitions.next();
					String msgname=((IElement)(IMessage)messages.GetAt(index)).getName();
					// Text from the first "(" is dropped and the rest trimmed, so "open(x) "
					// compares as "open".
					int x =msgname.IndexOf("(");
					if(x >= 0) msgname=msgname.Substring(0,x);
					msgname=msgname.Trim();
					if(transition.getTrigger()!=null && ((IElement)transition.getTrigger()).getName().Equals(msgname)){
						return validStatechartSequence(transition.getTarget(),messages,index+1);
					}
				}
				return false;
				
			}
		}
	}
