using System;

using RationalRose;
using ValdeLor.Collections;
namespace UML13
{
	public partial class WinBase
	{
		public static Set _classDiagrams;
		public static Set _stateChartDiagrams;
		public static Set _sequenceDiagrams;

		public static java.util.Hashtable _allRoseDiagrams;

		public WinBase() {}
		//******************************************************************************
		public static    Set getAllDiagrams()
		{
			return    (Set)((Set)((Set)getClassDiagrams().Union((Collection)getStateChartDiagrams())).Union((Collection)getSequenceDiagrams()));
		}
		//******************************************************************************
		public static   Set getClassDiagrams()
		{
			if (_classDiagrams != MBase.UndefinedSet)
				return _classDiagrams;
			else
			{
				_classDiagrams = MElement._mbase.newSet();
				//get package
				IPackage package;
				for (Iterator iEnum = MElement._mbase.getPackages().Iterator(); iEnum.hasNext(); )
				{
					package = (IPackage) iEnum.next();
					if (package.getDesignToolObject() != null &&
						package.getDesignToolObject() is IRoseCategory)
					{
						IRoseClassDiagramCollection classDiagramsBuffer =
							((IRoseCategory)package.getDesignToolObject()).ClassDiagrams;
						if (classDiagramsBuffer != null)
						{
							int n = classDiagramsBuffer.Count;
							for (int j = 1; j <= n; j++)
							{
								IRoseClassDiagram classDiagramsElementBuffer = classDiagramsBuffer.GetAt((short)j);
								if (classDiagramsElementBuffer != null)
								{
									//use case diagrams are included
									//in a UML package as class diagrams
									//with specific settings i.e. use stereotype
									_classDiagrams.Insert(newClassDiagram(classDiagramsElementBuffer));
								} // if not null
							} // for
						} // if classDiagrams
					}
				}
				return _classDiagrams;
			} // if UndefinedSet
		} // getClassDiagrams
		//******************************************************************************
		public static Set getStateChartDiagrams(){
			if (_stateChartDiagrams != MBase.UndefinedSet) 
				return _stateChartDiagrams;
			else
			{
				_stateChartDiagrams = MElement._mbase.newSet();
				IStateMachine sm;
				for (Iterator iEnum = MElement._mbase.getStateMachines().Iterator(); iEnum.hasNext(); )
				{
					sm = (IStateMachine) iEnum.next();
					if (sm.getDesignToolObject() != null &&
						sm.getDesignToolObject() is IRoseStateMachine)
					{
						IRoseStateDiagramCollection stateChartsBuffer =
							((IRoseStateMachine)sm.getDesignToolObject()).Diagrams;
						if (stateChartsBuffer != null)
						{
							int n = stateChartsBuffer.Count;
							for (int j = 1; j <= n; j++)
							{
								IRoseStateDiagram stateDiagramsElementBuffer = stateChartsBuffer.GetAt((short)j);
								if (stateDiagramsElementBuffer != null)
									_stateChartDiagrams.Insert(newStateChartDiagram(stateDiagramsElementBuffer));
							}
						} // if stateCharts
					}
				}
				return _stateChartDiagrams;
			} 

		}
		//******************************************************************************
		public static Set getSequenceDiagrams()
		{
			if (_sequenceDiagrams != MBase.UndefinedSet) 
				return _sequenceDiagrams;
			else
			{
				_sequenceDiagrams = MElement._mbase.newSet();
				//get package
				IPackage package;
				for (Iterator iEnum = MElement._mbase.getPackages().Iterator(); iEnum.hasNext(); )
				{
					package = (IPackage) iEnum.next();
					if (package.getDesignToolObject() != null &&
						package.getDesignToolObject() is IRoseCategory)
					{
						IRoseScenarioDiagramCollection scenarioDiagramsBuffer =
							((IRoseCategory)package.getDesignToolObject()).ScenarioDiagrams;
						if (scenarioDiagramsBuffer != null)
						{
							int n = scenarioDiagramsBuffer.Count;
							for (int j = 1; j <= n; j++)
							{
								IRoseScenarioDiagram scenarioDiagramsElementBuffer = scenarioDiagramsBuffer.GetAt((short)j);
								if (scenarioDiagramsElementBuffer != null)
									_sequenceDiagrams.Insert(newSequenceDiagram(scenarioDiagramsElementBuffer));
							}
						} // if scenarioDiagrams
					}
				}
				return _sequenceDiagrams;
			}
		}
		//Query Methods that are not in UML 1.3 API:
		//******************************************************************************
		public virtual void cache()
		{
			_classDiagrams = MBase.UndefinedSet;
			_stateChartDiagrams = MBase.UndefinedSet;
			_sequenceDiagrams = MBase.UndefinedSet;
			_allRoseDiagrams = new java.util.Hashtable();
		}
		//******************************************************************************
		//this method is used to set AssociationEnd cardinalities
		//to partially cover the "0..1" cardinality not covered by Rose
		public static System.String convertToCardinality(IMultiplicity multiplicity)
		{
			if (multiplicity == null || multiplicity.Equals("")) 
				return "";
			string strMultiplicity = multiplicity.ToString();
			if (strMultiplicity.Equals("")) 
				return "";
			if (strMultiplicity[0] == '[')
				//strip the [] from the cardinality
				strMultiplicity = strMultiplicity.Substring(1, strMultiplicity.Length - 2); 
			return strMultiplicity;
		}
		//******************************************************************************
		public static void dispose()
		{
			_classDiagrams = MBase.UndefinedSet;
			_stateChartDiagrams = MBase.UndefinedSet;
			_sequenceDiagrams = MBase.UndefinedSet;
			_allRoseDiagrams = new java.util.Hashtable();
		}
		//******************************************************************************
		public static IRoseModel getModel() 
		{
			IRoseApplication app = (IRoseApplication) MBase._designToolObject;
			IRoseModel mod = app.CurrentModel;
			return mod;
		}

