/*
 * A classifier role is consistent when its name equals the name of at least one association end of
 * its base classifier. It is inconsistent when none match and not applicable when it has no base.
 */
using System;
using ValdeLor.Collections;
using UML13;


	namespace ValdeLor.UMLAnalyzer
	{
		public  class CCObjectNameInClassAssociationEndName : ConstraintDefinition
		{
			public CCObjectNameInClassAssociationEndName() : base(new Set(typeof(MClassifierRole)),ScopeMatchEnum.ASSIGNABLE,"C06","Object name in Class' Association End Names")
			{
			}

			public override ValidationResultEnum Validate(Object baseElement)
			{
				IClassifierRole role=(IClassifierRole)baseElement;
				if(role.getBase()==null){
					return ValidationResultEnum.NOT_APPLICABLE;
				}
				foreach(IAssociationEnd assocEnd in role.getBase().getAssociationEnds()){
					// The comparison is exact, case-sensitive string equality.
					if(((IElement)role).getName().Equals(((IElement)assocEnd).getName())){
						return ValidationResultEnum.CONSISTENT;
					}		
				}
				return ValidationResultEnum.INCONSISTENT;
			}
		}
	}
