/*
 * Reads UML model properties from the design-tool object behind each element, for either a Rose
 * model or a MATLAB model, chosen by the static flags MElement._isRose and MElement._isMatlab.
 * Each get...FromTool method takes the owner and a current value. It first turns the matching
 * MBase Undefined sentinel into a default: null, a new empty set or sequence, false, 0.0 or an
 * empty string. When a tool branch recognises the owner or its design object, it builds the result
 * from the tool through MFactory.new... wrappers and the kind singletons on MElement._mbase;
 * otherwise the defaulted input comes back. The set, add and remove counterparts share the same
 * sentinel check and branch on the same flags.
 */
namespace UML13{
using System;

using com.ms.win32;
using com.ms.com;

using ValdeLor.Collections;
using RationalRose;
public partial class MFactory : UML13.MElement{

	/// <summary>
	/// Finds the export-control name of the Rose object behind an ownership element and maps it
	/// onto the three UML visibility singletons. For example, a Rose attribute whose
	/// ExportControl.Name is "PrivateAccess" yields VisibilityKind_PRIVATE. A Rose object of a type
	/// outside the seven tested gets no name and falls through to the incoming value. Under MATLAB
	/// every owner is reported as public.
	/// </summary>
	public static UML13.IVisibilityKind getVisibilityFromTool(UML13.IElementOwnership owner,UML13.IVisibilityKind visibility){
		// The undefined marker is turned into null, so an unmatched Rose name or a non-Rose,
		// non-MATLAB run returns null rather than the sentinel.
		if(visibility == UML13.MBase.UndefinedVisibilityKind)visibility =null;
		if(MElement._isRose){
			// Starts empty so that an unrecognised design object matches none of the three
			// comparisons below.
			System.String value="";
			// The type tests run in order and the first match supplies the name, so an object
			// implementing several of these interfaces takes its name from the earliest one
			// listed.
			if(owner.getDesignToolObject() is RationalRose.IRoseAttribute)value = ((RationalRose.IRoseAttribute)(owner.getDesignToolObject())).ExportControl.Name;
			else if(owner.getDesignToolObject() is RationalRose.IRoseClass)value = ((RationalRose.IRoseClass)(owner.getDesignToolObject())).ExportControl.Name;
			else if(owner.getDesignToolObject() is RationalRose.IRoseClassDependency)value = ((RationalRose.IRoseClassDependency)(owner.getDesignToolObject())).ExportControl.Name;
			else if(owner.getDesignToolObject() is RationalRose.IRoseHasRelationship)value = ((RationalRose.IRoseHasRelationship)(owner.getDesignToolObject())).ExportControl.Name;
			else if(owner.getDesignToolObject() is RationalRose.IRoseInheritRelation)value = ((RationalRose.IRoseInheritRelation)(owner.getDesignToolObject())).ExportControl.Name;
			else if(owner.getDesignToolObject() is RationalRose.IRoseOperation)value = ((RationalRose.IRoseOperation)(owner.getDesignToolObject())).ExportControl.Name;
			else if(owner.getDesignToolObject() is RationalRose.IRoseRole)value = ((RationalRose.IRoseRole)(owner.getDesignToolObject())).ExportControl.Name;
			// Comparisons are exact and case-sensitive. Any other name falls through to the
			// incoming visibility, unlike the IFeature overload, which wraps unknown names in a
			// new kind.
			if(value.Equals("PublicAccess"))return(UML13.MElement._mbase.VisibilityKind_PUBLIC());
			if(value.Equals("PrivateAccess"))return(UML13.MElement._mbase.VisibilityKind_PRIVATE());
			if(value.Equals("ProtectedAccess"))return(UML13.MElement._mbase.VisibilityKind_PROTECTED());
		}else if (MElement._isMatlab){
			// Any owner gets public here, whatever visibility was passed in.
			return(UML13.MElement._mbase.VisibilityKind_PUBLIC());
			
		}
		// Reached when neither tool flag is set, or when the Rose name matched none of the three
		// strings.
		return(visibility);

	}


	public static void setVisibilityInTool(UML13.IElementOwnership owner,UML13.IVisibilityKind visibility){
		// The undefined sentinel means no value was supplied, so the method returns before either
		// tool branch is entered.
		if(visibility == UML13.MBase.UndefinedVisibilityKind)return;
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
	}



	public static UML13.IFeature createFeatureInTool(UML13.IFeature owner){
		return (null);		
	}


