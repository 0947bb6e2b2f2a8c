/*
 * Wraps a Rose scenario diagram as a collaboration diagram, but only when MElement._isRose is set;
 * otherwise the constructors and cleanup do nothing. Each constructor either creates a new Rose
 * diagram or adopts an existing one, then stores its qualified name and registers this wrapper in
 * WinBase._allRoseDiagrams under the Rose unique ID. Cleanup reverses that registration.
 */
namespace UML13
{
	using System;
	using RationalRose;

	public class WinCollaborationDiagram : WinDiagram
	{
		/// <summary>
		/// Passed as the diagram kind to every AddScenarioDiagram call in this class.
		/// </summary>
		private const short COLLABORATION_DIAGRAM_TYPE = 2;

		public WinCollaborationDiagram()
		{
			if (MElement._isRose)
			{
				this._name = this.newDiagramName();
				this.setDesignToolObject(WinDiagram.getRootCategory().AddScenarioDiagram(this._name, COLLABORATION_DIAGRAM_TYPE));
				this.setQualifiedName(((IRoseScenarioDiagram)this.getDesignToolObject()).GetQualifiedName());
				WinBase._allRoseDiagrams.put(((IRoseScenarioDiagram)this.getDesignToolObject()).GetUniqueID(), this);
			}
		}

		public WinCollaborationDiagram(System.String diagramName, IPackage packageInstance)
		{
			if (MElement._isRose)
			{
				this._name = diagramName;
				// A null name falls back to a generated one.
				if (this._name == null)
					this._name = this.newDiagramName();
				if (packageInstance == null)
					this.setDesignToolObject(WinDiagram.getRootCategory().AddScenarioDiagram(this._name, COLLABORATION_DIAGRAM_TYPE));
				else
				{
					// A package with no Rose object is uploaded first; if that fails, the
					// constructor returns with this diagram unbound and unregistered.
					if (packageInstance.getDesignToolObject() == null)
						if (!WinBase.upload(packageInstance))
							return;
					this.setDesignToolObject(((IRoseCategory)packageInstance.getDesignToolObject()).AddScenarioDiagram(this._name, COLLABORATION_DIAGRAM_TYPE));
				}
				this.setQualifiedName(((IRoseScenarioDiagram)this.getDesignToolObject()).GetQualifiedName());
				WinBase._allRoseDiagrams.put(((IRoseScenarioDiagram)this.getDesignToolObject()).GetUniqueID(), this);
			}
		}

		/// <summary>
		/// The argument must be an IRoseScenarioDiagram, or the casts throw InvalidCastException.
		/// </summary>
		public WinCollaborationDiagram(System.Object SequenceDiagram) : base(SequenceDiagram)
		{
			if (MElement._isRose)
			{
				this._name = ((IRoseScenarioDiagram)SequenceDiagram).Name;
				this.setDesignToolObject((IRoseScenarioDiagram)SequenceDiagram);
				this.setQualifiedName(((IRoseScenarioDiagram)SequenceDiagram).GetQualifiedName());
				WinBase._allRoseDiagrams.put(((IRoseScenarioDiagram)SequenceDiagram).GetUniqueID(), this);
			}
		}

		public override void dispose()
		{
			base.dispose();
			if (MElement._isRose)
			{
				WinBase._allRoseDiagrams.remove(this);
				this._textBoxes.clear();
			}
		}

		public override void delete()
		{
			if (MElement._isRose)
			{
				// The Rose diagram is deleted before dispose drops the registry entry and text
				// boxes.
				WinDiagram.getRootCategory().DeleteScenarioDiagram((RoseScenarioDiagram)this.getDesignToolObject());
				this.dispose();
			}
		}
	}
}
