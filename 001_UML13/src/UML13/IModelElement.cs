/*
 * Model-element contract over IElement adding documentation, a reliability figure, a derived flag,
 * single links such as stereotype, namespace, template, default element and binding, and many
 * element sets. Each set is read whole through its getter, written whole through a setter taking a
 * Set, and edited one item at a time through add and remove members.
 */
using System;
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IElement;")]
	[JavaInterface()]
	public interface IModelElement : UML13.IElement
	{
		/// <summary>
		/// Redeclares IElement's getQualifiedName with the same signature, so one implementing
		/// method satisfies both; setQualifiedName still comes from IElement.
		/// </summary>
		String getQualifiedName();

		String getDocumentation();
		
		void setDocumentation(String documentation);

		/// <summary>
		/// Reliability is a plain double, and nothing in these signatures bounds it.
		/// </summary>
		double getReliability();
		
		void setReliability(double reliability);

		bool getIsDerived();
		
		void setIsDerived(bool isDerived);

		ValdeLor.Collections.Set getPackages();
		
		void setPackages(ValdeLor.Collections.Set packages);
		
		void addPackage(UML13.IPackage aPackage);
		
		void removePackage(UML13.IPackage aPackage);

		/// <summary>
		/// Template parameters are IModelElement items and getTemplate returns one IModelElement,
		/// so both sides of templating use the same base type.
		/// </summary>
		ValdeLor.Collections.Set getTemplateParameters();
		
		void setTemplateParameters(ValdeLor.Collections.Set templateParameters);
		
		void addTemplateParameter(UML13.IModelElement templateParameter);
		
		void removeTemplateParameter(UML13.IModelElement templateParameter);

		UML13.IModelElement getTemplate();
		
		void setTemplate(UML13.IModelElement template);

		ValdeLor.Collections.Set getPresentations();
		
		void setPresentations(ValdeLor.Collections.Set presentations);
		
		void addPresentation(UML13.IPresentationElement presentation);
		
		void removePresentation(UML13.IPresentationElement presentation);

		UML13.IStereotype getStereotype();
		
		void setStereotype(UML13.IStereotype stereotype);

		/// <summary>
		/// Client and supplier dependencies are separate sets of IDependency, which lists its
		/// clients and suppliers from its own side.
		/// </summary>
		ValdeLor.Collections.Set getClientDependencies();
		
		void setClientDependencies(ValdeLor.Collections.Set clientDependencies);
		
		void addClientDependency(UML13.IDependency clientDependency);
		
		void removeClientDependency(UML13.IDependency clientDependency);

		UML13.INamespace getNamespace();
		
		void setNamespace(UML13.INamespace @namespace);

		ValdeLor.Collections.Set getBehaviors();
		
		void setBehaviors(ValdeLor.Collections.Set behaviors);
		
		void addBehavior(UML13.IStateMachine behavior);
		
		void removeBehavior(UML13.IStateMachine behavior);

		ValdeLor.Collections.Set getCollaborations();
		
		void setCollaborations(ValdeLor.Collections.Set collaborations);
		
		void addCollaboration(UML13.ICollaboration collaboration);
		
		void removeCollaboration(UML13.ICollaboration collaboration);

		ValdeLor.Collections.Set getImplementationLocations();
		
		void setImplementationLocations(ValdeLor.Collections.Set implementationLocations);
		
		void addImplementationLocation(UML13.IComponent implementationLocation);
		
		void removeImplementationLocation(UML13.IComponent implementationLocation);

		ValdeLor.Collections.Set getSupplierDependencies();
		
		void setSupplierDependencies(ValdeLor.Collections.Set supplierDependencies);
		
		void addSupplierDependency(UML13.IDependency supplierDependency);
		
		void removeSupplierDependency(UML13.IDependency supplierDependency);

		ValdeLor.Collections.Set getClassifierRoles();
		
		void setClassifierRoles(ValdeLor.Collections.Set classifierRoles);
		
		void addClassifierRole(UML13.IClassifierRole classifierRole);
		
		void removeClassifierRole(UML13.IClassifierRole classifierRole);

		/// <summary>
		/// Source and target flows are sets of IFlow, whose own sources and targets sets hold
		/// IModelElement items.
		/// </summary>
		ValdeLor.Collections.Set getSourceFlows();
		
		void setSourceFlows(ValdeLor.Collections.Set sourceFlows);
		
		void addSourceFlow(UML13.IFlow sourceFlow);
		
		void removeSourceFlow(UML13.IFlow sourceFlow);

		UML13.IDefaultElement getDefaultElement();
		
		void setDefaultElement(UML13.IDefaultElement defaultElement);

		ValdeLor.Collections.Set getTargetFlows();
		
		void setTargetFlows(ValdeLor.Collections.Set targetFlows);
		
		void addTargetFlow(UML13.IFlow targetFlow);
		
		void removeTargetFlow(UML13.IFlow targetFlow);

		ValdeLor.Collections.Set getPartitions();
		
		void setPartitions(ValdeLor.Collections.Set partitions);
		
		void addPartition(UML13.IPartition partition);
		
		void removePartition(UML13.IPartition partition);

		/// <summary>
		/// The getter is spelled get_StereotypeConstraints, while its partners are
		/// setStereotypeConstraints, addStereotypeConstraint and removeStereotypeConstraint;
		/// callers must use these exact names.
		/// </summary>
		ValdeLor.Collections.Set get_StereotypeConstraints();

		void setStereotypeConstraints(ValdeLor.Collections.Set stereotypeConstraints);
		
		void addStereotypeConstraint(UML13.IConstraint stereotypeConstraint);
		
		void removeStereotypeConstraint(UML13.IConstraint stereotypeConstraint);

		/// <summary>
		/// Binding is a single IBinding rather than a set.
		/// </summary>
		UML13.IBinding getBinding();
		
		void setBinding(UML13.IBinding binding);
	}
}