	/// <summary>
	/// Under Rose, an operation is always instance-scoped, and an attribute is classifier-scoped
	/// exactly when its Static flag is set. Any other design object, or a MATLAB run, returns the
	/// incoming scope, with the sentinel already turned into null.
	/// </summary>
	public static UML13.IScopeKind getOwnerScopeFromTool(UML13.IFeature owner,UML13.IScopeKind ownerScope){
		if(ownerScope == UML13.MBase.UndefinedScopeKind)ownerScope =null;
		if(MElement._isRose){
			if(owner.getDesignToolObject() is RationalRose.IRoseOperation)return UML13.MElement._mbase.ScopeKind_INSTANCE();
			else if(owner.getDesignToolObject() is RationalRose.IRoseAttribute){
				if(((RationalRose.IRoseAttribute)(owner.getDesignToolObject())).Static)return UML13.MElement._mbase.ScopeKind_CLASSIFIER();
				else return UML13.MElement._mbase.ScopeKind_INSTANCE();
			}

		}else if (MElement._isMatlab){

		}
		return(ownerScope);
	}


	public static void setOwnerScopeInTool(UML13.IFeature owner,UML13.IScopeKind ownerScope){
		if(ownerScope == UML13.MBase.UndefinedScopeKind)return;
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
	}



	/// <summary>
	/// Handles only operations and attributes. ExportControl.Name is read again for each
	/// comparison, so up to four reads hit the tool per call. A name other than the three known
	/// ones is passed to newVisibilityKind, so callers may receive a kind that is none of the
	/// public, private or protected singletons.
	/// </summary>
	public static UML13.IVisibilityKind getVisibilityFromTool(UML13.IFeature owner,UML13.IVisibilityKind visibility){
		if(visibility == UML13.MBase.UndefinedVisibilityKind)visibility =null;
		if(MElement._isRose){
			if(owner.getDesignToolObject() is RationalRose.IRoseOperation){
				if((((RationalRose.IRoseOperation)(owner.getDesignToolObject())).ExportControl.Name).Equals("PublicAccess"))return UML13.MElement._mbase.VisibilityKind_PUBLIC();
				else if((((RationalRose.IRoseOperation)(owner.getDesignToolObject())).ExportControl.Name).Equals("PrivateAccess"))return UML13.MElement._mbase.VisibilityKind_PRIVATE();
				else if((((RationalRose.IRoseOperation)(owner.getDesignToolObject())).ExportControl.Name).Equals("ProtectedAccess"))return UML13.MElement._mbase.VisibilityKind_PROTECTED();
				else return UML13.MFactory.newVisibilityKind((((RationalRose.IRoseOperation)(owner.getDesignToolObject())).ExportControl.Name));
			}else if(owner.getDesignToolObject() is RationalRose.IRoseAttribute){
				if((((RationalRose.IRoseAttribute)(owner.getDesignToolObject())).ExportControl.Name).Equals("PublicAccess"))return UML13.MElement._mbase.VisibilityKind_PUBLIC();
				else if((((RationalRose.IRoseAttribute)(owner.getDesignToolObject())).ExportControl.Name).Equals("PrivateAccess"))return UML13.MElement._mbase.VisibilityKind_PRIVATE();
				else if((((RationalRose.IRoseAttribute)(owner.getDesignToolObject())).ExportControl.Name).Equals("ProtectedAccess"))return UML13.MElement._mbase.VisibilityKind_PROTECTED();
				else return UML13.MFactory.newVisibilityKind((((RationalRose.IRoseAttribute)(owner.getDesignToolObject())).ExportControl.Name));
			}

		}else if (MElement._isMatlab){

		}
		return(visibility);
	}


	public static void setVisibilityInTool(UML13.IFeature owner,UML13.IVisibilityKind visibility){
		if(visibility == UML13.MBase.UndefinedVisibilityKind)return;
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
	}



	/// <summary>
	/// Reports no classifier roles from either tool. The undefined sentinel becomes a new empty
	/// set, and any other incoming set, including null, is returned as given.
	/// </summary>
	public static ValdeLor.Collections.Set getClassifierRolesFromTool(UML13.IFeature owner,ValdeLor.Collections.Set classifierRoles){
		if(classifierRoles == UML13.MBase.UndefinedSet)classifierRoles =MFactory.newSet();
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
		return(classifierRoles);		
	}



	public static void addClassifierRoleInTool(UML13.IFeature owner,UML13.IClassifierRole classifierRole){
		if(classifierRole ==UML13.MBase.UndefinedClassifierRole)return;
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
	}



	public static void removeClassifierRoleInTool(UML13.IFeature owner,UML13.IClassifierRole classifierRole){
		if(classifierRole ==UML13.MBase.UndefinedClassifierRole)return;
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
	}



