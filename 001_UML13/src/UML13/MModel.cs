using System;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

using IModel = UML13.IModel;
using Model = UML13.MModel;
using IPackage = UML13.IPackage;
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
