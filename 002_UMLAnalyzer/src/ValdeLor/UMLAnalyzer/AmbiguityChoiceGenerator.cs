/*
 * Lists the values a model element field may take: true and false for bool or java.lang.Boolean
 * fields, or, for UML13-typed fields, each element of the model base matching the field type and,
 * if the field has an opposite end, also that end's declaring type.
 */
using System;
using System.Reflection;

using ValdeLor.Collections;
using UML13;

namespace ValdeLor.UMLAnalyzer {
	class AmbiguityChoiceGenerator {

		/// <summary>
		/// Keeps each value whose runtime type is the given type or derives from or implements it,
		/// in the set's enumeration order.
		/// </summary>
		public static Sequence FilterByType(Set values, Type type) {
			Sequence filteredValues = new Sequence();
			
			foreach (object value in values) {
				if (type.IsAssignableFrom(value.GetType()))
					filteredValues.Insert(value);
			}

			return filteredValues;
		}

		/// <summary>
		/// Candidate values of a field: the model elements of its type, or true/false.
		/// </summary>
		public static Sequence Generate(object modelElement, FieldInfo field) {
			if (field == null)
				throw new UndefinedModelElementFieldException("no field of " + modelElement);
			Type type = field.FieldType;
			if (field.DeclaringType == typeof(MElement) || typeof(Collection).IsAssignableFrom(type))
				throw new UnchangeableModelElementFieldException(field.Name + " of " + modelElement);
			if (type == typeof(bool))
				return new Sequence(new object[] {true, false});
			if (type == typeof(java.lang.Boolean))
				return new Sequence(new object[] {new java.lang.Boolean(true), new java.lang.Boolean(false)});
			if (type.Namespace == "UML13")
			{ // that can hold the opposite end, if any
				FieldInfo reverseField = ModelElementAndField.GetFieldAndReverseField(modelElement.GetType(), field.Name).GetReverseField();
				Sequence values = FilterByType(MElement._mbase.getAllElements(), type);
				// With an opposite end, an element must pass both filters to be kept.
				return reverseField == null ? values : FilterByType(values.ToSet(), reverseField.DeclaringType);
			}
			throw new UndefinedModelElementFieldException(field.Name + " of " + modelElement);
		}
	} 
}
