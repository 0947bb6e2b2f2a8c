/*
 * Declares the top-level service contract, which merges five Win interfaces. It adds members to
 * connect to a design tool, load and save a model file, and switch caching and change
 * notification. It also covers finding elements by id or name, messaging between registered client
 * tools, and reading or editing the model's top-level collections.
 */
using System;
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	/// <summary>
	/// The attribute lists five base interfaces across two concatenated literals, matching the C#
	/// base list in count and order.
	/// </summary>
	[JavaInterfaces("5;UML13/IWinChangeConstants;UML13/IWinSecurityServiceManager;UML13/IWinDiagrams;" +
		"UML13/IWinUMLConstants;UML13/IWinFactory;")]
	[JavaInterface()]
	public interface IBase : UML13.IWinChangeConstants, UML13.IWinSecurityServiceManager, UML13.IWinDiagrams, UML13.IWinUMLConstants, UML13.IWinFactory
	{
		/// <summary>
		/// findDesignTool and createDesignTool take a tool name and report success as a bool, while
		/// setDesignTool accepts an already obtained tool object.
		/// </summary>
		bool findDesignTool(String designToolName);

		bool getIsDesignToolAlive();

		bool createDesignTool(String designToolName);

		ValdeLor.Collections.Set getSelectedElementsFromDesignTool();

		void setDesignTool(Object designToolObject);

		String getDesignToolDateTime();

		Object instantiateThirdPartyTool(String toolName);

		String getDesignToolName();

		bool getIsAlive();

		void disposeThirdPartyTool(Object tool);

		bool getIsConnectedToDesignTool();

		bool getIsStandalone();
		
		String getModelName();
		
		void setModelName(String modelName);
		
		/// <summary>
		/// saveModelFile also has a no-argument overload further down.
		/// </summary>
		void loadModelFile(String aFileName);
		
		void saveModelFile(String aFileName);
		
		bool getCaching();

		bool getChangeNotification();
		
		void setChangeNotification(bool changeNotification);

		ValdeLor.Collections.Set getAllElements();

		ValdeLor.Collections.Set getTopPackages();

		/// <summary>
		/// find and findByQualifiedName return one IElement and findClassByName one IClass, but
		/// findModelElementByName returns a Set.
		/// </summary>
		UML13.IElement find(String id);

		UML13.IClass findClassByName(String name);

		ValdeLor.Collections.Set findModelElementByName(String name);

		UML13.IElement findByQualifiedName(String qualifiedName);

		/// <summary>
		/// Client tools are known by int ids. Registration returns one, and unregisterClientTool,
		/// getIsMessageAvailable, receiveMessage and catchUp each take one.
		/// </summary>
		int registerClientToolNameAndObject(String toolName, Object toolObject);

		int registerClientToolName(String toolName);

		void unregisterClientTool(int id);

		void sendMessage(int origin_id, int dest_id, int type, String desc, Object @ref);

		void sendMessage(int origin_id, int dest_id, String desc, Object @ref);

		void setCaching(bool caching);

		bool getIsMessageAvailable(int tool_id);

		UML13.WinMessage receiveMessage(int tool_id);

		void catchUp(int tool_id);

		int getClientToolID(String name);

		ValdeLor.Collections.Set getClientTools();

		void flush();

		void optionsDlg();

		void getDOT(String fileName, ValdeLor.Collections.Collection elements);

		void saveModelFile();

		void writeToLog(String text);

		Object getESCMApplication();

		void setESCMApplication(Object escm);

		void detectChange();

		void detectChangeAll();

		void setAutomaticReCachingEnabled(bool automaticReCachingEnabled);

		bool getAutomaticReCachingEnabled();

		UML13.IPackage findPackageByName(String pkg);

		/// <summary>
		/// From here on, each model collection is a Set with get, set, add and remove members.
		/// </summary>
		ValdeLor.Collections.Set getCollaborations();
		
		void setCollaborations(ValdeLor.Collections.Set collaborations);
		
		void addCollaboration(UML13.ICollaboration collaboration);
		
		void removeCollaboration(UML13.ICollaboration collaboration);

		ValdeLor.Collections.Set getRelationships();
		
		void setRelationships(ValdeLor.Collections.Set relationships);
		
		void addRelationship(UML13.IRelationship relationship);
		
		void removeRelationship(UML13.IRelationship relationship);

		ValdeLor.Collections.Set getInstances();
		
		void setInstances(ValdeLor.Collections.Set instances);
		
		void addInstance(UML13.IInstance instance);
		
		void removeInstance(UML13.IInstance instance);

		ValdeLor.Collections.Set getInteractions();
		
		void setInteractions(ValdeLor.Collections.Set interactions);
		
		void addInteraction(UML13.IInteraction interaction);
		
		void removeInteraction(UML13.IInteraction interaction);

		ValdeLor.Collections.Set getActivityGraphs();
		
		void setActivityGraphs(ValdeLor.Collections.Set activityGraphs);
		
		void addActivityGraph(UML13.IActivityGraph activityGraph);
		
		void removeActivityGraph(UML13.IActivityGraph activityGraph);

		ValdeLor.Collections.Set getClasses();
		
		void setClasses(ValdeLor.Collections.Set classes);
		
		void addClass(UML13.IClass aClass);
		
		void removeClass(UML13.IClass aClass);

		ValdeLor.Collections.Set getPackages();
		
		void setPackages(ValdeLor.Collections.Set packages);
		
		void addPackage(UML13.IPackage aPackage);
		
		void removePackage(UML13.IPackage aPackage);

		ValdeLor.Collections.Set getClassifiers();
		
		void setClassifiers(ValdeLor.Collections.Set classifiers);
		
		void addClassifier(UML13.IClassifier classifier);
		
		void removeClassifier(UML13.IClassifier classifier);

		ValdeLor.Collections.Set getStateMachines();
		
		void setStateMachines(ValdeLor.Collections.Set stateMachines);
		
		void addStateMachine(UML13.IStateMachine stateMachine);
		
		void removeStateMachine(UML13.IStateMachine stateMachine);
	}
}
