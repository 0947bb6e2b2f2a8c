/*
 * Gathers statistics about how constraints on the loaded UML model validate, and writes them to a
 * text file named after the model as tab-separated rows. All runs the whole report: it turns off
 * change notification, validates every constraint so each one has a result, then calls the
 * sections in a fixed order. Each section writes a title, a header row, data rows, the header
 * again, a row of spreadsheet ranges over its data rows, and a timing summary. The shared static
 * line counter supplies the row numbers for those ranges. The neighbor sections walk the model
 * through reflection, using static caches that persist between runs.
 */
#define DEBUG
using System;
using System.IO;
using System.Collections;
using System.Diagnostics;
using System.Reflection;
using ValdeLor.Collections;
using UML13;

namespace ValdeLor.UMLAnalyzer
{
	/// <summary>
	/// Defining DEBUG at the top keeps the Debug.Assert call in itemizeConstraintDefinitions
	/// compiled into this file's code, whatever the build configuration.
	/// </summary>
	public class Statistics
	{
		/// <summary>
		/// Running row counter shared by every section; only WriteLine advances it, so text written
		/// to the stream any other way would shift all later ranges away from their data.
		/// </summary>
		private static int line = 0;

		/// <summary>
		/// Entry point; the sections after batch read ValidationResult and scope-element usage, so
		/// the full validation pass here must come first.
		/// </summary>
		public static void All() 
		{
			// Keeps the text after the last backslash; with no backslash LastIndexOf gives -1, the
			// start index becomes 0, and the whole model name is used.
			string modelName = MElement._mbase.getModelName().Substring(MElement._mbase.getModelName().LastIndexOf("\\")+1);
			
			// The writer is opened before the try block, so if opening it throws, neither the
			// catch nor the finally below runs and change notification is never turned off.
			StreamWriter w = new StreamWriter("e:\\tools\\umlanalyzer\\"+modelName+".txt");
			
			try
			{
				MElement._changeNotification = false;
				foreach (Constraint constraint in Constraint.GetAllConstraints())
					constraint.Validate();
				Preferences.Beep(500,500);
			
				// Reset on every call, so a second run starts its row numbering from the same
				// value.
				line = 30;//next line to write is line 30
				batch(w);
				Preferences.Beep(500,500);
				//statistics about each constraint definition
				itemizeConstraintDefinitions(w);
				Preferences.Beep(500,500);
				itemizeConstraints(w);
				Preferences.Beep(500,500);
				itemizeScopeElements(w);
				Preferences.Beep(500,500);
				// Snapshot of every model element, used by nthDegreeNeighbors to limit neighbor
				// walks to the model and to form its ratio.
				ValdeLor.Collections.Set allElements = ((MElement)MElement._mbase).getAllElements().ToSet();
				findingScopeElementsForConstraintsThroughNthDegreeNeighbors(w, allElements);
				Preferences.Beep(500,500);

				//statistics about all model elements
				nthDegreeNeighbors(w,allElements);
				Preferences.Beep(2000,500);
				Preferences.Beep(1000,500);
				Preferences.Beep(2000,500);
			}
			catch (Exception e)
			{
				// Whatever section failed, the exception text becomes the last row of the report
				// and any later sections are skipped.
				WriteLine(w,e.ToString());
			}
			finally
			{
				w.Close();
			}

			MElement._changeNotification = true;
		}

		/// <summary>
		/// Every row must go through here so that line stays equal to the number of rows written
		/// plus the starting offset.
		/// </summary>
		public static void WriteLine(StreamWriter w, string text)
		{
			w.WriteLine(text);
			line++;
		}

		/// <summary>
		/// Writes one summary row: total time, model name, element count, whether each diagram kind
		/// exists, and the time taken by a fresh validation of all constraints.
		/// </summary>
		public static void batch(StreamWriter w)
		{
			WriteLine(w,"Batch");
			DateTime timeStart = DateTime.Now;
			DateTime timeValidationStart = DateTime.Now;
			// Validates every constraint again only to measure the time; the results match the
			// pass in All unless the model changed in between.
			foreach (Constraint constraint in Constraint.GetAllConstraints())
				constraint.Validate();
			TimeSpan validationTime = DateTime.Now - timeValidationStart;
			//write the header row
			string model = MElement._mbase.getModelName().Substring(MElement._mbase.getModelName().LastIndexOf("\\")+1);
			// Each flag is the string "True" or "False", built by concatenating a bool onto an
			// empty string.
			string hasClassDiagram = ""+(MElement._mbase.getClassDiagrams().Size() > 0);
			string hasSequenceDiagram =""+(MElement._mbase.getCollaborations().Size() > 0);
			string hasStateDiagram = ""+(MElement._mbase.getStateChartDiagrams().Size() > 0);
			WriteLine(w,"\ttotal analysis time\tmodel name\tmodel elements\tclass\tsequence\tstate\ttotal validation time");
			//write the data for each file
			WriteLine(w,"\t"+((DateTime.Now-timeStart).TotalMilliseconds)+"\t"+model+"\t"+((MElement)MElement._mbase).getAllElements().Size()+"\t"+hasClassDiagram+"\t"+hasSequenceDiagram+"\t"+hasStateDiagram+"\t"+validationTime.TotalMilliseconds);
			WriteLine(w,"=======================================");
		}