	/// <summary>
	/// Under Rose, an operation's owner is its ParentClass wrapped by newUnknown. An attribute's
	/// owner comes from GetContext: a Rose class is wrapped by newUnknown, and a Rose role yields a
	/// class built from the role's supplier. Any other case returns the incoming classifier, with
	/// the sentinel turned into null.
	/// </summary>
	public static UML13.IClassifier getOwnerFromTool(UML13.IFeature owner,UML13.IClassifier classifier){
		if(classifier == UML13.MBase.UndefinedClassifier)classifier =null;
		if(MElement._isRose){
			if(owner.getDesignToolObject() is RationalRose.IRoseOperation)return((UML13.IClassifier)MFactory.newUnknown(((RationalRose.IRoseOperation)(owner.getDesignToolObject())).ParentClass));
			else if(owner.getDesignToolObject() is RationalRose.IRoseAttribute){
				// Exceptions from GetContext, from the wrappers or from the cast to IClassifier
				// are discarded here, and control falls to returning the incoming classifier. The
				// operation branch above has no such guard.
				try{
				object tmpVar=((RationalRose.IRoseAttribute)(owner.getDesignToolObject())).GetContext();
				if(tmpVar is RationalRose.IRoseClass)
				{
				return((UML13.IClassifier)MFactory.newUnknown(((RationalRose.IRoseClass)tmpVar)));
				}
				else if(tmpVar is RationalRose.IRoseRole)return(MFactory.newClass((((RationalRose.IRoseRole)tmpVar).GetSupplier())));
				}catch(System.Exception){}
			}

		}else if (MElement._isMatlab){

		}
		return(classifier);
	}


	public static void setOwnerInTool(UML13.IFeature owner,UML13.IClassifier classifier){
		if(classifier == UML13.MBase.UndefinedClassifier)return;
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
	}



	public static UML13.IBehavioralFeature createBehavioralFeatureInTool(UML13.IBehavioralFeature owner){
		return (null);		
	}


	/// <summary>
	/// The boxed java.lang.Boolean is unwrapped to a plain bool. The sentinel becomes false, and no
	/// tool branch changes the value.
	/// </summary>
	public static bool getIsQueryFromTool(UML13.IBehavioralFeature owner,java.lang.Boolean isQuery){
		if(isQuery == UML13.MBase.UndefinedBoolean)isQuery =new java.lang.Boolean(false);
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
		return(isQuery.booleanValue());

	}


	public static void setIsQueryInTool(UML13.IBehavioralFeature owner,java.lang.Boolean isQuery){
		if(isQuery == UML13.MBase.UndefinedBoolean)return;
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
	}



	/// <summary>
	/// Same defaulting as the other set getters: the sentinel becomes a new empty set, and neither
	/// tool branch adds signals.
	/// </summary>
	public static ValdeLor.Collections.Set getRaisedSignalsFromTool(UML13.IBehavioralFeature owner,ValdeLor.Collections.Set raisedSignals){
		if(raisedSignals == UML13.MBase.UndefinedSet)raisedSignals =MFactory.newSet();
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
		return(raisedSignals);	
	}


	public static void addRaisedSignalInTool(UML13.IBehavioralFeature owner,UML13.ISignal raisedSignal){
		if(raisedSignal == UML13.MBase.UndefinedSignal)return;
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
	}


	public static void removeRaisedSignalInTool(UML13.IBehavioralFeature owner,UML13.ISignal raisedSignal){
		if(raisedSignal == UML13.MBase.UndefinedSignal)return;
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
	}





	/// <summary>
	/// Under Rose, the incoming sequence is discarded and rebuilt from the operation. The design
	/// object must be an IRoseOperation, because the cast is unconditional.
	/// </summary>
	public static ValdeLor.Collections.Sequence getParametersFromTool(UML13.IBehavioralFeature owner,ValdeLor.Collections.Sequence parameters){
		if(parameters ==UML13.MBase.UndefinedSequence)parameters =MFactory.newSequence();
		if(MElement._isRose){
			parameters =MFactory.newSequence();
			RationalRose.IRoseParameterCollection @params=((RationalRose.IRoseOperation)(owner.getDesignToolObject())).Parameters;
			// Rose collections are indexed from 1 to Count inclusive, so starting at 0 or stopping
			// before Count would misread the collection.
			for(short i = 1;i <= @params.Count;++i)parameters.Insert(MFactory.newParameter(@params.GetAt(i)));
			// A non-blank return type adds one more parameter, built from the operation object
			// itself and placed after the declared ones. For example, two parameters plus return
			// type "int" give a sequence of three, and a return type of "  " adds nothing because
			// it trims to empty.
			if(!((RationalRose.IRoseOperation)(owner.getDesignToolObject())).ReturnType.Trim().Equals(""))parameters.Insert(MFactory.newParameter(owner.getDesignToolObject()));
		}else if (MElement._isMatlab){

		}
		return(parameters);
	}



