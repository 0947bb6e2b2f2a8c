/*
 * Detects duplicate end names in an association by comparing the number of ends with the size of
 * the collection of their names.
 */
using System;
using System.Drawing;
using ValdeLor.Collections;
using UML13;


	namespace ValdeLor.UMLAnalyzer
	{
		public  class WFAssociationEndNamesMustBeUniqueWithinAssociation : ConstraintDefinition
		{
			public WFAssociationEndNamesMustBeUniqueWithinAssociation() : base(new Set(typeof(MAssociation)),ScopeMatchEnum.EXACT,"W01","AssociationEnds must have a unique name within the Association")
			{
			}

			public override ValidationResultEnum Validate(Object baseElement)
			{
				IAssociation association=(IAssociation)baseElement;
				Set names = association.getConnections();
				// When the Invoke result drops repeated names, ends named a, a, b give 2 against 3
				// and fail.
				if(((Collection)names.Invoke("getName")).Size() == ((Collection)names).Size()) return ValidationResultEnum.CONSISTENT;
				else return ValidationResultEnum.INCONSISTENT;
			}
		}
	}
