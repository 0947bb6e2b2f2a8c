/*
 * Requires every typed end of an association to have a type whose namespace is the association's
 * own namespace. Untyped ends are skipped, and a null connection collection makes the check not
 * applicable.
 */
using System;
using ValdeLor.Collections;
using UML13;


	namespace ValdeLor.UMLAnalyzer
	{
		public  class WFAllClassifierConnectedByAssociationInSameNamespace : ConstraintDefinition
		{
			public WFAllClassifierConnectedByAssociationInSameNamespace() : base(new Set(typeof(MAssociation)),ScopeMatchEnum.EXACT,"W03","the connected classifiers of the association end should be included in the namespace of the association")
			{
			}

			public override ValidationResultEnum Validate(Object baseElement)
			{
				IAssociation association=(IAssociation)baseElement;
				if(association.getConnections() != null)
				{
					foreach(IAssociationEnd connection in association.getConnections())
					{
						if(connection.getType() != null){
							// Namespaces are compared with != on references, and the first
							// mismatch returns.
							if(connection.getType().getNamespace() != association.getNamespace()) return ValidationResultEnum.INCONSISTENT;
						}
					}
					return ValidationResultEnum.CONSISTENT;
				}else{
					return ValidationResultEnum.NOT_APPLICABLE;
				}
			}
		}
	}