		/// <summary>
		/// Writes one row per constraint definition in sorted order, counting how its constraints
		/// validate and timing that definition's validation.
		/// </summary>
		public static void itemizeConstraintDefinitions(StreamWriter w)
		{
            DateTime timeStart = DateTime.Now;

			WriteLine(w,"constraint types");
			WriteLine(w,"\tconstraint type\tconstraint instances\tvalidation time\tconsistencies\tinconsistencies\tNAs\terrors");
			long constraintsEvaluated = 0;//make sure we evaluate all constraints in the disjoint union of all constraint instances

			// Row of the first data line, captured before the loop; with line at 40 this is 41,
			// and after five definitions line is 45, so the ranges read B41:B45 through Z41:Z45.
			int mostConstraintDefinitionsLine = line+1;

			foreach (ConstraintDefinition constraintDefinition in ConstraintDefinition.GetConstraintDefinitions().Sorted())
			{
				long constraintCount = 0;//instances of this constraint definition
				int c = 0, i = 0, na = 0, exception = 0;//number of times we have a certain result for this constraint definition
				DateTime definitionTimeStart = DateTime.Now;
				// Each constraint is validated again here, so the counts reflect the current model
				// and the timing covers only this definition's constraints.
				foreach (Constraint constraint in constraintDefinition.GetConstraints())
				{
					constraint.Validate();
					// A result outside the four handled values is counted in constraintCount but
					// in none of the result columns.
					switch (constraint.ValidationResult)//count the result
					{
						case ValidationResultEnum.CONSISTENT: c++; break;
						case ValidationResultEnum.INCONSISTENT: i++; break;
						case ValidationResultEnum.NOT_APPLICABLE: na++; break;
						case ValidationResultEnum.ERROR: exception++; break;
					}				
					constraintCount++;
					constraintsEvaluated++;
				}
				TimeSpan timeElapsed = DateTime.Now - definitionTimeStart;

				WriteLine(w,"\t"+constraintDefinition.GetName()+"\t"+constraintCount+"\t"+timeElapsed.TotalMilliseconds+"\t"+c+"\t"+i+"\t"+na+"\t"+exception);
			}							
			// Captured before any summary row is written, so the ranges stop at the last
			// definition row.
			int endConstraintDefinitionsLine = line;
			//give summary results

			WriteLine(w,"\tconstraint type\tconstraint instances\tvalidation time\tconsistencies\tinconsistencies\tNAs\terrors");
			// Ranges are written for every column from B to Z, however many columns the header
			// actually has.
			WriteLine(w,"\tB"+mostConstraintDefinitionsLine+":B"+endConstraintDefinitionsLine+"\tC"+mostConstraintDefinitionsLine+":C"+endConstraintDefinitionsLine+"\tD"+mostConstraintDefinitionsLine+":D"+endConstraintDefinitionsLine+"\tE"+mostConstraintDefinitionsLine+":E"+endConstraintDefinitionsLine+"\tF"+mostConstraintDefinitionsLine+":F"+endConstraintDefinitionsLine+"\tG"+mostConstraintDefinitionsLine+":G"+endConstraintDefinitionsLine+"\tH"+mostConstraintDefinitionsLine+":H"+endConstraintDefinitionsLine+"\tI"+mostConstraintDefinitionsLine+":I"+endConstraintDefinitionsLine+"\tJ"+mostConstraintDefinitionsLine+":J"+endConstraintDefinitionsLine+"\tK"+mostConstraintDefinitionsLine+":K"+endConstraintDefinitionsLine+"\tL"+mostConstraintDefinitionsLine+":L"+endConstraintDefinitionsLine+"\tM"+mostConstraintDefinitionsLine+":M"+endConstraintDefinitionsLine+"\tN"+mostConstraintDefinitionsLine+":N"+endConstraintDefinitionsLine+"\tO"+mostConstraintDefinitionsLine+":O"+endConstraintDefinitionsLine+"\tP"+mostConstraintDefinitionsLine+":P"+endConstraintDefinitionsLine+"\tQ"+mostConstraintDefinitionsLine+":Q"+endConstraintDefinitionsLine+"\tR"+mostConstraintDefinitionsLine+":R"+endConstraintDefinitionsLine+"\tS"+mostConstraintDefinitionsLine+":S"+endConstraintDefinitionsLine+"\tT"+mostConstraintDefinitionsLine+":T"+endConstraintDefinitionsLine+"\tU"+mostConstraintDefinitionsLine+":U"+endConstraintDefinitionsLine+"\tV"+mostConstraintDefinitionsLine+":V"+endConstraintDefinitionsLine+"\tW"+mostConstraintDefinitionsLine+":W"+endConstraintDefinitionsLine+"\tX"+mostConstraintDefinitionsLine+":X"+endConstraintDefinitionsLine+"\tY"+mostConstraintDefinitionsLine+":Y"+endConstraintDefinitionsLine+"\tZ"+mostConstraintDefinitionsLine+":Z"+endConstraintDefinitionsLine);
			// Holds only if each constraint belongs to exactly one definition: a constraint shared
			// by two definitions pushes the count above the total, and a constraint without a
			// definition leaves it below.
			System.Diagnostics.Debug.Assert(constraintsEvaluated == Constraint.GetAllConstraints().Count,"itemizeConstraintDefinitions did not evaluate all constraints");

			WriteLine(w,"");
			WriteLine(w,"");
			WriteLine(w,"");
			//give batch results
			WriteLine(w,"\ttotal analysis time\t#constraint types");
			WriteLine(w,"\t"+(DateTime.Now-timeStart).TotalMilliseconds+"\t"+ConstraintDefinition.GetConstraintDefinitions().Size());
			WriteLine(w,"=======================================");
		}

