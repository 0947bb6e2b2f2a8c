using System;

using ValdeLor.Collections;

namespace ValdeLor.UMLAnalyzer {
	class AmbiguityChoiceGenerator {

		public static Sequence FilterByType(Set values, Type type) {
			Sequence filteredValues = new Sequence();
			
			foreach (object value in values) {
				if (type.IsAssignableFrom(value.GetType()))
					filteredValues.Insert(value);
			}

			return filteredValues;
		}
	} 
}