	public static void addParameterInTool(UML13.IBehavioralFeature owner,UML13.IParameter parameter){
		if(parameter ==UML13.MBase.UndefinedParameter)return;
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
	}



	public static void removeParameterInTool(UML13.IBehavioralFeature owner,UML13.IParameter parameter){
		if(parameter ==UML13.MBase.UndefinedParameter)return;
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
	}

	public static UML13.IModelElement createModelElementInTool(UML13.IModelElement owner){
		return (null);		
	}
	/// <summary>
	/// Under Rose, initial and choice pseudostates get fixed names, a final state is "Final", and a
	/// collaboration gets its Rose name with "Collaboration" appended, so "Login" becomes
	/// "LoginCollaboration". Every other owner takes its trimmed Rose element name. A pseudostate
	/// of any other kind drops to the final return of the incoming name, with the sentinel turned
	/// into null.
	/// </summary>
	public static System.String getNameFromTool(UML13.IElement owner,System.String name){
		if(name == UML13.MBase.UndefinedString)name =null;
		if(MElement._isRose){
			if(owner is UML13.IPseudostate){
				if(((UML13.IPseudostate)owner).getKind().Equals(MElement._mbase.PseudostateKind_INITIAL()))return("Initial");
				else if(((UML13.IPseudostate)owner).getKind().Equals(MElement._mbase.PseudostateKind_CHOICE()))return("Choice");
			} else if(owner is UML13.IFinalState){
				return("Final");
			} else if(owner is UML13.ICollaboration){
				return(((RationalRose.IRoseElement)(owner.getDesignToolObject())).Name.Trim()+"Collaboration");
			} else {
				// Casts to IRoseElement without a type check, so this path needs every remaining
				// owner to be backed by a Rose element.
				System.String tmp=((RationalRose.IRoseElement)(owner.getDesignToolObject())).Name.Trim();
				return(tmp);
			}

		}else if (MElement._isMatlab){
			// Under MATLAB, any package is named "Logical View" without querying the tool. The
			// checks run in order: package, transition, composite state, pseudostate, final state,
			// then everything else.
			if(owner is UML13.IPackage)return("Logical View");
			// Builds an sf('get', id, '.labelString') command from the object's unique ID, runs it
			// through ToolMatlabApplication.execute and returns the result as a string.
			if(owner is UML13.ITransition)return(ToolMatlabApplication.execute("sf('get',"+((ToolMatlabApplication)(owner.getDesignToolObject())).GetUniqueID()+", '.labelString')").getString());		
			// A top-level composite state, with no container, uses its '.name' property. A nested
			// one uses its label, where the name is the text before the first slash.
			if(owner is UML13.ICompositeState){
				if(((UML13.ICompositeState)owner).getContainer()==null)return(ToolMatlabApplication.execute("sf('get',"+((ToolMatlabApplication)(owner.getDesignToolObject())).GetUniqueID()+", '.name')").getString());
				else{
					System.String labelString=ToolMatlabApplication.execute("sf('get',"+((ToolMatlabApplication)(owner.getDesignToolObject())).GetUniqueID()+", '.labelString')").getString();
					// IndexOf gives -1 when no slash exists, and then the whole label is trimmed.
					// For example, "Idle / entry: x=0" becomes "Idle".
					int index=labelString.IndexOf("/");
					if(index<0)return(labelString.Trim());
					return(labelString.Substring(0,index).Trim());
				}
			}
			// As in the Rose branch, only initial and choice pseudostates get fixed names, and
			// other kinds fall to returning the incoming name.
			if(owner is UML13.IPseudostate){
				if(((UML13.IPseudostate)owner).getKind().Equals(MElement._mbase.PseudostateKind_INITIAL()))return("Initial");
				else if(((UML13.IPseudostate)owner).getKind().Equals(MElement._mbase.PseudostateKind_CHOICE()))return("Choice");
			} else if(owner is UML13.IFinalState){
				return("Final");
			} else return(ToolMatlabApplication.execute("sf('get',"+((ToolMatlabApplication)(owner.getDesignToolObject())).GetUniqueID()+", '.name')").getString());
		}
		return(name);
	}

	public static void setNameInTool(UML13.IElement owner,System.String name){
		if(name == UML13.MBase.UndefinedString)return;
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
	}