		/// <summary>
		/// Writes one row per constraint in sorted order, with its result, its element and
		/// scope-element counts, how each scope element is used, and how many constraints of each
		/// result share those scope elements.
		/// </summary>
		public static void itemizeConstraints(StreamWriter w)
		{
            DateTime timeStart = DateTime.Now;

			WriteLine(w,"constraint instances");
			WriteLine(w,"\tconstraint instance\tconstraint type\tvalidation result\telements#\telement types#\telement-fields#\treverse element-field in scope#\tforward and reverse element-field (forward and reverse may overlap!)#\t#SE w/ consistenciesOnly\t#SE w/ InconsistenciesOnly\t#SE w/ ConsistenciesAndInconsistencies\t#SE w/ Unused\t#affected consistent constraints\t#affected inconsistent constraints\t#affected not applicable constraints");
			int mostConstraintsLine = line+1;

			//give information about the validity of each constraint
			Set byConstraintInstance_consistenciesOnly = new Set();//scope elements which are used only in consistent constraint/results
			Set byConstraintInstance_inconsistenciesOnly = new Set();//scope elements which are used only in inconsistent constraint/results
			// Reads the ValidationResult left by earlier validation and does not validate again.
			foreach (Constraint constraint in new Sequence(Constraint.GetAllConstraints()).Sorted())
			{
				int consistenciesOnly = 0, inconsistenciesOnly = 0, consistenciesAndInconsistencies = 0, neither = 0;
				// Usage is asked relative to a set holding only this constraint, so each scope
				// element is classed by this one constraint's result and not by every constraint
				// that uses it.
				foreach (ScopeElement scopeElement in constraint.GetForwardAndReverseScopeElements())
					switch (scopeElement.GetUsage(new Set().Including(constraint)))
					{
						case ScopeElementUsageEnum.ConsistenciesOnly: consistenciesOnly++; break;
						case ScopeElementUsageEnum.InconsistenciesOnly: inconsistenciesOnly++; break;
						case ScopeElementUsageEnum.ConsistenciesAndInconsistencies: consistenciesAndInconsistencies++; break;
						case ScopeElementUsageEnum.NotUsed: neither++; break;
					}
				// These two sets grow across all constraints; a scope element used by both a
				// consistent and an inconsistent constraint ends up in both, and NOT_APPLICABLE or
				// ERROR results add nothing.
				if (constraint.ValidationResult == ValidationResultEnum.CONSISTENT)
					byConstraintInstance_consistenciesOnly.InsertAll(constraint.GetForwardAndReverseScopeElements());
				else if (constraint.ValidationResult == ValidationResultEnum.INCONSISTENT)
					byConstraintInstance_inconsistenciesOnly.InsertAll(constraint.GetForwardAndReverseScopeElements());

				// Sets, so a constraint reached through several of this constraint's scope
				// elements is counted once in each column.
				Set allConsistentConstraints = new Set(), allInconsistentConstraints = new Set(), allNAConstraints = new Set();
				foreach (ScopeElement scopeElement in constraint.GetForwardAndReverseScopeElements())
				{
					allConsistentConstraints.InsertAll(scopeElement.GetConsistentConstraints());
					allInconsistentConstraints.InsertAll(scopeElement.GetInconsistentConstraints());
					allNAConstraints.InsertAll(scopeElement.GetNAConstraints());
				}

				WriteLine(w,"\t"+constraint.GetName()+"\t"+constraint.GetConstraintDefinition().GetName()+"\t"+constraint.ValidationResult+"\t"+
					constraint._modelElements.Size()+"\t"+
					constraint._modelElements.Invoke("GetType").Size()+"\t"+
					constraint.GetScopeElements().Size()+"\t"+
					constraint.GetReverseScopeElements().Size()+"\t"+
					constraint.GetForwardAndReverseScopeElements().Size()+"\t"+consistenciesOnly+"\t"+inconsistenciesOnly+"\t"+consistenciesAndInconsistencies+"\t"+neither+"\t"+
					allConsistentConstraints.Size()+"\t"+
					allInconsistentConstraints.Size()+"\t"+
					allNAConstraints.Size());
			}
						
			int endConstraintsLine = line;
			//give summary results
			WriteLine(w,"\tconstraint instance\tconstraint type\tvalidation result\telements#\telement types#\telement-fields#\treverse element-field in scope#\tforward and reverse element-field (forward and reverse may overlap!)#\t#SE w/ consistenciesOnly\t#SE w/ InconsistenciesOnly\t#SE w/ ConsistenciesAndInconsistencies\t#SE w/ Unused\t#affected consistent constraints\t#affected inconsistent constraints\t#affected not applicable constraints");
			WriteLine(w,"\tB"+mostConstraintsLine+":B"+endConstraintsLine+"\tC"+mostConstraintsLine+":C"+endConstraintsLine+"\tD"+mostConstraintsLine+":D"+endConstraintsLine+"\tE"+mostConstraintsLine+":E"+endConstraintsLine+"\tF"+mostConstraintsLine+":F"+endConstraintsLine+"\tG"+mostConstraintsLine+":G"+endConstraintsLine+"\tH"+mostConstraintsLine+":H"+endConstraintsLine+"\tI"+mostConstraintsLine+":I"+endConstraintsLine+"\tJ"+mostConstraintsLine+":J"+endConstraintsLine+"\tK"+mostConstraintsLine+":K"+endConstraintsLine+"\tL"+mostConstraintsLine+":L"+endConstraintsLine+"\tM"+mostConstraintsLine+":M"+endConstraintsLine+"\tN"+mostConstraintsLine+":N"+endConstraintsLine+"\tO"+mostConstraintsLine+":O"+endConstraintsLine+"\tP"+mostConstraintsLine+":P"+endConstraintsLine+"\tQ"+mostConstraintsLine+":Q"+endConstraintsLine+"\tR"+mostConstraintsLine+":R"+endConstraintsLine+"\tS"+mostConstraintsLine+":S"+endConstraintsLine+"\tT"+mostConstraintsLine+":T"+endConstraintsLine+"\tU"+mostConstraintsLine+":U"+endConstraintsLine+"\tV"+mostConstraintsLine+":V"+endConstraintsLine+"\tW"+mostConstraintsLine+":W"+endConstraintsLine+"\tX"+mostConstraintsLine+":X"+endConstraintsLine+"\tY"+mostConstraintsLine+":Y"+endConstraintsLine+"\tZ"+mostConstraintsLine+":Z"+endConstraintsLine);

			WriteLine(w,"");
			WriteLine(w,"");
			WriteLine(w,"");
			//give batch results
			WriteLine(w,"\ttotal analysis time\t#constraint instances\t#scopeelements in consistent constraints\t#scopeelements in inconsistent constraints");
			// The last two figures are the sizes of the two sets built up across the loop, not
			// per-constraint values.
			WriteLine(w,"\t"+(DateTime.Now-timeStart).TotalMilliseconds+"\t"+Constraint.GetAllConstraints().Count+"\t"+byConstraintInstance_consistenciesOnly.Size()+"\t"+byConstraintInstance_inconsistenciesOnly.Size());
			WriteLine(w,"=======================================");
		}