		//******************************************************************************
		public static IRoseCategory getRootCategory() 
		{
			return ((IRoseModel)((IRoseApplication) MBase._designToolObject).CurrentModel).RootCategory;
		}
		//******************************************************************************
		public static Set findElementInClassDiagrams(IModelElement element){
			WinDiagram diag;
			Set findElementInClassDiagramsResult = MFactory.newSet();
			//generic collection do not compare well in an inner loop
			//as the iterator may return out of order
			for (Iterator iEnum = getClassDiagrams().Iterator(); iEnum.hasNext(); )
			{
				diag = (WinDiagram)iEnum.next();
				if (diag.containsElement(element))
					findElementInClassDiagramsResult.Insert(diag);
			}
			return findElementInClassDiagramsResult;
		}
		//******************************************************************************
		public static Set findElementInDiagrams(IModelElement element){
			WinDiagram diag;
			Set findElementInDiagramsResult = MFactory.newSet();
			//generic collection do not compare well in an inner loop
			//as the iterator may return out of order
			for (Iterator iEnum = getAllDiagrams().Iterator(); iEnum.hasNext(); )
			{
				diag = (WinDiagram)iEnum.next();
				if (diag.isAlive() && diag.containsElement(element))
					findElementInDiagramsResult.Insert(diag);
			}
			return findElementInDiagramsResult;
		}
		//******************************************************************************
		public static WinDiagram findWinDiagram(System.String qualifiedDiagramName){
			WinDiagram winDiagram = null;
			WinDiagram diag;
			string diagramName;
			for (Iterator iEnum = getAllDiagrams().Iterator(); iEnum.hasNext(); )
			{
				diag = (WinDiagram)iEnum.next();
				if (diag.getRoseDiagram() != null)
				{
					diagramName = diag.getRoseDiagram().GetQualifiedName();
					if (diagramName.Equals(qualifiedDiagramName))
					{
						winDiagram = diag;
						break;
					}
				}
			}
			return winDiagram;
		}
		//******************************************************************************
		public static bool highlightElement(IModelElement element){
			if (element != null)
			{
				IRoseElement roseElement = (IRoseElement) element.getDesignToolObject();
				if (roseElement != null)
				{
					Set diagramSet = findElementInDiagrams(element);
					if (diagramSet.IsEmpty())
					{
						IModelElement parentElement = null;
						if (element is IAttribute)
							parentElement = ((IAttribute)element).getOwner();
						else if (element is IOperation)
							parentElement = ((IOperation)element).getOwner();
						else if (element is IAssociationEnd)
							parentElement = ((IAssociationEnd)element).getAssociation();
							//openSpecification for modelElements not in a diagram
							//it works for: packages, classifier base classes ie class, states and actors
							//but not for: use cases and diagmas
						else if (element.getDesignToolObject() is IRoseDiagram)
						{
							((IRoseDiagram)element.getDesignToolObject()).Visible = true;
							return true;//the diagram is silently added to the current view
						}

						if (parentElement != null)
						{
							diagramSet = findElementInDiagrams(parentElement);
							Iterator iEnum = diagramSet.Iterator();
							if (iEnum.hasNext())
							{
								WinDiagram diagram = (WinDiagram) iEnum.next();
								//WinDiagram.highlightElement() will take care of adding the ModelElement
								diagram.highlightElement(parentElement);
							}
							else
								openSpecification(element);
						}
						else
							openSpecification(element);
					}
					else
					{
						Iterator iEnum = diagramSet.Iterator();
						if (iEnum.hasNext())
						{
							WinDiagram diagram = (WinDiagram) iEnum.next();
							diagram.highlightElement(element);
						}
					}
					return true;
				}
			}
			return false;
		}
		//******************************************************************************
		public static bool setElementColor(IModelElement element, IColor color){
			if (element != null)
			{
				IRoseElement roseElement = (IRoseElement) element.getDesignToolObject();
				if (roseElement != null)
				{
					Set diagramSet = findElementInDiagrams(element);
					WinDiagram diagram;
					for (Iterator iEnum = diagramSet.Iterator(); iEnum.hasNext(); diagram.setElementColor(element, color))
						diagram = (WinDiagram) iEnum.next();
	
					return true;
				}
			}
			return false;
		}
		//******************************************************************************
		public static bool setElementDefaultColor(IModelElement element){
			if (element != null)
			{
				IRoseElement roseElement = (IRoseElement) element.getDesignToolObject();
				if (roseElement != null)
				{
					Set diagramSet = findElementInDiagrams(element);
					WinDiagram diagram;
					for (Iterator iEnum = diagramSet.Iterator(); iEnum.hasNext(); diagram.setElementDefaultColor(element))
						diagram = (WinDiagram) iEnum.next();
					return true;
				}
			}
			return false;
		}
		//PUBLIC CONSTRUCTORS:
		//******************************************************************************
		public static WinActivityDiagram newActivityDiagram()
		{
			getClassDiagrams();
			WinActivityDiagram assignTmp = MFactory._comFactory != null?
				new WinActivityDiagram()
				:new WinActivityDiagram();

			assignTmp.getID();
			return assignTmp;
		} // newActivityDiagram
		//******************************************************************************
		public static WinActivityDiagram newActivityDiagram(System.String diagramName, IPackage packageInstance)
		{
			getClassDiagrams();
			WinActivityDiagram winDiagram = new WinActivityDiagram(diagramName, packageInstance);
			winDiagram.getID();
			return winDiagram;

		} // newActivityDiagram
		//******************************************************************************
		public static WinActivityDiagram newActivityDiagram(System.String diagramName, IPackage packageInstance, IStateMachine stateMachine)
		{
			getClassDiagrams();
			WinActivityDiagram winDiagram = new WinActivityDiagram(diagramName, packageInstance, stateMachine);
			winDiagram.getID();
			return winDiagram;

		} // newActivityDiagram
		//******************************************************************************
		public static WinActivityDiagram newActivityDiagram(System.Object toolObject)
		{
			getClassDiagrams();
			if (toolObject == null)
				return newActivityDiagram();
			else
			{
				WinActivityDiagram winDiagram = null;
				if(MElement._isRose)
					winDiagram = (WinActivityDiagram)_allRoseDiagrams.get(((IRoseClassDiagram)toolObject).GetUniqueID());
				else if(MElement._isMatlab)
					winDiagram = null;
				if (winDiagram != null)
					return winDiagram;
				else
				{
					winDiagram = new WinActivityDiagram(toolObject);
					winDiagram.getID();
					return winDiagram;
				}
			}
		} // newActivityDiagram
		//******************************************************************************
		public static WinClassDiagram newClassDiagram()
		{
			getClassDiagrams();
			WinClassDiagram assignTmp = MFactory._comFactory != null?
				new WinClassDiagram()
				:new WinClassDiagram();

			assignTmp.getID();
			return assignTmp;
		} // newClassDiagram
		//******************************************************************************
		public static WinClassDiagram newClassDiagram(System.String diagramName, IPackage packageInstance)
		{
			getClassDiagrams();
			WinClassDiagram winDiagram = new WinClassDiagram(diagramName, packageInstance);
			winDiagram.setName(diagramName);
			winDiagram.getID();
			return winDiagram;

		} // newClassDiagram
		//******************************************************************************
		public static WinClassDiagram newClassDiagram(System.Object toolObject)
		{
			getClassDiagrams();
			if (toolObject == null)
				return newClassDiagram();
			else
			{
				WinClassDiagram winDiagram = null;
				if(MElement._isRose)
					winDiagram = (WinClassDiagram)_allRoseDiagrams.get(((IRoseClassDiagram)toolObject).GetUniqueID());
				else if(MElement._isMatlab)
					winDiagram = null;
				if (winDiagram != null)
					return winDiagram;
				else
				{
					winDiagram = new WinClassDiagram(toolObject);
					winDiagram.getID();
					return winDiagram;
				}
			}
		} // newClassDiagram

