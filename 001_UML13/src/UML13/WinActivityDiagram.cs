/*
 * Wraps a Rational Rose activity diagram so the UML13 model can create, open and remove it. Three
 * constructors build a new diagram: each places a state machine under a package (the supplied one
 * or "Logical View") and asks that state machine's Rose object for an activity diagram. Each then
 * stores the diagram as the design-tool object and registers the wrapper in
 * WinBase._allRoseDiagrams under its Rose unique ID. The fourth constructor wraps a diagram that
 * already exists in Rose. All work is skipped when _isRose is false, and delete removes the
 * diagram from its state machine before calling dispose.
 */
using RationalRose;

namespace UML13
{
	/// <summary>
    /// Wrapper class for Rational Rose Activity Diagram.
	/// </summary>
	public class WinActivityDiagram : WinDiagram
	{
		/// <summary>
		/// State machine that owns the diagram in Rose and that delete goes through; it stays null
		/// when no package was found, or for a wrapped diagram whose parent context is not a state
		/// machine.
		/// </summary>
		private IStateMachine _stateMachine;

		public WinActivityDiagram()
		{
            _stateMachine = null;

            if (_isRose)
            {
                IPackage package = findPackage("Logical View");

                if (package != null)
                {                                                              
                    // The post-increment gives each new state machine a distinct name: with _count
                    // at 3 the name is "State/Activity Model3" and _count becomes 4.
                    _stateMachine = MElement._mbase.newStateMachine("State/Activity Model" + (WinDiagram._count++));
                    package.addBehavior(_stateMachine);
                    // Add State Machine to Category "Logical View"
                    IRoseCategory cat = (IRoseCategory) package.getDesignToolObject();
                    // Adds a class with an empty name to the "Logical View" category and gives it
                    // its own Rose state machine, which is separate from the one kept in
                    // _stateMachine.
                    IRoseClass cl = (IRoseClass) cat.AddClass("");
                    cl.CreateStateMachine();

	                _name = newDiagramName();

                    IRoseStateDiagram activityDiagram = ((IRoseStateMachine) _stateMachine.getDesignToolObject()).AddActivityDiagram(_name);
                    
                    this.setDesignToolObject(activityDiagram);

                    // The qualified name is read back from Rose, so it reflects where Rose
                    // actually placed the diagram.
                    this.setQualifiedName(this.getRoseDiagram().GetQualifiedName());

                    WinBase._allRoseDiagrams.put(this.getRoseDiagram().GetUniqueID(), this);
                }
            }
		}

		/// <summary>
		/// Create ActivityDiagram using DiagramName and IPackage instance.
		/// </summary>
		/// <param name="diagramName">Name of the Activity Diagram that should be created.</param>
		/// <param name="packageInstance">Package name along with the top level package, where the Activity Diagram should be created.</param>
        public WinActivityDiagram(string diagramName, UML13.IPackage packageInstance)
		{
            _stateMachine = null;

            if (_isRose) 
            {
                _name = diagramName;
                // A null name falls back to a generated one, and a null package falls back to
                // "Logical View".
                if (_name == null)
                    _name = newDiagramName();

                IPackage package = packageInstance;
                if (package == null)
                    package = findPackage("Logical View");

                if (package != null)
                {
                    _stateMachine = MElement._mbase.newStateMachine("State/Activity Model" + (WinDiagram._count++));
                    package.addBehavior(_stateMachine);
                    IRoseStateDiagram activityDiagram = ((IRoseStateMachine) _stateMachine.getDesignToolObject()).AddActivityDiagram(_name);                    
                    this.setDesignToolObject(activityDiagram);
                }
 
                this.setQualifiedName(((IRoseStateDiagram) this.getDesignToolObject()).GetQualifiedName());

                WinBase._allRoseDiagrams.put(((IRoseStateDiagram) this.getDesignToolObject()).GetUniqueID(), this);
            }
		}

        public WinActivityDiagram(
            string diagramName,
            IPackage packageInstance,
            IStateMachine stateMachine)
		{
            _stateMachine = null;

			if (_isRose) 
			{
				_name = diagramName;
				if (_name == null)
					_name = newDiagramName();

				IPackage package = packageInstance;
				if (package == null)
					package = findPackage("Logical View");

				if (package != null)
				{
                    _stateMachine = stateMachine;
                    
                    // A supplied state machine is reused, so several diagrams can hang off it; a
                    // new one is made only when null is passed.
                    if (_stateMachine == null)
                        _stateMachine = MElement._mbase.newStateMachine("State/Activity Model" + (WinDiagram._count++));

                    package.addBehavior(_stateMachine);

                    IRoseStateDiagram activityDiagram = ((IRoseStateMachine) _stateMachine.getDesignToolObject()).AddActivityDiagram(_name);                    
					this.setDesignToolObject(activityDiagram);
				}
 
				this.setQualifiedName(((IRoseStateDiagram) this.getDesignToolObject()).GetQualifiedName());

				WinBase._allRoseDiagrams.put(((IRoseStateDiagram) this.getDesignToolObject()).GetUniqueID(), this);
			}
		}
 public WinActivityDiagram(object activityDiagram) 
		:       
		base(activityDiagram)
		{
            _stateMachine = null;

			if (_isRose) {
				_name = ((IRoseStateDiagram) activityDiagram).Name;
				setDesignToolObject((IRoseStateDiagram) activityDiagram);
				// The as cast leaves _stateMachine null when the parent context is not wrapped as
				// a state machine, which later makes delete skip the Rose removal.
				_stateMachine = MFactory.newUnknown(((IRoseStateDiagram) activityDiagram).GetParentContext()) as IStateMachine;
				this.setQualifiedName(((IRoseStateDiagram) activityDiagram).GetQualifiedName());
				WinBase._allRoseDiagrams.put(((IRoseStateDiagram) activityDiagram).GetUniqueID(), this);
			}

		}		

		public override void dispose()
		{
			base.dispose();
			
			if (_isRose)
			{
				// After the base cleanup, drops the wrapper from the shared registry and clears
				// its text boxes.
				WinBase._allRoseDiagrams.remove(this);
				_textBoxes.clear();
			}
		}
		
		public override void delete()
		{
			if (_isRose) {
				// Without a known owning state machine, the Rose diagram is left in place and only
				// the wrapper is disposed.
				if (_stateMachine != null)
					((IRoseStateMachine) _stateMachine.getDesignToolObject()).DeleteStateDiagram((RoseStateDiagram) this.getDesignToolObject());
				
				this.dispose();
			}
		}
       		
	}
}