		/// <summary>
		/// Writes one row per scope element in sorted order, timing validation of its own
		/// constraints and of the constraints of its reverse scope elements.
		/// </summary>
		public static void itemizeScopeElements(StreamWriter w)
		{
            DateTime timeStart = DateTime.Now;

			WriteLine(w,"scope elements");
			WriteLine(w,"\tscope element\telement type\telement-field\treverse scope elements#\tconstraint instances#\tconsistent constraint instances\tinconsistent constraint instances\tN/A constraint instances\tvalidation time\treverse consistent constraint instances\treverse inconsistent constraint instances\treverse N/A constraint instances\treverse validation time\tchoices for consistent constrains\tchoices for inconsistent constriants\tchoices for constraints");
			int mostScopeElementsLine = line+1;

			foreach (ScopeElement scopeElement in ScopeElement.GetAllScopeElements().Sorted())
			{
				DateTime timeForwardStart = DateTime.Now;
				// ToSet removes duplicates, so each constraint of this element is validated once
				// in the forward timing.
				foreach (Constraint constraint in scopeElement.GetConstraints().ToSet())
					constraint.Validate();
				TimeSpan timeForward = DateTime.Now - timeForwardStart;

				DateTime timeReverseStart = DateTime.Now;
				// A constraint reached through several reverse scope elements is validated once
				// for each of them, so it counts more than once in the reverse timing.
				foreach (ScopeElement reverseScopeElement in scopeElement.getReverseScopeElements())
					foreach (Constraint constraint in reverseScopeElement.GetConstraints().ToSet())
						constraint.Validate();
				TimeSpan timeReverse = DateTime.Now - timeReverseStart;

				Set forwardInstances = new Set(), reverseInstances = new Set();
				// Consistent constraints add their scope elements to forwardInstances and
				// inconsistent ones add theirs to reverseInstances; other results add nothing, and
				// the last column is the size of the union of the two sets.
				foreach (Constraint constraint in scopeElement.GetConstraints())
					switch (constraint.ValidationResult)
					{
						case ValidationResultEnum.CONSISTENT: forwardInstances.InsertAll(constraint.GetScopeElements()); break;
						case ValidationResultEnum.INCONSISTENT: reverseInstances.InsertAll(constraint.GetScopeElements()); break;
					}

				// Both times use TimeSpan.Milliseconds, the 0 to 999 part of the span, so 1.2
				// seconds prints as 200, unlike the TotalMilliseconds used elsewhere.
				WriteLine(w,"\t"+scopeElement.GetName()+"\t"+scopeElement.getElement().GetType().Name+"\t"+scopeElement.getField()+"\t"+
					scopeElement.getReverseScopeElements().Size()+"\t"+scopeElement.GetConstraints().Size()+"\t"+scopeElement.GetConsistentConstraints().Size()+"\t"+scopeElement.GetInconsistentConstraints().Size()+"\t"+scopeElement.GetNAConstraints().Size()+"\t"+
					timeForward.Milliseconds+"\t"+scopeElement.GetReverseConsistentConstraints().Size()+"\t"+scopeElement.GetReverseInconsistentConstraints().Size()+"\t"+scopeElement.GetReverseNAConstraints().Size()+"\t"+
					timeReverse.Milliseconds+"\t"+forwardInstances.Size()+"\t"+reverseInstances.Size()+"\t"+forwardInstances.Union(reverseInstances).Size());
			}
			int endScopeElementsLine = line;
			//give summary results
			WriteLine(w,"\tscope element\telement type\telement-field\treverse scope elements#\tconstraint instances#\tconsistent constraint instances\tinconsistent constraint instances\tN/A constraint instances\tvalidation time\treverse consistent constraint instances\treverse inconsistent constraint instances\treverse N/A constraint instances\treverse validation time\tchoices for consistent constrains\tchoices for inconsistent constriants\tchoices for constraints");
			WriteLine(w,"\tB"+mostScopeElementsLine+":B"+endScopeElementsLine+"\tC"+mostScopeElementsLine+":C"+endScopeElementsLine+"\tD"+mostScopeElementsLine+":D"+endScopeElementsLine+"\tE"+mostScopeElementsLine+":E"+endScopeElementsLine+"\tF"+mostScopeElementsLine+":F"+endScopeElementsLine+"\tG"+mostScopeElementsLine+":G"+endScopeElementsLine+"\tH"+mostScopeElementsLine+":H"+endScopeElementsLine+"\tI"+mostScopeElementsLine+":I"+endScopeElementsLine+"\tJ"+mostScopeElementsLine+":J"+endScopeElementsLine+"\tK"+mostScopeElementsLine+":K"+endScopeElementsLine+"\tL"+mostScopeElementsLine+":L"+endScopeElementsLine+"\tM"+mostScopeElementsLine+":M"+endScopeElementsLine+"\tN"+mostScopeElementsLine+":N"+endScopeElementsLine+"\tO"+mostScopeElementsLine+":O"+endScopeElementsLine+"\tP"+mostScopeElementsLine+":P"+endScopeElementsLine+"\tQ"+mostScopeElementsLine+":Q"+endScopeElementsLine+"\tR"+mostScopeElementsLine+":R"+endScopeElementsLine+"\tS"+mostScopeElementsLine+":S"+endScopeElementsLine+"\tT"+mostScopeElementsLine+":T"+endScopeElementsLine+"\tU"+mostScopeElementsLine+":U"+endScopeElementsLine+"\tV"+mostScopeElementsLine+":V"+endScopeElementsLine+"\tW"+mostScopeElementsLine+":W"+endScopeElementsLine+"\tX"+mostScopeElementsLine+":X"+endScopeElementsLine+"\tY"+mostScopeElementsLine+":Y"+endScopeElementsLine+"\tZ"+mostScopeElementsLine+":Z"+endScopeElementsLine);
			
			WriteLine(w,"");
			WriteLine(w,"");
			WriteLine(w,"");
			WriteLine(w,"\ttotal analysis time\t#scope elements (model elements/field) count\t#total model elements(in scope)");
			WriteLine(w,"\t"+(DateTime.Now-timeStart).TotalMilliseconds+"\t"+ScopeElement.GetAllScopeElements().Size()+"\t"+ScopeElement._modelElements.Size());
			WriteLine(w,"=======================================");
		}

