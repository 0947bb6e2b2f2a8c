using System;
using System.Windows.Forms;
using ValdeLor.Collections;
using UML13 ;

namespace UML13
{
	/// <summary> Structure defining an Interface as described in UML 1.3.
	/// </summary>
	/// <version>   1.0
	/// </version>
/// <remarks>	
/// @stereotype structure 
/// </remarks>

	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IInterface;")]
	public class  MInterface:MClassifier,IInterface
	{		
		// ---------------------------
		// --  Constructors  --
		// ---------------------------

		/// <summary> Constructor using a Rose tool element.
		/// 
		/// </summary>
		/// <param name="toolObject">
		/// </param>
		public MInterface(System.Object toolObject):base(toolObject)
		{
		}

		/// <summary> Empty constructor.
		/// 
		/// </summary>
		public MInterface():base()
		{
		}
		
		/// <summary> Constructor using name.
		/// 
		/// </summary>
		/// <param name="name">
		/// </param>
		public MInterface(System.String name):base(name)
		{
		}
	}
}
