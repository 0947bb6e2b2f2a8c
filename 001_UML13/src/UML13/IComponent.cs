/*
 * Declares a classifier with a Set of node deployment locations and a Set of resident model
 * elements, each editable whole or one item at a time.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IClassifier;")]
	[JavaInterface()]
	public interface IComponent : UML13.IClassifier
	{
		ValdeLor.Collections.Set getDeploymentLocations();
		
		void setDeploymentLocations(ValdeLor.Collections.Set deploymentLocations);
		
		void addDeploymentLocation(UML13.INode deploymentLocation);
		
		void removeDeploymentLocation(UML13.INode deploymentLocation);

		ValdeLor.Collections.Set getResidents();
		
		void setResidents(ValdeLor.Collections.Set residents);
		
		void addResident(UML13.IModelElement resident);
		
		void removeResident(UML13.IModelElement resident);
	}
}