		/// <summary>
		/// Samples constraints at random and, for degrees 1 to 9 outward from each constraint's
		/// base element, writes the fraction of the constraint's scope model elements reached so
		/// far.
		/// </summary>
		public static void findingScopeElementsForConstraintsThroughNthDegreeNeighbors(StreamWriter w, Set allElements)
		{
            DateTime timeStart = DateTime.Now;

			WriteLine(w,"finding scope elements for constraint instances through nth degree neighbors");
             
			int modelElements = ScopeElement._modelElements.Size();
			WriteLine(w,"\tconstraint instance\tconstraint type\t1\t2\t3\t4\t5\t6\t7\t8\t9");

			int min = line+1;

			Sequence constraints = new Sequence(Constraint.GetAllConstraints());
			Random random = new Random();
			int constraintIndex = 0;
			Set rejectedConstraints = new Set();
			// Stops after 200 accepted rows or once every constraint has been rejected; with no
			// constraints the loop does not run, and sampling with replacement lets one constraint
			// be written more than once.
			while (constraintIndex < 200 && rejectedConstraints.Size() < constraints.Size())
			{
				Constraint constraint = (Constraint)constraints.GetAt(random.Next(constraints.Size()));
				object baseElement = constraint._baseElement;
				Set scopeElementsInConstraint = new Set();
				foreach (ScopeElement scopeElement in constraint.GetScopeElements())
					scopeElementsInConstraint.Insert(scopeElement.getElement());
				// Starts the walk at the base element, but allNeighbors starts empty, so the base
				// element counts toward the ratio only if a later step reaches it again.
				Set neighbors = new Set().Including(baseElement);
				Set allNeighbors = new Set();
				string o = "\t"+constraint.GetName()+"\t"+constraint.GetConstraintDefinition().GetName();
				double intersectionRatio = 1;
				// Breadth-first walk: removing the elements already reached leaves only the new
				// frontier, which becomes the start of the next step.
				for (int i=1;i<10;i++) 
				{
					neighbors = GetNeighbors(neighbors);
					neighbors.RemoveAll(allNeighbors);
					allNeighbors.InsertAll(neighbors);
					// Example: 3 of 4 scope model elements reached by degree 2 gives 0.75; since
					// allNeighbors only grows, the ratio never falls with the degree, and an empty
					// scope set gives 0/0, which is NaN.
					intersectionRatio = ((double)allNeighbors.Intersection(scopeElementsInConstraint).Size()/(double)scopeElementsInConstraint.Size());
					o += "\t"+intersectionRatio;
				}
				// Only the ninth-degree ratio decides; a NaN ratio fails the comparison, so such a
				// constraint is written and not rejected.
				if (intersectionRatio < 0.0001)
				{
					rejectedConstraints.Insert(constraint);
					continue;
				}
				else
				{
					WriteLine(w,o);
					constraintIndex++;
				}
			}


			int max = line;
			WriteLine(w,"\tconstraint instance\tconstraint type\t1\t2\t3\t4\t5\t6\t7\t8\t9");
			WriteLine(w,"\tB"+min+":B"+max+"\tC"+min+":C"+max+"\tD"+min+":D"+max+"\tE"+min+":E"+max+"\tF"+min+":F"+max+"\tG"+min+":G"+max+"\tH"+min+":H"+max+"\tI"+min+":I"+max+"\tJ"+min+":J"+max+"\tK"+min+":K"+max+"\tL"+min+":L"+max+"\tM"+min+":M"+max+"\tN"+min+":N"+max+"\tO"+min+":O"+max+"\tP"+min+":P"+max+"\tQ"+min+":Q"+max+"\tR"+min+":R"+max+"\tS"+min+":S"+max+"\tT"+min+":T"+max+"\tU"+min+":U"+max+"\tV"+min+":V"+max+"\tW"+min+":W"+max+"\tX"+min+":X"+max+"\tY"+min+":Y"+max+"\tZ"+min+":Z"+max);

			WriteLine(w,"");
			WriteLine(w,"");
			WriteLine(w,"");

			WriteLine(w,"\ttotal analysis time\t#constraint instances");
			WriteLine(w,"\t"+(DateTime.Now-timeStart).TotalMilliseconds+"\t"+constraintIndex);
			WriteLine(w,"=======================================");
		}

