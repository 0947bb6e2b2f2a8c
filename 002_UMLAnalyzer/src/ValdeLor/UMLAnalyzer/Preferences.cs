using System;
using System.Drawing;
using System.Runtime.InteropServices;

using UML13;
using ValdeLor;
using ValdeLor.Collections;

namespace ValdeLor.UMLAnalyzer {

	public class Preferences {
		public static Color  ColorBetter = Color.FromArgb(220, 255, 220);
		public static Color  ColorWorse = Color.FromArgb(255, 220, 220);
		public static Color  ColorNeutral = Color.FromArgb(235, 235, 235);
		public static Color  ColorInEvaluationQueue = Color.FromArgb(255, 255, 213);
	
		public static Color  ColorSelectedBack = Color.FromArgb(10, 36, 106);
		public static Color  ColorSelectedFore = Color.White;
	
		[DllImport("kernel32.dll")]
		public static extern Boolean Beep(Int32 freq, Int32 duration);

		// default values of the preference file
		public static IColor _defaultFillColor = null;
		public static IColor _defaultLineColor = null;



		/// <summary>
		/// Version / revision of this tool.
		/// </summary>
		public static string _version = "3.0 (release Feb-2008)";

		/// <summary>
		/// Total size of all model instances in this .mdl
		/// 0 if not computed
		/// </summary>
		public static long _modelSizeInstances = 0;
	
		/// <summary>
		/// Total size of all fields in this .mdl
		/// 0 if not computed
		/// </summary>
		public static long _modelSizeFields = 0;
	
		/// <summary>
		/// Total size of all types in this .mdl
		/// </summary>
		public static long _modelSizeTypes = 138;


		public static EvaluationModeEnum EvaluationMode = EvaluationModeEnum.InstanceChecking;
		public static EvaluationTriggerEnum EvaluationTrigger = EvaluationTriggerEnum.ChangeTriggered;

		public static void initializeAll() {
			_modelSizeInstances = 0;
			_modelSizeFields = 0;
		}

		public static void resetAll() {
			// Colouring an empty set restores the default colour of every coloured element. The
			// MColor is applied to nothing.
			Preferences.colorElements(new Set(), new MColor());
		}
	
		/// <summary>
		/// Start a time measurement.
		/// </summary>
		public static long startTimeMeasurement() {
			// DateTime ticks are 100 ns, so a difference of 10,000,000 is one second.
			return System.DateTime.Now.Ticks;
		}

		/// <summary>
		/// End a time measurement.
		/// </summary>
		public static long endTimeMeasurement(long beginTime) {
			return System.DateTime.Now.Ticks - beginTime;
		}

		/// <summary>
		/// Left-pads with zeros, so (7, 3) gives "007". A longer number is unchanged, so (1234, 2)
		/// gives "1234".
		/// </summary>
		public static string getNumberString(int number, int length) {
			string output = "" + number;
			while (output.Length < length)
				output = "0" + output;
			return output;
		}


		/// <summary>
		/// Elements that are currently coloured.
		/// </summary>
		public static Set _currentlyColoredElements = new Set();
		/// <summary>
		/// Carriage return followed by line feed.
		/// </summary>
		public static string _CRLF = "" + (char) 13 + (char) 10;


		/// <summary>
		/// Works on the difference to _currentlyColoredElements, so only changed elements are
		/// touched in the design tool. An element already coloured keeps its earlier colour. A null
		/// set changes nothing.
		/// </summary>
		public static void colorElements(Set elements, IColor color) {
			if (elements == null)
				return;
			
			// first reset the coloured elements that are no longer in the given set
			foreach (IElement element in _currentlyColoredElements.Minus(elements)) {
				element.roseSetElementDefaultColor();
				_currentlyColoredElements.Remove(element);
			}

			// then colour the given elements that are not coloured yet
			foreach (IElement element in elements.Minus(_currentlyColoredElements)) {
				element.roseSetElementColor(color);
				_currentlyColoredElements.Insert(element);
			}
		}

		public static void roseHighlightElement(ScopeElement scopeElement) {
			if (scopeElement != null)
				roseHighlightElement(scopeElement.getElement() as IElement);
		}

		public static void roseHighlightElement(IElement element) {
			if (element != null)
				element.roseHighlightElement();
		}
	}
}
