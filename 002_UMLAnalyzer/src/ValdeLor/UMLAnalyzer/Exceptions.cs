/*
 * Two exceptions Generate throws: one for fields that may not be changed, one for fields whose
 * candidate values are undefined.
 */
using System;

using ValdeLor;
using ValdeLor.Collections;
 
namespace ValdeLor.UMLAnalyzer {

	public class UnchangeableModelElementFieldException : Exception {
		public UnchangeableModelElementFieldException(string message) : 
			base(message) {
		}
	}

	public class UndefinedModelElementFieldException : Exception {
		public UndefinedModelElementFieldException(string message) : 
			base(message) {
		}
	}
}