		/// <summary>
		/// Find the (reachable) neighbors of model elements, as discovered through 1st-degree through 9th-degree nth degree neighbors.
		/// </summary>
		public static void nthDegreeNeighbors(StreamWriter w, Set allElements)
		{
            // Same sampling as the previous section, but over scope model elements, with the ratio
            // taken as the share of the whole model reached.
            DateTime timeStart = DateTime.Now;

			WriteLine(w,"nth degree neighbors");
            
			int modelElements = ScopeElement._modelElements.Size();
			WriteLine(w,"\tmodel element/model ratio\t1\t2\t3\t4\t5\t6\t7\t8\t9");

			int min = line+1;

			Sequence scopeElements = ScopeElement._modelElements.ToSequence();
			Random random = new Random();
			int modelElementIndex = 0;
			Set rejectedModelElements = new Set();
			// Ends at 200 rows or once every sampled element has been rejected; an element picked
			// again is written again.
			while (modelElementIndex < 200 && rejectedModelElements.Size() < scopeElements.Size())
			{
				object modelElement = scopeElements.GetAt(random.Next(scopeElements.Size()));
				Set neighbors = new Set().Including(modelElement);
				Set allNeighbors = new Set();
				string o = "\t"+((IElement)modelElement).getID()+"."+((IElement)modelElement).getName();
				double ratio = 1;
				for (int i=1;i<10;i++) 
				{
					neighbors = GetNeighbors(neighbors);
					neighbors.RemoveAll(allNeighbors);
					// Limits the frontier to elements in the model snapshot, so objects returned
					// by getters that are not model elements add nothing to the count.
					neighbors.RetainAll(allElements);
					allNeighbors.InsertAll(neighbors);
					// Example: 250 of 1000 elements reached gives 0.25; for models under 10000
					// elements, a ratio below 0.0001 means no element was reached at all.
					ratio = (double)allNeighbors.Size()/(double)allElements.Size();
					o += "\t"+ratio;
				}
				if (ratio < 0.0001)
				{
					rejectedModelElements.Insert(modelElement);
					continue;
				}
				else
				{
					WriteLine(w,o);
					modelElementIndex++;
				}
			}


			int max = line;
			WriteLine(w,"\tmodel element/model ratio\t1\t2\t3\t4\t5\t6\t7\t8\t9");
			WriteLine(w,"\tB"+min+":B"+max+"\tC"+min+":C"+max+"\tD"+min+":D"+max+"\tE"+min+":E"+max+"\tF"+min+":F"+max+"\tG"+min+":G"+max+"\tH"+min+":H"+max+"\tI"+min+":I"+max+"\tJ"+min+":J"+max+"\tK"+min+":K"+max+"\tL"+min+":L"+max+"\tM"+min+":M"+max+"\tN"+min+":N"+max+"\tO"+min+":O"+max+"\tP"+min+":P"+max+"\tQ"+min+":Q"+max+"\tR"+min+":R"+max+"\tS"+min+":S"+max+"\tT"+min+":T"+max+"\tU"+min+":U"+max+"\tV"+min+":V"+max+"\tW"+min+":W"+max+"\tX"+min+":X"+max+"\tY"+min+":Y"+max+"\tZ"+min+":Z"+max);

			WriteLine(w,"");
			WriteLine(w,"");
			WriteLine(w,"");

			WriteLine(w,"\ttotal analysis time\tcount");
			WriteLine(w,"\t"+(DateTime.Now-timeStart).TotalMilliseconds+"\t"+modelElementIndex);
			WriteLine(w,"=======================================");
		}

