/*
 * Represents a use-case diagram backed by a Rose class diagram. It either creates a new diagram in
 * a given package (or in "Use Case View" when none is given) or wraps an existing one. Each bound
 * diagram is registered in the shared WinBase lists, keyed by its Rose unique ID. All Rose work
 * runs only when MElement._isRose is set; dispose undoes the registration, and delete removes the
 * diagram from Rose first.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using RationalRose;
using ValdeLor.Collections;
namespace UML13
{
	public class WinUseCaseDiagram : UML13.WinDiagram
	{
		//  Constructors
		/**
		 * Constructs a new 'WinUseCaseDiagram'.
		 */
		public WinUseCaseDiagram() : base()
		{
			if (MElement._isRose)
			{
				this._name = this.newDiagramName();
				IPackage useCaseView = WinDiagram.findPackage("Use Case View");
				if (useCaseView == null)
				{
					// Without the package, the object is left with no design-tool object and is
					// not registered.
					return;
				}
				this.setDesignToolObject(((IRoseCategory) useCaseView.getDesignToolObject()).AddClassDiagram(this._name));
				// The qualified name is read back from Rose so it matches the diagram Rose
				// actually created.
				this.setQualifiedName(this.getRoseDiagram().GetQualifiedName());
				WinBase._classDiagrams.Insert(this);
				WinBase._allRoseDiagrams.put(this.getRoseDiagram().GetUniqueID(), this);
			}
		}
		/**
		 *  Constructing a new diagram
		 */
		public WinUseCaseDiagram(String diagramName, IPackage packageInstance) : base()
		{
			if (MElement._isRose)
			{
				this._name = diagramName;
				// A null name falls back to a generated one.
				if (this._name == null)
				{
					this._name = this.newDiagramName();
				}
				if (packageInstance == null)
				{
					IPackage useCaseView = WinDiagram.findPackage("Use Case View");
					if (useCaseView == null)
					{
						return;
					}
					this.setDesignToolObject(((IRoseCategory) useCaseView.getDesignToolObject()).AddClassDiagram(this._name));
				}
				else
				{
					// A package not yet in Rose is uploaded first; if that fails, the diagram
					// stays unbound and unregistered.
					if (packageInstance.getDesignToolObject() == null && !WinBase.upload(packageInstance))
					{
						return;
					}
					this.setDesignToolObject(((IRoseCategory) packageInstance.getDesignToolObject()).AddClassDiagram(this._name));
				}
				this.setQualifiedName(this.getRoseDiagram().GetQualifiedName());
				WinBase._classDiagrams.Insert(this);
				WinBase._allRoseDiagrams.put(this.getRoseDiagram().GetUniqueID(), this);
			}
		}
		/**
		 *  Constructing a wrapper for an UseCaseDiagram
		 */
		public WinUseCaseDiagram(Object useCaseDiagram) : base(useCaseDiagram)
		{
			if (MElement._isRose)
			{
				this._name = ((IRoseClassDiagram) useCaseDiagram).Name;
				this.setDesignToolObject((IRoseClassDiagram) useCaseDiagram);
				this.setQualifiedName(((IRoseClassDiagram) useCaseDiagram).GetQualifiedName());
				WinBase._classDiagrams.Insert(this);
				WinBase._allRoseDiagrams.put(((IRoseClassDiagram) useCaseDiagram).GetUniqueID(), this);
			}
		}
		//  Methods
		/**
		 * Deletes all global references to this object.
		 */
		public override void dispose()
		{
			// Base cleanup always runs, but the shared registries are touched only in Rose mode.
			base.dispose();
			if (MElement._isRose)
			{
				WinBase._classDiagrams.Remove(this);
				WinBase._allRoseDiagrams.remove(this);
				this._textBoxes.clear();
			}
		}
		/**
		 * Deletes this diagram from the design tool
		 */
		public override void delete()
		{
			if (MElement._isRose)
			{
				// The diagram is removed from Rose, then dispose drops the in-memory references.
				WinDiagram.getRootCategory().DeleteClassDiagram((RoseClassDiagram) this.getDesignToolObject());
				this.dispose();
			}
		}
	}
}