	public static ValdeLor.Collections.Set getPackagesFromTool(UML13.IModelElement owner, ValdeLor.Collections.Set packages){
		if(packages ==UML13.MBase.UndefinedSet)packages=MFactory.newSet();
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
		return(packages);
	}






	public static void addPackageInTool(UML13.IModelElement owner, UML13.IPackage aPackage){
		if(aPackage ==UML13.MBase.UndefinedPackage)return;
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
	}
	
	

	public static void removePackageInTool(UML13.IModelElement owner, UML13.IPackage aPackage){
		if(aPackage ==UML13.MBase.UndefinedPackage)return;
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
	}

	


	/// <summary>
	/// Under Rose, the incoming set is replaced by the state machines of a category's or class's
	/// StateMachineOwner. Any other design object leaves stateMachines null and yields an empty
	/// set.
	/// </summary>
	public static ValdeLor.Collections.Set getBehaviorsFromTool(UML13.IModelElement owner, ValdeLor.Collections.Set behaviors){
		if(behaviors ==UML13.MBase.UndefinedSet)behaviors=MFactory.newSet();
		if(MElement._isRose){
			behaviors=MFactory.newSet();
			RationalRose.IRoseStateMachineCollection stateMachines=null;
			if(owner.getDesignToolObject() is RationalRose.IRoseCategory)stateMachines = ((RationalRose.IRoseCategory)(owner.getDesignToolObject())).StateMachineOwner.StateMachines;
			else if(owner.getDesignToolObject() is RationalRose.IRoseClass)stateMachines = ((RationalRose.IRoseClass)(owner.getDesignToolObject())).StateMachineOwner.StateMachines;
			if(stateMachines!=null){
				// Indexed from 1 to Count inclusive, as Rose collections require.
				for(short i = 1; i <= stateMachines.Count; ++i){
					behaviors.Insert(MFactory.newStateMachine(stateMachines.GetAt(i)));
				}
			}
		}else if ((MElement._isMatlab)&&(owner is UML13.IClass)){
			UML13.IStateMachine behavior=(UML13.IStateMachine)MFactory.newStateMachine(owner.getDesignToolObject());
			behaviors.Insert(behavior);
			
		}
		return(behaviors);
	}


	public static void addBehaviorInTool(UML13.IModelElement owner, UML13.IStateMachine behavior){
		if(behavior ==UML13.MBase.UndefinedStateMachine)return;
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
	}


	public static void removeBehaviorInTool(UML13.IModelElement owner, UML13.IStateMachine behavior){
		if(behavior ==UML13.MBase.UndefinedStateMachine)return;
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
	}




	public static ValdeLor.Collections.Set getPartitionsFromTool(UML13.IModelElement owner, ValdeLor.Collections.Set partitions){
		if(partitions ==UML13.MBase.UndefinedSet)partitions=MFactory.newSet();
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
		return(partitions);
	}


	

	public static void addPartitionInTool(UML13.IModelElement owner, UML13.IPartition partition){
		if(partition ==UML13.MBase.UndefinedPartition)return;
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
	}
	
	

	public static void removePartitionInTool(UML13.IModelElement owner, UML13.IPartition partition){
		if(partition ==UML13.MBase.UndefinedPartition)return;
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
	}

	


	/// <summary>
	/// Only Rose items report documentation, taken straight from the tool. Every other case returns
	/// the incoming text, with the sentinel replaced by an empty string from newString.
	/// </summary>
	public static System.String getDocumentationFromTool(UML13.IModelElement owner,System.String documentation){
		if(documentation == UML13.MBase.UndefinedString)documentation = UML13.MFactory.newString("");
		if(((MElement._isRose))&&(owner.getDesignToolObject() is RationalRose.IRoseItem))return((((RationalRose.IRoseItem)(owner.getDesignToolObject())).Documentation));
		else return(documentation);
	}


	public static void setDocumentationInTool(UML13.IModelElement owner, System.String documentation){
		if(documentation == UML13.MBase.UndefinedString)return;
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
	}


	/// <summary>
	/// Only a Rose attribute reports its Derived flag. Other owners and MATLAB runs return the
	/// incoming value, with the sentinel becoming false.
	/// </summary>
	public static bool getIsDerivedFromTool(UML13.IModelElement owner,java.lang.Boolean isDerived){
		if(isDerived == UML13.MBase.UndefinedBoolean)isDerived = new java.lang.Boolean(false);
		if(MElement._isRose){
			if(owner.getDesignToolObject() is RationalRose.IRoseAttribute)return (((RationalRose.IRoseAttribute)(owner.getDesignToolObject())).Derived);
		}else if (MElement._isMatlab){

		}
		return(isDerived.booleanValue());

	}