		/// <summary>
		/// Cache from type to its getter methods; the capacity is only an initial size, and entries
		/// live for the whole process.
		/// </summary>
		public static Hashtable methodsByElement = new Hashtable(1000);
		/// <summary>
		/// Cache from element to its direct neighbors, never cleared, so a later model change is
		/// not seen for elements already looked up.
		/// </summary>
		public static Hashtable neighborsByElement = new Hashtable(50000);

		/// <summary>
		/// Finds an element's direct neighbors by calling each of its parameterless getters through
		/// reflection.
		/// </summary>
		public static ValdeLor.Collections.Set GetNeighbors(IModelElement element)
		{
			ValdeLor.Collections.Set neighbors = (ValdeLor.Collections.Set)neighborsByElement[element];
			if (neighbors == null)
			{
				neighbors = new ValdeLor.Collections.Set();
				MethodInfo method;
				object o;
				foreach (MethodInfo method_ in GetMethods(element.GetType()))
				{
					method = method_;
					// An exception thrown inside a getter comes back from Invoke wrapped in
					// TargetInvocationException and propagates up to All.
					o = method.Invoke(element,null);
					// A single model element is added directly and a collection adds each of its
					// items of any type; any other return value, such as a string or a number, is
					// dropped.
					if (o is IModelElement)
						neighbors.Insert(o);
					else if (o is ValdeLor.Collections.Collection)
						foreach (Object o2 in o as ValdeLor.Collections.Collection)
							neighbors.Insert(o2);
				}
				neighborsByElement[element] = neighbors;
			}
			return neighbors;
		}

