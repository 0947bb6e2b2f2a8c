/*
 * Describes a parameter with a default expression, a direction kind and a classifier type, linked
 * to an owning behavioral feature, event or class. Its object-flow-state links follow the get,
 * set, add and remove pattern over Sets.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IModelElement;")]
	[JavaInterface()]
	public interface IParameter : UML13.IModelElement
	{
		UML13.IExpression getDefaultValue();
		
		void setDefaultValue(UML13.IExpression defaultValue);

		UML13.IParameterDirectionKind getKind();
		
		void setKind(UML13.IParameterDirectionKind kind);

		UML13.IBehavioralFeature getBehavioralFeature();
		
		void setBehavioralFeature(UML13.IBehavioralFeature behavioralFeature);

		UML13.IEvent getEvent();
		
		/// <summary>
		/// The @ prefix lets the keyword event serve as the parameter name.
		/// </summary>
		void setEvent(UML13.IEvent @event);

		UML13.IClass getParameterOwner();
		
		void setParameterOwner(UML13.IClass parameterOwner);

		UML13.IClassifier getType();
		
		void setType(UML13.IClassifier type);

		ValdeLor.Collections.Set getStates();
		
		void setStates(ValdeLor.Collections.Set states);
		
		void addState(UML13.IObjectFlowState state);
		
		void removeState(UML13.IObjectFlowState state);

		ValdeLor.Collections.Set getObjectFlowStates();
		
		void setObjectFlowStates(ValdeLor.Collections.Set objectFlowStates);
		
		void addObjectFlowState(UML13.IObjectFlowState objectFlowState);
		
		void removeObjectFlowState(UML13.IObjectFlowState objectFlowState);
	}
}