	public static void setIsDerivedInTool(UML13.IModelElement owner, java.lang.Boolean isDerived){
		if(isDerived == UML13.MBase.UndefinedBoolean)return;
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
	}


	/// <summary>
	/// Neither tool supplies a reliability, so the result is the unboxed incoming double, or 0.0
	/// for the sentinel.
	/// </summary>
	public static double getReliabilityFromTool(UML13.IModelElement owner,java.lang.Double reliability){
		if(reliability == UML13.MBase.UndefinedDouble)reliability = new java.lang.Double(0.0);
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
		return(reliability.doubleValue());

	}


	public static void setReliabilityInTool(UML13.IModelElement owner, java.lang.Double reliability){
		if(reliability == UML13.MBase.UndefinedDouble)return;
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
	}



	public static ValdeLor.Collections.Set getCollaborationsFromTool(UML13.IModelElement owner, ValdeLor.Collections.Set collaborations){
		if(collaborations ==UML13.MBase.UndefinedSet)collaborations=MFactory.newSet();
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
		return(collaborations);
	}





	public static void addCollaborationInTool(UML13.IModelElement owner, UML13.ICollaboration collaboration){
		if(collaboration ==UML13.MBase.UndefinedCollaboration)return;
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
	}
	
	

	public static void removeCollaborationInTool(UML13.IModelElement owner, UML13.ICollaboration collaboration){
		if(collaboration ==UML13.MBase.UndefinedCollaboration)return;
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
	}

	



	/// <summary>
	/// Under Rose, only interactions are read. The design object must be an IRoseScenarioDiagram,
	/// because both casts are unconditional. The diagram's Update is called before GetObjects lists
	/// its object instances.
	/// </summary>
	public static ValdeLor.Collections.Set getClassifierRolesFromTool(UML13.IModelElement owner, ValdeLor.Collections.Set classifierRoles){
		if(classifierRoles ==UML13.MBase.UndefinedSet)classifierRoles=MFactory.newSet();
		if(MElement._isRose){
			if(owner is UML13.IInteraction){
				classifierRoles=MFactory.newSet();
				((RationalRose.IRoseScenarioDiagram)(owner.getDesignToolObject())).Update();
				RationalRose.IRoseObjectInstanceCollection instances = ((RationalRose.IRoseScenarioDiagram)(owner.getDesignToolObject())).GetObjects();
				short len = instances.Count;
				UML13.IClassifierRole role=null;
				// Walks positions 1 to Count inclusive. Instances whose Model is null are skipped,
				// so the set can hold fewer roles than Count.
				for(short i = 1; i <= len; ++i){
					RationalRose.IRoseObjectInstance instance = instances.GetAt(i);
					if(instance.Model!=null){
						role=MFactory.newClassifierRole(instance);
						classifierRoles.Insert(role);
					}
				}
			}
		}else if (MElement._isMatlab){

		}
		return(classifierRoles);
	}





	public static void addClassifierRoleInTool(UML13.IModelElement owner, UML13.IClassifierRole classifierRole){
		if(classifierRole ==UML13.MBase.UndefinedClassifierRole)return;
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
	}
	
	

	public static void removeClassifierRoleInTool(UML13.IModelElement owner, UML13.IClassifierRole classifierRole){
		if(classifierRole ==UML13.MBase.UndefinedClassifierRole)return;
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
	}

	


