/*
 * Wraps a Rose state chart diagram and keeps it in the shared WinBase registries. A diagram either
 * wraps an existing Rose diagram object, or is built by initialize. initialize finds or creates a
 * state machine on a class or use case and adds a named diagram to it. Either way the diagram is
 * inserted into WinBase._stateChartDiagrams and mapped by its Rose unique ID in
 * WinBase._allRoseDiagrams. dispose removes both entries, and delete first removes the Rose
 * diagram from its state machine. Rose work only happens when MElement._isRose is set.
 */
using ValdeLor.Collections;
using RationalRose;

namespace UML13
{
public class WinStateChartDiagram : WinDiagram
{
	/// <summary>
	/// State machine that owns the diagram. It stays null until set by the wrapping constructor or
	/// by initialize, and delete skips the Rose deletion while it is null.
	/// </summary>
	private IStateMachine _stateMachine ;

	/// <summary>
	/// Becomes true only after a successful initialize in Rose mode.
	/// </summary>
	private bool _initialized ;

	public WinStateChartDiagram() : base()
	{
		_stateMachine = null;
		_initialized = false;
	}

	public WinStateChartDiagram(IModelElement element) : base()
	{
		_stateMachine = null;
		_initialized = false;
		initialize(element, null);
	}

	public WinStateChartDiagram(IModelElement element, string diagramName) : base()
	{
		_stateMachine = null;
		_initialized = false;
		initialize(element, diagramName);
	}

	/// <summary>
	/// Outside Rose mode only the base constructor runs, so the name, state machine and registry
	/// entries are left unset.
	/// </summary>
	public WinStateChartDiagram(object stateChartDiagram) : base(stateChartDiagram)
	{
		_stateMachine = null;
		_initialized = false;
		if ( MElement._isRose )
		{
			_name = ((RationalRose.IRoseStateDiagram) stateChartDiagram).Name;
			setDesignToolObject((RationalRose.IRoseStateDiagram) stateChartDiagram);
			// The "as" cast yields null when the parent context does not wrap to an IStateMachine.
			_stateMachine = MFactory.newUnknown(((RationalRose.IRoseStateDiagram) stateChartDiagram).GetParentContext()) as IStateMachine;
			setQualifiedName(((RationalRose.IRoseStateDiagram) stateChartDiagram).GetQualifiedName());
			WinBase.getStateChartDiagrams();
			WinBase._stateChartDiagrams.Insert(this);
			WinBase._allRoseDiagrams.put(((RationalRose.IRoseStateDiagram) stateChartDiagram).GetUniqueID(), this);
		}
	}

	/// <summary>
	/// Returns false for a null element, an element without a Rose object, non-Rose mode, or a Rose
	/// object that is neither a state nor a relation.
	/// </summary>
	public override bool addElement(IModelElement e)
	{
		bool result = false;
		if ( e == null || e.getDesignToolObject() == null )
		{
			return result;
		}
		if ( MElement._isRose )
		{
			object scenarioObject = e.getDesignToolObject();
			if ( scenarioObject is RationalRose.IRoseState )
			{
				bool home_result;
				{
					// Success is judged only by whether Rose returned a view.
					RationalRose.IRoseStateView home_mclsv = ((RationalRose.IRoseStateDiagram) getDesignToolObject()).AddStateView((RoseState) scenarioObject);
					if ( home_mclsv == null )
					{
						home_result = false;
					}
					else
					{
						home_result = true;
					}
				}
				result = home_result;
			}
			else if ( scenarioObject is RationalRose.IRoseRelation )
			{
				result = ((RationalRose.IRoseStateDiagram) getDesignToolObject()).AddRelationView((RationalRose.RoseRelation) scenarioObject);
			}
		}
		return result;
	}

	public virtual bool initialize(IModelElement element, string diagramName)
	{
		// Because && binds tighter than ||, this rejects null and any element that is neither an
		// IClass nor an IUseCase.
		if ( element == null || !( element is IClass ) && !( element is IUseCase ) )
		{
			_initialized = false;
			return false;
		}
		if ( MElement._isRose )
		{
			// The element is uploaded to Rose when it has no Rose object yet, and a failed upload
			// returns false with _initialized unchanged.
			if ( element.getDesignToolObject() == null && !WinBase.upload(element) )
			{
				return false;
			}
			ValdeLor.Collections.Iterator it = ((ValdeLor.Collections.Collection) element.getBehaviors()).Iterator();
			// With no behaviors, a new Rose state machine is created on the owner, wrapped, and
			// registered as the owner's behavior.
			if ( !( it.hasNext() ) )
			{
				if ( element is IClass )
				{
					((RationalRose.IRoseClass) element.getDesignToolObject()).CreateStateMachine();
				}
				else
				{
					((RationalRose.IRoseUseCase) element.getDesignToolObject()).CreateStateMachine();
				}
				_stateMachine = MFactory.newStateMachine(element is IClass ? ((RationalRose.IRoseClass) element.getDesignToolObject()).StateMachine : ((RationalRose.IRoseUseCase) element.getDesignToolObject()).StateMachine);
				_stateMachine.setDesignToolObject(element is IClass ? ((RationalRose.IRoseClass) element.getDesignToolObject()).StateMachine : ((RationalRose.IRoseUseCase) element.getDesignToolObject()).StateMachine);
				element.addBehavior(_stateMachine);
			}
			else
			{
				// Otherwise the first IStateMachine among the behaviors is used. If there is none,
				// _stateMachine keeps its previous value, which is null when called from a
				// constructor.
				while ( it.hasNext() )
				{
					object obj = it.next();
					if ( obj is IStateMachine )
					{
						_stateMachine = (IStateMachine) obj;
						break;
					}
				}
			}
			if ( _stateMachine == null )
			{
				return false;
			}
			if ( _stateMachine.getDesignToolObject() == null && !WinBase.upload(_stateMachine) )
			{
				return false;
			}
			// A null or empty name falls back to newDiagramName.
			if ( diagramName == null || diagramName.Length == 0 )
			{
				_name = newDiagramName();
			}
			else
			{
				_name = diagramName;
			}
			RationalRose.IRoseStateDiagram roseStateDiagram = ((RationalRose.IRoseStateMachine) _stateMachine.getDesignToolObject()).AddStateChartDiagram(_name);
			setDesignToolObject(roseStateDiagram);
			setQualifiedName(getRoseDiagram().GetQualifiedName());
			WinBase._stateChartDiagrams.Insert(this);
			WinBase._allRoseDiagrams.put(getRoseDiagram().GetUniqueID(), this);
			_initialized = true;
		}
		// Outside Rose mode nothing is done and the current _initialized value is returned.
		return _initialized;
	}

	public override void dispose()
	{
		base.dispose();
		if ( MElement._isRose )
		{
			WinBase._stateChartDiagrams.Remove(this);
			WinBase._allRoseDiagrams.remove(this);
			_textBoxes.clear();
		}
	}

	public override void delete()
	{
		if ( MElement._isRose )
		{
			// The Rose diagram is deleted only when the owning state machine is known, but dispose
			// still runs either way.
			if ( _stateMachine != null )
			{
				((RationalRose.IRoseStateMachine) _stateMachine.getDesignToolObject()).DeleteStateDiagram((RationalRose.RoseStateDiagram) getDesignToolObject());
			}
			dispose();
		}
	}
}

}