		//******************************************************************************
		public static WinCollaborationDiagram newCollaborationDiagram()
		{
			getClassDiagrams();
			WinCollaborationDiagram assignTmp = MFactory._comFactory != null?
				new WinCollaborationDiagram()
				:new WinCollaborationDiagram();

			assignTmp.getID();
			return assignTmp;
		} // newCollaborationDiagram
		//******************************************************************************
		public static WinCollaborationDiagram newCollaborationDiagram(System.String diagramName, IPackage packageInstance)
		{
			getClassDiagrams();
			WinCollaborationDiagram winDiagram = new WinCollaborationDiagram(diagramName, packageInstance);
			winDiagram.getID();
			return winDiagram;

		} // newCollaborationDiagram
		//******************************************************************************
		public static WinCollaborationDiagram newCollaborationDiagram(System.Object toolObject)
		{
			getClassDiagrams();
			if (toolObject == null)
				return newCollaborationDiagram();
			else
			{
				WinCollaborationDiagram winDiagram = null;
				if(MElement._isRose)
					winDiagram = (WinCollaborationDiagram)_allRoseDiagrams.get(((IRoseScenarioDiagram)toolObject).GetUniqueID());
				else if(MElement._isMatlab)
					winDiagram = null;
				if (winDiagram != null)
					return winDiagram;
				else
				{
					winDiagram = new WinCollaborationDiagram(toolObject);
					winDiagram.getID();
					return winDiagram;
				}
			}
		} // newCollaborationDiagram
		//******************************************************************************
		public static WinSequenceDiagram newSequenceDiagram()
		{
			getSequenceDiagrams();
			WinSequenceDiagram rtn = MFactory._comFactory != null?
				new WinSequenceDiagram()
				:new WinSequenceDiagram();
			rtn.getID();
			return rtn;
		} // newSequenceDiagram
		//******************************************************************************
		public static WinSequenceDiagram newSequenceDiagram(System.String diagramName, IPackage packageInstance)
		{
			getSequenceDiagrams();
			WinSequenceDiagram rtn = new WinSequenceDiagram(diagramName, packageInstance);
			rtn.getID();
			return rtn;

		} // newSequenceDiagram
		//******************************************************************************
		public static WinSequenceDiagram newSequenceDiagram(System.Object toolObject)
		{
			getSequenceDiagrams();
			if (toolObject == null)
				return newSequenceDiagram();
			else
			{
				WinSequenceDiagram winDiag = null;
				if(MElement._isRose)
					winDiag = (WinSequenceDiagram)_allRoseDiagrams.get(((IRoseScenarioDiagram)toolObject).GetUniqueID());
				else if(MElement._isMatlab)
					winDiag = null;
				if (winDiag != null)
					return winDiag;
				else
				{
					winDiag = new WinSequenceDiagram(toolObject);
					winDiag.getID();
					return winDiag;
				}
			}
		} // newSequenceDiagram
		//******************************************************************************
		public static WinStateChartDiagram newStateChartDiagram(IModelElement element)
		{
			getStateChartDiagrams();
			WinStateChartDiagram rtn = new WinStateChartDiagram(element);
			rtn.getID();
			return rtn;
		} // newStateChartDiagram
		//******************************************************************************
		public static WinStateChartDiagram newStateChartDiagram(IModelElement element, System.String diagramName)
		{
			getStateChartDiagrams();
			WinStateChartDiagram rtn = new WinStateChartDiagram(element);
			rtn.getID();
			rtn.setName(diagramName);
			return rtn;
		} // newStateChartDiagram
		//******************************************************************************
		public static WinStateChartDiagram newStateChartDiagram(System.Object toolObject)
		{
			getStateChartDiagrams();
			if (toolObject == null)
				return newStateChartDiagram((IModelElement)null);
			else
			{
				WinStateChartDiagram winDiag = null;
				if(MElement._isRose)
					winDiag = (WinStateChartDiagram)_allRoseDiagrams.get(((IRoseStateDiagram)toolObject).GetUniqueID());
				else if(MElement._isMatlab)
					winDiag = null;
				if (winDiag != null)
					return winDiag;
				else
				{
					winDiag = new WinStateChartDiagram(toolObject);
					winDiag.getID();
					return winDiag;
				}
			}
		} // newStateChartDiagram
		//******************************************************************************
		public static WinUseCaseDiagram newUseCaseDiagram()
		{
			getClassDiagrams();
			WinUseCaseDiagram assignTmp = MFactory._comFactory != null?
				new WinUseCaseDiagram()
				:new WinUseCaseDiagram();

			assignTmp.getID();
			return assignTmp;
		} // newUseCaseDiagram
		//******************************************************************************
		public static WinUseCaseDiagram newUseCaseDiagram(System.String diagramName, IPackage packageInstance)
		{
			getClassDiagrams();
			WinUseCaseDiagram winDiagram = new WinUseCaseDiagram(diagramName, packageInstance);
			winDiagram.getID();
			return winDiagram;

		} // newUseCaseDiagram
		//******************************************************************************
		public static WinUseCaseDiagram newUseCaseDiagram(System.Object toolObject)
		{
			getClassDiagrams();
			if (toolObject == null)
				return newUseCaseDiagram();
			else
			{
				WinUseCaseDiagram winDiagram = null;
				if(MElement._isRose)
					winDiagram = (WinUseCaseDiagram)_allRoseDiagrams.get(((IRoseClassDiagram)toolObject).GetUniqueID());
				else if(MElement._isMatlab)
					winDiagram = null;
				if (winDiagram != null)
					return winDiagram;
				else
				{
					winDiagram = new WinUseCaseDiagram(toolObject);
					winDiagram.getID();
					return winDiagram;
				}
			}
		}
		//******************************************************************************
		public static bool openSpecification(IModelElement element)
		{
			if (element.getDesignToolObject() == null)
				return false;
			return ((IRoseItem) element.getDesignToolObject()).OpenSpecification();
		}
		//******************************************************************************
		public static bool openCustomSpecification(IModelElement element)
		{
			if (element.getDesignToolObject() == null)
				return false;
			return ((IRoseItem) element.getDesignToolObject()).OpenCustomSpecification();
		}
		//******************************************************************************
		public static void selectElement(IModelElement element){
			if (element != null)
			{
				IRoseElement roseElement = (IRoseElement) element.getDesignToolObject();
				if (roseElement != null)
				{
					Set diagramSet = findElementInDiagrams(element);
					if (diagramSet.IsEmpty())
					{
						IModelElement parentElement = null;
						if (element is IAttribute)
							parentElement = ((IAttribute)element).getOwner();
						else if (element is IOperation)
							parentElement = ((IOperation)element).getOwner();
						else if (element is IAssociationEnd)
							parentElement = ((IAssociationEnd)element).getAssociation();
		
						if (parentElement != null)
						{
							diagramSet = findElementInDiagrams(parentElement);
							Iterator iEnum = diagramSet.Iterator();
							if (iEnum.hasNext())
							{
								WinDiagram diagram = (WinDiagram) iEnum.next();
								diagram.selectElement(parentElement);
							}
						}
					}
					else
					{
						Iterator iEnum = diagramSet.Iterator();
						if (iEnum.hasNext())
						{
							WinDiagram diagram = (WinDiagram) iEnum.next();
							diagram.selectElement(element);
						}
					}
				}
			}
		}
		//***********************ASSOCIATION HELPER METHODS***********
		//* RationalRose implementation does not support all multiplicities
		//*******************************************************************
		
