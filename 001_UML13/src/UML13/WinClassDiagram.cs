/*
 * Wraps a class diagram of the design tool in a WinDiagram and keeps the shared WinBase registries
 * in step with it. Each constructor does its work only when MElement._isRose is set. It picks or
 * creates the tool diagram, stores it as the design-tool object and copies its qualified name. It
 * then registers the wrapper in _classDiagrams and in _allRoseDiagrams under the diagram's unique
 * ID. dispose removes those entries, and delete removes the tool diagram before disposing.
 */
namespace UML13
{
	using RationalRose;

	public class WinClassDiagram : WinDiagram
	{
		public WinClassDiagram()
		{
			if (MElement._isRose)
			{
				this._name = this.newDiagramName();
				this.setDesignToolObject(WinDiagram.getRootCategory().AddClassDiagram(this._name));
				this.setQualifiedName(this.getRoseDiagram().GetQualifiedName());
				// Called only for its effect before the insert; its return value is not used.
				WinBase.getClassDiagrams();
				WinBase._classDiagrams.Insert(this);
				// Keyed by the tool's unique ID, which is what ties a tool diagram back to this
				// wrapper.
				WinBase._allRoseDiagrams.put(this.getRoseDiagram().GetUniqueID(), this);
			}
		}

		public WinClassDiagram(string diagramName, IPackage packageInstance)
		{
			if (MElement._isRose)
			{
				this._name = diagramName;
				if (this._name == null)
					this._name = this.newDiagramName();
				// With no package, the diagram goes in the root category. A package that has no
				// tool object yet is uploaded first. If that upload fails, the constructor returns
				// with no tool object set and nothing registered.
				if (packageInstance == null)
					this.setDesignToolObject(WinDiagram.getRootCategory().AddClassDiagram(this._name));
				else
				{
					if (packageInstance.getDesignToolObject() == null)
						if (!WinBase.upload(packageInstance))
							return;
					this.setDesignToolObject(((IRoseCategory)packageInstance.getDesignToolObject()).AddClassDiagram(this._name));
				}
				this.setQualifiedName(this.getRoseDiagram().GetQualifiedName());
				WinBase.getClassDiagrams();
				WinBase._classDiagrams.Insert(this);
				WinBase._allRoseDiagrams.put(this.getRoseDiagram().GetUniqueID(), this);
			}
		}

		/// <summary>
		/// Wraps an existing tool diagram; the argument must be an IRoseClassDiagram or each cast
		/// throws InvalidCastException.
		/// </summary>
		public WinClassDiagram(object classDiagram) : base(classDiagram)
		{
			if (MElement._isRose)
			{
				this._name = ((IRoseClassDiagram)classDiagram).Name;
				this.setDesignToolObject((IRoseClassDiagram)classDiagram);
				this.setQualifiedName(((IRoseClassDiagram)classDiagram).GetQualifiedName());
				WinBase.getClassDiagrams();
				WinBase._classDiagrams.Insert(this);
				WinBase._allRoseDiagrams.put(((IRoseClassDiagram)classDiagram).GetUniqueID(), this);
			}
		}

		public override void dispose()
		{
			base.dispose();
			WinBase._classDiagrams.Remove(this);
			WinBase._allRoseDiagrams.remove(this);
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
				// The delete call always goes through the root category, whichever package the
				// diagram was added to.
				WinDiagram.getRootCategory().DeleteClassDiagram((RoseClassDiagram)this.getDesignToolObject());
				this.dispose();
			}
		}
	}
}