	/// <summary>
	/// Under Rose, the result is always built from the design object or is null; the incoming
	/// namespace is never returned from this branch.
	/// </summary>
	public static UML13.INamespace getNamespaceFromTool(UML13.IModelElement owner,UML13.INamespace @namespace){
		if(@namespace == UML13.MBase.UndefinedNamespace)@namespace =null;
		if(MElement._isRose){
			RationalRose.IRoseItem ownerTemp=null;
			if(owner.getDesignToolObject() is RationalRose.IRoseClass){
				ownerTemp=((RationalRose.IRoseClass)(owner.getDesignToolObject())).ParentClass;
				// A class nested in another class takes that class as its namespace. Only a class
				// with no parent class falls back to its category.
				if(ownerTemp==null)ownerTemp=((RationalRose.IRoseClass)(owner.getDesignToolObject())).ParentCategory;
			}else if(owner.getDesignToolObject() is RationalRose.IRoseCategory){
				// A collaboration backed by a category leaves ownerTemp null and so gets a null
				// namespace. Other category-backed elements return their wrapped parent category
				// directly.
				if(!(owner is UML13.ICollaboration))return((UML13.INamespace)MFactory.newUnknown((((RationalRose.IRoseCategory)(owner.getDesignToolObject())).ParentCategory)));
			}else if(owner.getDesignToolObject() is RationalRose.IRoseAssociation)ownerTemp=((RationalRose.IRoseAssociation)(owner.getDesignToolObject())).ParentCategory;
			else if(owner.getDesignToolObject() is RationalRose.IRoseObjectInstance){
				try{
					// An object instance's namespace is the collaboration built from its context.
					// The link case below climbs two context levels instead. Exceptions in either
					// lookup are discarded, and the method then returns null.
					return((UML13.INamespace)MFactory.newCollaboration(((RationalRose.IRoseObjectInstance)(owner.getDesignToolObject())).GetContext()));
				}catch(System.Exception){}
			}else if(owner.getDesignToolObject() is RationalRose.IRoseLink){
				try{
					return((UML13.INamespace)MFactory.newCollaboration(((RationalRose.IRoseLink)(owner.getDesignToolObject())).GetContext().GetContext()));
				}catch(System.Exception){}
			}
			if(ownerTemp == null)return(null);
			return((UML13.INamespace)MFactory.newUnknown(ownerTemp));
		}else if (MElement._isMatlab){
			// Under MATLAB, a class's namespace is a model built around a new
			// ToolMatlabApplication created with the value 1. Every other owner gets null.
			if(owner is UML13.IClass)return(MFactory.newModel(new ToolMatlabApplication(new java.lang.Integer(1))));
			else return(null);
		}
		return(@namespace);
	}

	public static void setNamespaceInTool(UML13.IModelElement owner,UML13.INamespace @namespace){
		if(@namespace == UML13.MBase.UndefinedNamespace)return;
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
	}