		/// <summary>
		/// Picks the public methods, including inherited and static ones, whose names start with
		/// "get" in any case and take no parameters, and leaves out the names listed below.
		/// </summary>
		public static ValdeLor.Collections.Set GetMethods(Type type)
		{
			ValdeLor.Collections.Set methods = (ValdeLor.Collections.Set)methodsByElement[type];
			if (methods == null)
			{
				// Matched against the exact method name, while the "get" prefix test ignores case.
				ValdeLor.Collections.Set ignoreTheseMethods = new ValdeLor.Collections.Set();
				ignoreTheseMethods.Insert("getAllSubvertices");
				ignoreTheseMethods.Insert("getAllElements");
				ignoreTheseMethods.Insert("getAllParents");
				ignoreTheseMethods.Insert("getAllChildren");
				ignoreTheseMethods.Insert("getAllContainers");
			
				methods = new ValdeLor.Collections.Set();
				MethodInfo[] ms = type.GetMethods();
				for (int i=0;i<ms.Length;i++)
				{
					MethodInfo method = ms[i];
					// Object's GetType and GetHashCode also pass this filter; their results are
					// neither model elements nor collections, so GetNeighbors drops them.
					if (method.Name.ToLower().StartsWith("get") && 
						method.GetParameters().Length == 0 &&
						(!ignoreTheseMethods.Contains(method.Name)))
						methods.Insert(method);
				}
				methodsByElement[type] = methods;
			}
			return methods;
		}

		/// <summary>
		/// Collects the direct neighbors of every model element in the collection into one set;
		/// items that are not model elements add nothing.
		/// </summary>
		public static ValdeLor.Collections.Set GetNeighbors(ValdeLor.Collections.Collection elements)
		{
			ValdeLor.Collections.Set neighbors = new ValdeLor.Collections.Set();
			// The loop casts each item to IElement, so a collection holding any other kind of
			// object throws InvalidCastException here.
			foreach (IElement element in elements)
				if (element is IModelElement)
					neighbors.InsertAll(GetNeighbors(element as IModelElement));
			return neighbors;
		}
	}
}
