using System;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using RoseModelLib = UML13_RoseModelLib_.RoseModelLib;
using IRoseApplication = UML13_IRoseApplication.IRoseApplication;
using IRoseModel = UML13_IRoseModel.IRoseModel;
using IRoseAccentDoc = UML13_IRoseAccentDoc.IRoseAccentDoc;
using IRoseAccentWindow = UML13_IRoseAccentWindow.IRoseAccentWindow;
using IRoseAccentManager = UML13_IRoseAccentManager.IRoseAccentManager;
using IRoseScript = UML13_IRoseScript.IRoseScript;
using IRoseDebug = UML13_IRoseDebug.IRoseDebug;
using RoseDebugLib = UML13_RoseDebugLib_.RoseDebugLib;

using ILpType = UML13.ILpType;
using LpType = UML13.LpType;
using ILpClass = UML13.ILpClass;
using LpClass = UML13.LpClass;
using ILpModel = UML13.ILpModel;
using LpModel = UML13.LpModel;
using ILpOperation = UML13.ILpOperation;
using LpOperation = UML13.LpOperation;
using IModel = UML13.IModel;
using Model = UML13.MModel;
using IPackage = UML13.IPackage;
using ModelElement_Core = UML13.ModelElement_Core;
namespace UML13 {
	/************************************************************/
	
	[JavaInterfaces("1;UML13/IModel;")]
	public class MModel : MPackage, IModel {
		
		// constructors
		/// <summary>
		/// initializing constructor.
		/// </summary>
		public MModel(System.Object toolObject) : base(toolObject) {
		}
		
		/// <summary>
		/// initializing constructor.
		/// </summary>
		public MModel() {
		}
		
		/// <summary>
		/// initializing constructor.
		/// </summary>
		public MModel(System.String name) : base(name) {
		}
	}
}