	/// <summary>
	/// Under Rose, the incoming set is replaced by dependencies read from a class (its class
	/// dependencies, then its instantiate relations) or from a category. Each dependency is also
	/// registered on its supplier through addSupplierDependency and _supplierDependenciesFromTool,
	/// so every call changes the suppliers' state as well as returning the client set.
	/// </summary>
	public static ValdeLor.Collections.Set getClientDependenciesFromTool(UML13.IModelElement owner, ValdeLor.Collections.Set clientDependencies){
		if(clientDependencies ==UML13.MBase.UndefinedSet)clientDependencies=MFactory.newSet();
		if(MElement._isRose){
			clientDependencies=MFactory.newSet();
			if(owner.getDesignToolObject() is RationalRose.IRoseClass){
				RationalRose.IRoseClassDependencyCollection dependencies=((RationalRose.IRoseClass)(owner.getDesignToolObject())).GetClassDependencies();
				for(short i = 1; i <= dependencies.Count; ++i){
					RationalRose.IRoseClassDependency dependency=dependencies.GetAt(i);
					System.String tmp=dependency.Stereotype.ToLower();
					UML13.IDependency d;
					// The lowercased stereotype picks the kind: any stereotype containing "trace"
					// anywhere gives a trace dependency. For example, "Trace" and "Traceability"
					// both match, and "uses" gives a plain dependency.
					if(tmp.IndexOf("trace") >= 0)clientDependencies.Insert(d=MFactory.newTraceDependency(dependency));
					else clientDependencies.Insert(d=MFactory.newDependency(dependency));
					// The supplier is registered only when newUnknown yields a model element. The
					// cast to MModelElement requires that any non-null wrapper is one.
					UML13.MModelElement supplier=(UML13.MModelElement)MFactory.newUnknown(dependency.GetSupplier());
					if(supplier!=null){
						supplier.addSupplierDependency(d);
						supplier._supplierDependenciesFromTool.Insert(d);
					}
				}
				RationalRose.IRoseInstantiateRelationCollection inst=((RationalRose.IRoseClass)(owner.getDesignToolObject())).GetInstantiateRelations();
				for(short j=1; j <= inst.Count; ++j) {
					RationalRose.IRoseInstantiateRelation ins=inst.GetAt(j);
					System.String tmp= ins.Stereotype.ToLower();
					UML13.IDependency d;
					if (tmp.IndexOf("trace") >= 0) clientDependencies.Insert(d=MFactory.newTraceDependency(ins));
					else clientDependencies.Insert(d=MFactory.newDependency(ins));
					UML13.MModelElement supplier=(UML13.MModelElement)MFactory.newUnknown(ins.GetSupplier());
					if(supplier!=null){
						supplier.addSupplierDependency(d);
						supplier._supplierDependenciesFromTool.Insert(d);
					}
				}
			}else if(owner.getDesignToolObject() is RationalRose.IRoseCategory){
				RationalRose.IRoseCategoryDependencyCollection dependencies=((RationalRose.IRoseCategory)(owner.getDesignToolObject())).GetCategoryDependencies();
				for(short i = 1; i <= dependencies.Count; ++i){
					// GetAt is probed first. If it throws, the loop stops at that position, and
					// the dependencies already gathered are kept.
					try{
					dependencies.GetAt(i);
					}catch(System.Exception){break;}
					// Items in a category's dependency collection can be category dependencies,
					// class dependencies or dependency relations. Each kind is converted with the
					// same trace test and supplier registration.
					if(dependencies.GetAt(i) is RationalRose.IRoseCategoryDependency){
						RationalRose.IRoseCategoryDependency dependency=(RationalRose.IRoseCategoryDependency)dependencies.GetAt(i);
						System.String tmp= dependency.Stereotype.ToLower();
						UML13.IDependency d;
						if(tmp.IndexOf("trace") >= 0)clientDependencies.Insert(d=MFactory.newTraceDependency(dependency));
						else clientDependencies.Insert(d=MFactory.newDependency(dependency));
						UML13.MModelElement supplier=(UML13.MModelElement)MFactory.newUnknown(dependency.GetSupplier());
						if(supplier!=null){
							supplier.addSupplierDependency(d);
							supplier._supplierDependenciesFromTool.Insert(d);
						}
					}
					if(dependencies.GetAt(i) is RationalRose.IRoseClassDependency){
						RationalRose.IRoseClassDependency dependency=(RationalRose.IRoseClassDependency)dependencies.GetAt(i);
						System.String tmp= dependency.Stereotype.ToLower();
						UML13.IDependency d;
						if(tmp.IndexOf("trace") >= 0)clientDependencies.Insert(d=MFactory.newTraceDependency(dependency));
						else clientDependencies.Insert(d=MFactory.newDependency(dependency));
						UML13.MModelElement supplier=(UML13.MModelElement)MFactory.newUnknown(dependency.GetSupplier());
						if(supplier!=null){
							supplier.addSupplierDependency(d);
							supplier._supplierDependenciesFromTool.Insert(d);
						}
					}
					if(dependencies.GetAt(i) is RationalRose.IRoseDependencyRelation){
						RationalRose.IRoseDependencyRelation dependency=(RationalRose.IRoseDependencyRelation)dependencies.GetAt(i);
						System.String tmp= dependency.Stereotype.ToLower();
						UML13.IDependency d;
						if(tmp.IndexOf("trace") >= 0)clientDependencies.Insert(d=MFactory.newTraceDependency(dependency));
						else clientDependencies.Insert(d=MFactory.newDependency(dependency));
						UML13.MModelElement supplier=(UML13.MModelElement)MFactory.newUnknown(dependency.GetSupplier());
						if(supplier!=null){
							supplier.addSupplierDependency(d);
							supplier._supplierDependenciesFromTool.Insert(d);
						}
					}
				}
			}
		}else if (MElement._isMatlab){

		}
		return(clientDependencies);
	}

	



	public static void addClientDependencyInTool(UML13.IModelElement owner, UML13.IDependency clientDependency){
		if(clientDependency ==UML13.MBase.UndefinedDependency)return;
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
	}
	
	

	public static void removeClientDependencyInTool(UML13.IModelElement owner, UML13.IDependency clientDependency){
		if(clientDependency ==UML13.MBase.UndefinedDependency)return;
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
	}


	/// <summary>
	/// Neither tool reports tagged values. The sentinel becomes a new empty set, and any other
	/// incoming set is returned unchanged.
	/// </summary>
	public static ValdeLor.Collections.Set getTaggedValuesFromTool(UML13.IModelElement owner, ValdeLor.Collections.Set taggedValues){
		if(taggedValues ==UML13.MBase.UndefinedSet)taggedValues=MFactory.newSet();
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
		return(taggedValues);
	}






	public static void addTaggedValueInTool(UML13.IModelElement owner, UML13.ITaggedValue taggedValue){
		if(taggedValue ==UML13.MBase.UndefinedTaggedValue)return;
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
	}
	
	

	public static void removeTaggedValueInTool(UML13.IModelElement owner, UML13.ITaggedValue taggedValue){
		if(taggedValue ==UML13.MBase.UndefinedTaggedValue)return;
		if(MElement._isRose){

		}else if (MElement._isMatlab){

		}
	}

	
}
}
