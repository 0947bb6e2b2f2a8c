namespace UML13
{
	using System;

	/// <remarks>
	/// Auxiliary Elements Data Types RepresentationPackage<br>
	/// A geometry is a generic term for many unrelated kinds of information that do not have a standard general form (either textual (parseable) or graphical (visual)).  Explicit geometries are described only by a custom string.  @P1.3@<p/>
	/// A geometry is a generic term for kinds of information that do not have a standard general form (such as text or graphics).<br>
	/// The general purpose of geometry is to identify the display location of the model.  @M1.3@</remarks>
	/// <supplier>Associations with this class only provided by M1.3</supplier>
	/// <clientDependency>Element<br>
	/// Geometry is a element.  @P1.3@@ - prose - end.<br>
	/// A geometry is an element and may hence own properties and tagged values. @M1.3@</clientDependency>
	/// <stereotype>union</stereotype>
	/// <link>Body / String</link>
	/// <link>Visible / ScopeKind</link>
	/// <link>Discriminator / Name</link>
	/// The same type of element attribute cannot occur more than once within the same element @P1.3@<br>
	/// Association end (target role) for the association [0:1] -Owner- originating from the class Element</link>
	public class MGeometry : MElement, UML13.IGeometry
	{
		/// <remarks>Constructor to be used when UML Element already exists in the tool.</remarks>
		public MGeometry()
		{
		}
	}
}
