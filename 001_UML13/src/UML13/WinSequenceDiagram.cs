/*
 * Wraps a Rose scenario diagram as a sequence diagram and keeps the shared registries in WinBase
 * in step with it. Each constructor acts only when MElement._isRose is set. It gets a Rose diagram
 * (a new one in the root category, a new one in a given package, or an existing one), records its
 * name and qualified name, adds itself to WinBase._sequenceDiagrams, and maps itself by the
 * diagram's unique ID in _allRoseDiagrams. dispose removes those entries, and delete removes the
 * Rose diagram from the root category first.
 */
using ValdeLor.Collections;
using RationalRose;

namespace UML13
{
public class WinSequenceDiagram : WinDiagram
{
	public WinSequenceDiagram() : base()
	{
		if ( MElement._isRose )
		{
			_name = newDiagramName();
			setDesignToolObject(getRootCategory().AddScenarioDiagram(_name, ((short) 1)));
			setQualifiedName(getRoseDiagram().GetQualifiedName());
			WinBase.getSequenceDiagrams();
			WinBase._sequenceDiagrams.Insert(this);
			WinBase._allRoseDiagrams.put(getRoseDiagram().GetUniqueID(), this);
		}
	}

	public WinSequenceDiagram(string diagramName, UML13.IPackage packageInstance) : base()
	{
		if ( MElement._isRose )
		{
			_name = diagramName;
			if ( _name == null )
			{
				_name = newDiagramName();
			}
			if ( packageInstance == null )
			{
				setDesignToolObject(getRootCategory().AddScenarioDiagram(_name, ((short) 1)));
			}
			else
			{
				// A package with no Rose object is uploaded first. If the upload fails, the
				// constructor returns early, leaving _name set but no design tool object and no
				// registry entries.
				if ( packageInstance.getDesignToolObject() == null && !WinBase.upload(packageInstance) )
				{
					return ;
				}
				setDesignToolObject(((RationalRose.IRoseCategory) packageInstance.getDesignToolObject()).AddScenarioDiagram(_name, ((short) 1)));
			}
			setQualifiedName(getRoseDiagram().GetQualifiedName());
			WinBase.getSequenceDiagrams();
			WinBase._sequenceDiagrams.Insert(this);
			WinBase._allRoseDiagrams.put(getRoseDiagram().GetUniqueID(), this);
		}
	}

	public WinSequenceDiagram(object sequenceDiagram) : base(sequenceDiagram)
	{
		if ( MElement._isRose )
		{
			_name = ((RationalRose.IRoseScenarioDiagram) sequenceDiagram).Name;
			setDesignToolObject((RationalRose.IRoseScenarioDiagram) sequenceDiagram);
			setQualifiedName(((RationalRose.IRoseScenarioDiagram) sequenceDiagram).GetQualifiedName());
			WinBase.getSequenceDiagrams();
			WinBase._sequenceDiagrams.Insert(this);
			WinBase._allRoseDiagrams.put(((RationalRose.IRoseScenarioDiagram) sequenceDiagram).GetUniqueID(), this);
		}
	}

	public override void dispose()
	{
		base.dispose();
		WinBase._sequenceDiagrams.Remove(this);
		WinBase._allRoseDiagrams.remove(this);
		if ( MElement._isRose )
		{
			WinBase._allRoseDiagrams.remove(this);
			_textBoxes.clear();
		}
	}

	public override void delete()
	{
		// Outside Rose mode delete does nothing, not even dispose.
		if ( MElement._isRose )
		{
			getRootCategory().DeleteScenarioDiagram((RoseScenarioDiagram) getDesignToolObject());
			dispose();
		}
	}
}

}
