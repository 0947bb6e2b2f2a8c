/*
 * Exposes, under a fixed GUID and ProgId, one method that stores the passed application object in
 * MBase._designToolObject and then runs UMLAnalyzer.Main.
 */
using System;
using System.Runtime.InteropServices;

namespace ValdeLor.UMLAnalyzer
{	
	[Guid("DC182773-163F-4972-A651-5A1605DA8B64"), ProgId("UMLAnalyzer.RoseAddIn")]
	public class RoseAddIn
	{
		public RoseAddIn() {}
		
		// Called by ADD-IN manager
		public void checkConsistency(object roseApplication)
		{
			UML13.MBase._designToolObject = roseApplication;
			ValdeLor.UMLAnalyzer.UMLAnalyzer.Main(null);
		}
	}
}