		// The cardinality of each Association End is determined by delegating
		// it to the appropriate Rose Role.
		//******************************************************************************
		public static void setCardinality(IMultiplicity multiplicity, IRoseRole role)
		{
			if (role == null) return;

			if (multiplicity == null){
				role.Cardinality = "";
				}else{
				role.Cardinality = convertToCardinality(multiplicity);
			}
		} // setCardinality
		//******************************************************************************
		public static void setAggregation(IAggregationKind kind, IRoseRole role){
			if (role == null) return;

			if (kind == null || kind == MElement._mbase.AggregationKind_NONE())
			{
				role.Aggregate = false;
			}
			else
			{
				role.Aggregate = true;
			}
		} // setAggregation private method: converts from UML AggregationKind to Rose bools
		//******************************************************************************
		public static void setContainment(IAggregationKind kind, IRoseRole role){
			if (role == null) return;

			IRoseRichType containment = role.Containment;
			if (kind != null && kind.Equals(MElement._mbase.AggregationKind_COMPOSITE())) 
			{
				containment.Value = 1;//ROSE CONTAINMENT: by value
			}
			else 
			{
				containment.Value = 2;
			}
		} // setContainment
		//  UPLOAD METHODS FOR java_BEAN EXTERNAL ACCESS
		//******************************************************************************
		public static bool upload(IAction umlAction)
		{
			return true;
		}
		//******************************************************************************
		public static bool upload(IActor umlActor)
		{
			if (umlActor == null)
				return false;
			IRoseClass roseObject = (IRoseClass)umlActor.getDesignToolObject();
			System.String name = umlActor.getName();
			if (roseObject == null)
			{//Add new Class
				//Will require a valid name and a valid stereotype.
				if (name == null || name.Length == 0 || umlActor.getStereotype() == null)
					return false; //no way Jose.
				else if (umlActor.getNamespace() != null && !upload((object)(IPackage)umlActor.getNamespace()))
					return false; //couldn't upload the package.
				if (umlActor.getNamespace() == null)
					roseObject = WinBase.getRootCategory().AddClass(name);
				else
					roseObject = ((IRoseCategory)umlActor.getNamespace().getDesignToolObject()).AddClass(name);
				roseObject.Stereotype = "Actor";
				umlActor.setDesignToolObject(roseObject);
			}
			if (name != null)
				roseObject.Name = name;
			return true;
		} // upload (IActor)
		//******************************************************************************
		public static bool upload(IAssociation umlAssociation)
		{
			if (umlAssociation == null)
				return false;
			IRoseAssociation rose =
				(IRoseAssociation)umlAssociation.getDesignToolObject();
			Set ends = umlAssociation.getConnections();
			IAssociationEnd end0 = null, end1 = null;
			//Association must have exactly 2 member ConnectionPoints
			if (ends == null || ends.Size() != 2){
				return false;
				}else{
				Iterator it1 = ends.Iterator();
				if (it1.hasNext())
				{
					end0 = (IAssociationEnd)it1.next();
					if (end0.getType() == null || !upload((object)end0.getType()))
					{
						return false;
					}
				}
				if (it1.hasNext())
				{
					end1 = (IAssociationEnd)it1.next();
					if (end1.getType() == null || !upload((object)end1.getType()))
					{
						return false;
					}
				}
				else
					return false;
				IRoseRole role0 = null, role1 = null;
				//In the Rose API, the Association is created from an AssociationEnd (AE).
				//The AE that it is created from is responsible for the corresponding Role.
				//At the end of this operation, the Rose Association will:
				//*have the type of AssociationEnd-0 on its Role1
				//*have the type of AssociationEnd-1 on its Role2
				if (rose != null)
				{
					((IRoseClass)end0.getType().getDesignToolObject()).DeleteAssociation((RoseAssociation)rose);
					rose = null;
				}
				if (rose == null)
				{
					if (end0.getType() is IClass || end0.getType() is IActor)
					{
						//Rose.Class.AddAssociation(thisRoseRolename, relativeRoseRolename)
						rose = ((IRoseClass)end0.getType().getDesignToolObject()).
							AddAssociation("",end1.getType().getQualifiedName());
					}
					else if (end0.getType() is IUseCase)
					{
						//Rose.UseCase.AddAssociation(thisRoseRolename, relativeRoseRolename)
						rose = ((IRoseUseCase)end0.getType().getDesignToolObject()).
							AddAssociation("",end1.getType().getQualifiedName());
					}
					else
						return false;
					umlAssociation.setDesignToolObject(rose);
				}
				role0 = rose.Role1;//corresponding to AssociationEnd-0
				role1 = rose.Role2;//corresponding to AssociationEnd-1

				// the Roles are named after the corresponding AssociationEnd Roles:
				// unfortunately, Rose does not enforce uniqueness, so there is a
				//risk that this upload transaction will fail
				role0.Name = end0.getName();
				role1.Name = end1.getName();
				//navigability is defined as "is navigable"
				role0.Navigable = end0.getIsNavigable();
				role1.Navigable = end1.getIsNavigable();
				setCardinality(end0.getMultiplicity(), role0);
				setCardinality(end1.getMultiplicity(), role1);

				// AggregationKind:  defaults unspecified values to None
				setAggregation(end0.getAggregation(), role0);
				setContainment(end0.getAggregation(), role1);

				setAggregation(end1.getAggregation(), role1);
				setContainment(end1.getAggregation(), role0);

				rose.Name = umlAssociation.getName();
				if (umlAssociation.getStereotype() != null)
					rose.Stereotype = umlAssociation.getStereotype().getName();
				return true;
				}	//if 2 association ends
		}
		//******************************************************************************
		public static bool upload(IAssociationEnd umlAssociationEnd){
			if (umlAssociationEnd == null)
				return false;
			//All the operative data of an AssociationEnd is stored in the Rose Role
			//counterpart. The Rose Roles are responsible for the Rose Association
			//when uploading a Rose Association. Therefore, uploading an endpoint
			//is equivalent to uploading its Association.
			return upload(umlAssociationEnd.getAssociation());
		}
		//******************************************************************************
		public static bool upload(IAttribute umlAttribute)
		{
			if (umlAttribute == null)
				return false;
			IRoseAttribute roseObject = (IRoseAttribute)umlAttribute.getDesignToolObject();
			IClassifier owner = umlAttribute.getOwner();
			IClassifier type = umlAttribute.getType();
			System.String name = umlAttribute.getName();
			if (roseObject == null)
			{//Add new Attribute
				//Will require a valid name and a valid owner class.
				if (name == null || name.Length == 0)
					return false; //no way Jose.
				else if (owner == null)
					return false; //no way Jose.
				//good Attributes may belong to just uPloaded classes that lack connection.
				else if (owner.getDesignToolObject() == null && !upload((object)owner))
					return false;
				roseObject = ((IRoseClass)owner.getDesignToolObject()).AddAttribute(name, type == null ? "" : type.getName(),"");
				umlAttribute.setDesignToolObject(roseObject);
			}
			if (name != null)
				roseObject.Name = name;
			if (type != null && type.getDesignToolObject() == null)
				upload((object)type);
			if (type != null && type.getName().Length > 0)
				roseObject.Type = type.getName();
			if (umlAttribute.getInitialValue() != null)
				roseObject.InitValue = umlAttribute.getInitialValue().getBody();
			if (umlAttribute.getDocumentation() != null)
				roseObject.Documentation = umlAttribute.getDocumentation();
			if (umlAttribute.getStereotype() != null)
				roseObject.Stereotype = umlAttribute.getStereotype().getName();
			return true;
		} // upload (Attribute)
		//******************************************************************************
		public static bool upload(IClass umlClass)
		{
			if (umlClass == null)
				return false;
			IRoseClass roseObject = (IRoseClass)umlClass.getDesignToolObject();
			System.String name = umlClass.getName();
			if (roseObject == null)
			{//Add new Class
				//Will require a valid name.
				if (name == null || name.Length == 0)
					return false;
				else if (umlClass.getNamespace() == null || !upload((object)(IPackage)umlClass.getNamespace()))
					return false; //couldn't upload the package.
				roseObject = ((IRoseCategory)umlClass.getNamespace().getDesignToolObject()).AddClass(name);
				umlClass.setDesignToolObject(roseObject);
			}
			if (name != null)
				roseObject.Name = name;
			if (umlClass.getDocumentation() != null)
				roseObject.Documentation = umlClass.getDocumentation();
			if (umlClass.getStereotype() != null)
				roseObject.Stereotype = umlClass.getStereotype().getName();
			return true;
		} // upload (IClass)
		//******************************************************************************
		public static bool upload(ICompositeState umlCompositeState)
		{
			if (umlCompositeState == null)
				return false;
			IRoseState roseState = (IRoseState)umlCompositeState.getDesignToolObject();
			System.String name = umlCompositeState.getName();
			if (roseState == null)
			{//Add new CompositeState
				IStateMachine owner = umlCompositeState.getStateMachine();
				if (owner == null || owner.getDesignToolObject() == null && !upload(owner))
					return false;
				if (umlCompositeState.getIsTop())
					//Rose has nothing to upload: just established SM=CompositeState.top
					//Succeed so upload will search for children.
					return true;
				else
				{//upload all nested states:
					IRoseState containerState = null;
					ICompositeState container = umlCompositeState.getContainer();
					if (container == null || container.getDesignToolObject() == null && !upload(container))
						return false;
					else
					{
						containerState = (IRoseState)container.getDesignToolObject();
						roseState = containerState.AddState(name);
						IRoseRichType initKind = roseState.StateKind;
						initKind.Name = "Normal";
						initKind.Value = 0;//default
					}
				}
				umlCompositeState.setDesignToolObject(roseState);
			}
			if (name != null)
				roseState.Name = name;
			if (umlCompositeState.getDocumentation() != null)
				roseState.Documentation = umlCompositeState.getDocumentation();
			return true;
		} // upload (ICompositeState)
		//******************************************************************************
		public static bool upload(IDependency umlDependency)
		{
			if (umlDependency == null)
				return false; //no UmlDependency was passed!?!
			IRoseRelation rose = (IRoseRelation)umlDependency.getDesignToolObject();
			Set suppliers = umlDependency.getSuppliers();
			Set clients = umlDependency.getClients();
			if (rose == null)
			{//Add new Dependency
				//The first time, create the Rose element
				//using the first of its suppliers and clients.
				if (clients == null)
					return false;
				if (suppliers == null)
					return false;
				IModelElement clientElement;
				IModelElement supplierElement;
				clientElement = (IModelElement)clients.ToSequence().GetAt(0);
				if (clientElement == null || clientElement is IUseCase || !upload((object)clientElement)) return false;
				supplierElement = (IModelElement)suppliers.ToSequence().GetAt(0);
				if (supplierElement == null || supplierElement is IUseCase || !upload((object)supplierElement)) return false;

				if (clientElement is IClass || clientElement is IActor){
					rose = (IRoseRelation)((IRoseClass)clientElement.getDesignToolObject()).
						AddClassDependency("", supplierElement.getQualifiedName());
					umlDependency.setDesignToolObject(rose);//caches rose relation
				}
				else
					return false;
			}

			//when called multiple times, consecutive calls will perform further modifications
			//to the new Rose Dependency such as the name, the documentation and the stereotype.
			if (umlDependency.getName() != null)
				rose.Name = umlDependency.getName();
			if (umlDependency.getDocumentation() != null)
				rose.Documentation = umlDependency.getDocumentation();
			if (umlDependency.getStereotype() != null)
				rose.Stereotype = umlDependency.getStereotype().getName();
			return true;
		} // upload (IDependency)
		//******************************************************************************
		public static bool upload(IGeneralization umlGeneralization)
		{
			if (umlGeneralization == null)
				return false; //no UmlGeneralization was passed!?!
			IRoseInheritRelation rose = (IRoseInheritRelation)umlGeneralization.getDesignToolObject();
			IGeneralizableElement parentElement = umlGeneralization.getParent();
			IGeneralizableElement childElement = umlGeneralization.getChild();
			if (rose == null)
			{//Add new Generalization
				//The first time, create the Rose Inherit relation
				//using the first of its parents and children.
				if (parentElement == null)
					return false;
				if (childElement == null)
					return false;
				//generalizations can be between LGES if these are included in the class diagrams
				else if (parentElement.getDesignToolObject() == null && !upload((object)parentElement))
					return false;
				else if (childElement.getDesignToolObject() == null && !upload((object)childElement))
					return false;
				//Use Rose function to add a new ROSE INHERIT RELATION.
				rose = ((IRoseClass)childElement.getDesignToolObject()).
					AddInheritRel("",parentElement.getQualifiedName());
				//cache the UmlGeneralization to the RoseInheritRelation
				umlGeneralization.setDesignToolObject(rose);//caches rose relation
			}//Here Generalization was either created or already there.

			//when called multiple times, consecutive calls will perform further modifications
			//to the new Rose Generalization such as the name, the documentation and the stereotype.
			if (umlGeneralization.getName() != null)
				rose.Name = umlGeneralization.getName();
			if (umlGeneralization.getDocumentation() != null)
				rose.Documentation = umlGeneralization.getDocumentation();
			if (umlGeneralization.getStereotype() != null)
				rose.Stereotype = umlGeneralization.getStereotype().getName();
			return true;
		} // upload(IGeneralization )
		//******************************************************************************
		public static bool upload(IEvent umlEvent)
		{
			return true;
		}
		//******************************************************************************
		public static bool upload(IGuard umlGuard)
		{
			return true;
		}
		//******************************************************************************
		public static bool upload(IFinalState umlFinalState)
		{
			if (umlFinalState == null)
				return false;
			IRoseState roseState = (IRoseState)umlFinalState.getDesignToolObject();
			System.String name = umlFinalState.getName();
			if (roseState == null)
			{//Add new FinalState
				if (umlFinalState.getContainer() == null || !upload(umlFinalState.getContainer()))
					return false;

				IStateMachine machine = umlFinalState.getContainer().getStateMachine();
				if (machine == null || !upload(machine) && machine.getDesignToolObject() == null)
					return false;
				else
				{
					roseState = ((IRoseStateMachine)machine.getDesignToolObject()).AddState(name);
					IRoseRichType initKind = roseState.StateKind;
					initKind.Name = "Final";
					initKind.Value = 2;
				}
				//the order is important: the state kind must be set first to restrict symbols
				//moving through inhibited paths
				umlFinalState.setDesignToolObject(roseState);
			}
			if (name != null)
				roseState.Name = name;
			if (umlFinalState.getDocumentation() != null)
				roseState.Documentation = umlFinalState.getDocumentation();
			return true;
		} // upload (IFinalState)
		//******************************************************************************
		public static bool upload(IOperation umlOperation)
		{
			if (umlOperation == null)
				return false;
			IRoseOperation roseObject = (IRoseOperation)umlOperation.getDesignToolObject();
			IClassifier owner = umlOperation.getOwner();
			System.String name = umlOperation.getName();
			if (roseObject == null)
			{//Add new operation
				//Will require a valid name and a valid owner.
				if (name == null || name.Length == 0)
					return false; //no way Jose.
				else if (owner == null)
					return false; //no way Jose.
				//good operations may belong to just uploaded classes that lack connection,
				else if (ReferenceEquals(owner.getDesignToolObject(), null) && !upload((object)owner))
					return false;
				roseObject = ((IRoseClass)owner.getDesignToolObject()).
					AddOperation(name,"");
				umlOperation.setDesignToolObject(roseObject);
			}
			if (name != null)
				roseObject.Name = name;
			if (umlOperation.getDocumentation() != null)
				roseObject.Documentation = umlOperation.getDocumentation();
			if (umlOperation.getStereotype() != null)
				roseObject.Stereotype = umlOperation.getStereotype().getName();
			return true;
		} // upload (Operation)
		//******************************************************************************
		public static bool upload(IPackage umlModel)
		{
			if (umlModel == null)
				return false;
			IRoseCategory roseObject = (IRoseCategory)umlModel.getDesignToolObject();
			System.String name = umlModel.getName();
			if (roseObject == null)
			{//Add new Model
				//Will require a valid name.
				if (name == null || name.Length == 0)
					return false;
				else if (umlModel.getNamespace() == null || !upload((IPackage)umlModel.getNamespace()))
					return false; //couldn't upload the package.
				roseObject = ((IRoseCategory)umlModel.getNamespace().getDesignToolObject()).AddCategory(name);
				umlModel.setDesignToolObject(roseObject);
			}
			if (name != null)
				roseObject.Name = name;
			if (umlModel.getDocumentation() != null)
				roseObject.Documentation = umlModel.getDocumentation();
			if (umlModel.getStereotype() != null)
				roseObject.Stereotype = umlModel.getStereotype().getName();
			return true;
		} // upload (IPackage)
		//******************************************************************************
		public static bool upload(IParameter umlParameter)
		{
			if (umlParameter == null)
				return false;
			IRoseParameter roseObject = umlParameter.getDesignToolObject() as IRoseParameter;
			IBehavioralFeature owner = umlParameter.getBehavioralFeature();
			System.String name = umlParameter.getName();
			IParameterDirectionKind kind = umlParameter.getKind();
			if (roseObject == null)
			{//Add new parameter
				//Will require a valid parameter and a valid owner.
				if (name == null || name.Length == 0)
					if(kind != MElement._mbase.ParameterDirectionKind_RETURN())
						return false; //no way Jose.
				if (owner == null)
					return false; //no way Jose.
					//good parameters may belong to just uploaded classes that lack connection.
				else if (ReferenceEquals(owner.getDesignToolObject(), null) && !upload((object)owner))
					return false;
				//gracefully avoid adding parameters for return parameters
				//return params get uploaded as RoseOperation return types.
				if (kind != MElement._mbase.ParameterDirectionKind_RETURN())
				{
					// All Params are "IN"
					roseObject = ((IRoseOperation)owner.getDesignToolObject()).
						AddParameter(name,"","",(short)0);
					umlParameter.setDesignToolObject(roseObject);
				}
			}//if (roseObject == null)

			//restrict the upload of "RETURN" type parameters as they are
			//not supposed to be added above and they don;t take the name or
			//type of an existing parameter.
			if (kind == MElement._mbase.ParameterDirectionKind_RETURN())
			{
				((IRoseOperation)owner.getDesignToolObject()).ReturnType =
					umlParameter.getType().getName();
			}else{
				if (name != null && name.Length > 0)
					roseObject.Name = name;
				if (umlParameter.getType() != null)
					roseObject.Type = umlParameter.getType().getName();
				if (umlParameter.getDefaultValue() != null)
					roseObject.InitValue = umlParameter.getDefaultValue().getBody();
				if (umlParameter.getDocumentation() != null)
					roseObject.Documentation = umlParameter.getDocumentation();
			}//else the parameters is not a return parameter
			return true;
		} // upload (Parameter)
		//******************************************************************************
		public static bool upload(IPseudostate umlPseudoState)
		{
			if (umlPseudoState == null)
				return false;
			IRoseState roseInitialState = (IRoseState)umlPseudoState.getDesignToolObject();
			System.String name = umlPseudoState.getName();
			if (roseInitialState == null)
			{//Add new InitialState
				ICompositeState container = umlPseudoState.getContainer();
				if (container == null || !upload(container))
					return false;
				IStateMachine machine = container.getStateMachine();
				if (machine == null || !upload(machine) && machine.getDesignToolObject() == null)
					return false;
				else
				{
					roseInitialState = ((IRoseStateMachine)machine.getDesignToolObject()).AddState(name);
					IRoseRichType initKind = roseInitialState.StateKind;
					initKind.Name = "Initial";
					initKind.Value = 1;
				}
				//the order is important: the state kind must be set first to restrict symbols
				//moving through inhibited paths
				umlPseudoState.setDesignToolObject(roseInitialState);
			}
			if (name != null)
				roseInitialState.Name = name;
			return true;
		} // upload (PseudoState)
		//******************************************************************************
		//From UML 1.2 UTL, Model Management: PseudostateKind class is of dubious use.
		public static bool upload(IPseudostateKind umlPseudoStateKind)
		{
			return true;
		}
		//******************************************************************************
		// any element: the upload method of its type
		public static bool upload(System.Object o)
		{
			if (o is IPackage)
				return upload((IPackage)o);
			if (o is IActor)
				return upload((IActor)o);
			if (o is IUseCase)
				return upload((IUseCase)o);
			if (o is IClass)
				return upload((IClass)o);
			if (o is IAssociation)
				return upload((IAssociation)o);
			if (o is IAssociationEnd)
				return upload((IAssociationEnd)o);
			if (o is IAttribute)
				return upload((IAttribute)o);
			if (o is IOperation)
				return upload((IOperation)o);
			if (o is IParameter)
				return upload((IParameter)o);
			if (o is IDependency)
				return upload((IDependency)o);
			if (o is IGeneralization)
				return upload((IGeneralization)o);
			if (o is IStateMachine)
				return upload((IStateMachine)o);
			if (o is ICompositeState)
				return upload((ICompositeState)o);
			if (o is IFinalState)
				return upload((IFinalState)o);
			if (o is ISimpleState)
				return upload((ISimpleState)o);
			if (o is IPseudostate)
				return upload((IPseudostate)o);
			if (o is ITransition)
				return upload((ITransition)o);
			if (o is IEvent)
				return upload((IEvent)o);
			if (o is IGuard)
				return upload((IGuard)o);
			if (o is IAction)
				return upload((IAction)o);
			if (o is IStereotype)
				return upload((IStereotype)o);
			if (o is IPseudostateKind)
				return upload((IPseudostateKind)o);
			if (o is Set)
				return upload((Set)o);
			return false;
		}
		//******************************************************************************
		// Set of various element types.
		public static bool upload(Set items)
		{
			if (items == null || items.IsEmpty())
				return false; //no Set was passed
			Iterator eli = items.Iterator();
			//enumerate and upload the set:
			int failureCount = 0;
			while (eli.hasNext())
				if (!upload((object)(IElement)eli.next()))
					failureCount ++;
			if (failureCount > 0)
				return false;
			else
				return true;
		} // upload (set)
		//******************************************************************************
		public static bool upload(ISimpleState umlSimpleState)
		{
			if (umlSimpleState == null)
				return false;
			IRoseState roseState = (IRoseState)umlSimpleState.getDesignToolObject();
			System.String name = umlSimpleState.getName();
			if (roseState == null)
			{//Add new SimpleState
				ICompositeState owner = umlSimpleState.getContainer();
				if (owner == null)
					return false;
				else if (owner.getDesignToolObject() == null && !upload(owner))
					return false;
				IRoseStateMachine sm;
				//all simple states have a container composite state but that is only
				//uploaded if needed
				if (owner.getIsTop())
				{
					//uploads the container main SM
					sm = (IRoseStateMachine)owner.getStateMachine().getDesignToolObject();
					roseState = sm.AddState(name);
				}
				else if (owner.getDesignToolObject() != null)
				{
					IRoseState simpleState = (IRoseState)owner.getDesignToolObject();
					roseState = simpleState.AddState(name);	
					//adds a normal state to the container SM
				}
				else
					return false;
				IRoseRichType initKind = roseState.StateKind;
				initKind.Name = "Normal";
				initKind.Value = 0;
				umlSimpleState.setDesignToolObject(roseState);
			}
			if (name != null)
				roseState.Name = name;
			return true;
		} // upload (SimpleState)
		//******************************************************************************
		public static bool upload(IStateMachine umlStateMachine)
		{
			if (umlStateMachine == null)
				return false;
			IRoseStateMachine roseObject = (IRoseStateMachine)umlStateMachine.getDesignToolObject();
			System.String name = umlStateMachine.getName();
			if (roseObject == null)
			{//Add new IStateMachine
				//CREATION: the IStateMachine must first be attached to a GeneralizableElement
				IModelElement element = umlStateMachine.getContext();
				if (!upload((object)element))//already checks for null pointers.
					return false; //no Context was specified in the StateMachine
				if (element is IClass)
					((IRoseClass)element.getDesignToolObject()).CreateStateMachine();
					//Rose API Task: attach a rose State-Machine to a LGE in the Model.
				else if (element is IUseCase)
					((IRoseUseCase)element.getDesignToolObject()).CreateStateMachine();
					//CREATION: Task: attach a rose State-Machine to a LGE in the Model.
				else
					return false;
				if (element is IUseCase)
					roseObject = ((IRoseUseCase)element.getDesignToolObject()).StateMachine;
				else
					roseObject = ((IRoseClass)element.getDesignToolObject()).StateMachine;
				umlStateMachine.setDesignToolObject(roseObject);
			}
			if (name != null)
				roseObject.Name = name;
			return true;
		} // upload (StateMachine)
		//******************************************************************************
		public static bool upload(IStereotype umlStereotype)
		{
			return true;
		}
		//******************************************************************************
		public static bool upload(ITransition umlTransition)
		{
			if (umlTransition == null)
				return false;
			IRoseTransition roseObject = (IRoseTransition)umlTransition.getDesignToolObject();
			System.String name = umlTransition.getName();
			IStateVertex source_, target_;
			IEvent trigger;
			System.String triggerName;
			if (roseObject == null)
			{//Add new Transition
				source_ = umlTransition.getSource();
				if (source_ != null && !upload((object)source_))
					return false;
				target_ = umlTransition.getTarget();
				if (target_ != null && !upload((object)target_))
					return false;
				trigger = umlTransition.getTrigger();
				if (trigger != null && !upload(trigger))
					return false;
				triggerName = "";
				if (trigger != null)
					triggerName = trigger.getName();

				roseObject = ((IRoseStateVertex)source_.getDesignToolObject()).
					AddTransition(triggerName,(RoseState)target_.getDesignToolObject());
				umlTransition.setDesignToolObject(roseObject);
			}
			if (name != null)
				roseObject.Name = name;

			//Here the guard and the action properties of the Transition are updated.
			IGuard guard = umlTransition.getGuard();
			if (guard != null && upload(guard))
				((IRoseEvent)roseObject.GetTriggerEvent()).GuardCondition = guard.getName();
			IAction action2 = umlTransition.getEffect();
			if (action2 != null && upload(action2))
				((IRoseEvent)roseObject.GetTriggerEvent()).Arguments = action2.getName();
			return true;
		} // upload (ITransition)
		//******************************************************************************
		public static bool upload(IUseCase umlUseCase)
		{
			if (umlUseCase == null)
				return false;
			IRoseUseCase roseObject = (IRoseUseCase)umlUseCase.getDesignToolObject();
			System.String name = umlUseCase.getName();
			if (roseObject == null)
			{//Add new UseCase
				//Will require a valid name.
				if (name == null || name.Length == 0)
					return false;
				else if (umlUseCase.getNamespace() != null && !upload((object)(IPackage)umlUseCase.getNamespace()))
					return false; //couldn't upload the package.
				//Modified to use the root model if no Package has been supplied
				if (umlUseCase.getNamespace() == null)
					roseObject = WinBase.getRootCategory().AddUseCase(name);
				else
					roseObject = ((IRoseCategory)umlUseCase.getNamespace().getDesignToolObject()).AddUseCase(name);
				umlUseCase.setDesignToolObject(roseObject);
			}
			if (name != null)
				roseObject.Name = name;
			return true;
		} // upload (UseCase)
		//*****************Delete Methods from RoseAssociationEnd******************************
		public static bool delete(IAssociationEnd element)
		{
			return delete(element.getAssociation());
		}
		//*****************Delete Methods of the items Rose removes******************************
		public static bool delete(IModel umlModel)
		{
			IRoseCategory roseObject = (IRoseCategory)umlModel.getDesignToolObject();
			return roseObject != null && roseObject.ParentCategory.DeleteCategory(roseObject);
		}
		public static bool delete(IClass umlClass)
		{
			IRoseClass roseObject = (IRoseClass)umlClass.getDesignToolObject();
			return roseObject != null && roseObject.ParentCategory.DeleteClass((RoseClass)roseObject);
		}
		public static bool delete(IAttribute umlAttribute)
		{
			IRoseAttribute roseObject = (IRoseAttribute)umlAttribute.getDesignToolObject();
			return roseObject != null && ((IRoseClass)umlAttribute.getOwner().getDesignToolObject()).DeleteAttribute(roseObject);
		}
		public static bool delete(IOperation umlOperation)
		{
			IRoseOperation roseObject = (IRoseOperation)umlOperation.getDesignToolObject();
			return roseObject != null && ((IRoseClass)umlOperation.getOwner().getDesignToolObject()).DeleteOperation(roseObject);
		}
		public static bool delete(IParameter umlParameter)
		{
			IRoseParameter roseObject = umlParameter.getDesignToolObject() as IRoseParameter;
			return roseObject != null && ((IRoseOperation)umlParameter.getBehavioralFeature().getDesignToolObject()).DeleteParameter(roseObject);
		}
		public static bool delete(IAssociation umlAssociation)
		{
			IRoseAssociation roseObject = (IRoseAssociation)umlAssociation.getDesignToolObject();
			return roseObject != null && ((IRoseClass)roseObject.Role1.GetSupplier()).DeleteAssociation((RoseAssociation)roseObject);
		}
		public static bool delete(IDependency umlDependency)
		{
			IRoseClassDependency roseObject = umlDependency.getDesignToolObject() as IRoseClassDependency;
			return roseObject != null && ((IRoseClass)roseObject.GetClient()).DeleteClassDependency(roseObject);
		}
		public static bool delete(IGeneralization umlGeneralization)
		{
			IRoseInheritRelation roseObject = umlGeneralization.getDesignToolObject() as IRoseInheritRelation;
			return roseObject != null && ((IRoseClass)roseObject.GetClient()).DeleteInheritRel(roseObject);
		}
		public static bool delete(WinClassDiagram classDiagram)
		{
			classDiagram.delete();
			return true;
		}
		//***************************************************************
		// This delete method operates at the UML element level
		// to delete the item in the Rose/Java model. The method returns
		// true whenever the removal of an element from the model
		// proves successful. Rose API only allows to remove "top" level
		// items assembled on the Rose/Java model. This is, all Diagrams,
		// all classes and some attributes (class attributes) but not diagram symbols.
		public static bool delete(System.Object o){
			try
			{
				if (o is IModel)
					return delete((IModel)o);
				if (o is IClass)
					return delete((IClass)o);
				if (o is IAttribute)
					return delete((IAttribute)o);
				if (o is IOperation)
					return delete((IOperation)o);
				if (o is IParameter)
					return delete((IParameter)o);
				if (o is IAssociation)
					return delete((IAssociation)o);
				if (o is IAssociationEnd)
					return delete((IAssociationEnd)o);
				if (o is IDependency)
					return delete((IDependency)o);
				if (o is IGeneralization)
					return delete((IGeneralization)o);
				if (o is WinClassDiagram)
					return delete((WinClassDiagram)o);
				if (o is ValdeLor.Collections.Collection)
					((ValdeLor.Collections.Collection)o).Invoke("roseDelete");
				//Err: cannot delete passed element
				else
					new UML13.WinMsgBoxDlg("Delete Error", "cannot delete "+ o).ShowDialog();
				return false;
			}
				//updates the affected elements and notifies the model of the change
			finally
			{
				MBase.listOfAffectedElements.Insert(o);
				MElement._mbase.detectChange();
			}
		} // delete

	} // class WinBase
} // namespace UML13
