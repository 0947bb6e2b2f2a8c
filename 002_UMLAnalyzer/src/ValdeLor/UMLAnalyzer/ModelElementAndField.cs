/*
 * Pairs each public instance field of the UML13 model types, inherited ones included, with the
 * field at the opposite end of its association, found by reflection over MElement's assembly.
 * InitializeAll turns the _associations text table into a two-way lookup of end names, then fills
 * a static table keyed by full type name and field name. GetFieldAndReverseField only reads that
 * table. InitializeAll must therefore run before any lookup, and a field with no listed opposite
 * end, such as an attribute, gets a null reverse field.
 */
using System;
using System.Collections;
using System.Reflection;
using UML13;

namespace ValdeLor.UMLAnalyzer
{
    /// <summary>
    /// A UML13 field and the field of the opposite association end (null for an attribute)
    /// </summary>
    public class ModelElementAndField
    {
        /// <summary>
        /// Opposite association ends that the constraints navigate, as the UML13 adders and setters
        /// pair them (MClassifier.addFeature calls feature.setOwner(this))
        /// </summary>
        private static string[] _associations = {
            "MAssociation._connections MAssociationEnd._association", "MAssociationEnd._type MClassifier._associationEnds",
            "MAssociationEnd._specifications MClassifier._participants", "MClassifier._features MFeature._owner",
            "MAssociationClass._connections MAssociationEnd._association", "MBehavioralFeature._parameters MParameter._behavioralFeature",
            "MGeneralizableElement._generalizations MGeneralization._child", "MGeneralizableElement._specializations MGeneralization._parent",
            "MAssociation._generalizations MGeneralization._child", "MAssociation._specializations MGeneralization._parent",
            "MPackage._generalizations MGeneralization._child", "MPackage._specializations MGeneralization._parent",
            "MDependency._clients MModelElement._clientDependencies", "MDependency._suppliers MModelElement._supplierDependencies",
            "MModelElement._namespace MNamespace._ownedElements", "MClassifier._ownedElements MModelElement._namespace",
            "MModelElement._stereotype MStereotype._extendedElements",
            "MMessage._sender MClassifierRole._outgoingMessages", "MMessage._receiver MClassifierRole._incomingMessages",
            "MModelElement._behaviors MStateMachine._context", "MState._stateMachine MStateMachine._top",
            "MStateVertex._container MCompositeState._subvertices", "MStateMachine._transitions MTransition._stateMachine",
            "MStateVertex._outgoings MTransition._source", "MStateVertex._incomings MTransition._target",
            "MEvent._transitions MTransition._trigger"
        };

        /// <summary>
        /// Keys look like "UML13.MClass._features"; the table is filled only by InitializeAll.
        /// </summary>
        private static Hashtable _fieldsAndReverseFields = new Hashtable(); // key: type name + "." + field name

        private FieldInfo _field;
        private FieldInfo _reverseField;

        public ModelElementAndField(FieldInfo field, FieldInfo reverseField)
        {
            _field = field;
            _reverseField = reverseField;
        }

        public FieldInfo GetField()
        {
            return _field;
        }

        public FieldInfo GetReverseField()
        {
            return _reverseField;
        }

        public static void InitializeAll()
        {
            // Maps each end to its opposite in both directions, and the first listing of an end
            // wins. "MClassifier._ownedElements MModelElement._namespace" therefore adds only
            // MClassifier._ownedElements to MModelElement._namespace, since
            // MModelElement._namespace was already paired with MNamespace._ownedElements.
            Hashtable reverseEnds = new Hashtable();
            foreach (string association in _associations)
            {
                string[] ends = association.Split(' ');
                if (!reverseEnds.ContainsKey(ends[0])) reverseEnds[ends[0]] = ends[1];
                if (!reverseEnds.ContainsKey(ends[1])) reverseEnds[ends[1]] = ends[0];
            }

            // A fresh table, so a second call rebuilds every entry instead of adding to the old
            // ones.
            _fieldsAndReverseFields = new Hashtable();
            foreach (Type type in typeof(MElement).Assembly.GetTypes())
            {
                if (type.Namespace != "UML13") continue;
                foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    // The first field of that name that GetFields returns keeps the entry.
                    if (_fieldsAndReverseFields.ContainsKey(type.FullName + "." + field.Name)) continue; // hidden by a field of a subclass
                    string reverseEnd = null;
                    // Searches by short type name from the declaring type up its base types,
                    // stopping at the first match or past the root type. For example,
                    // MClass._features, declared in MClassifier, finds "MClassifier._features" and
                    // so gets MFeature._owner.
                    for (Type t = field.DeclaringType; t != null && reverseEnd == null; t = t.BaseType)
                        reverseEnd = (string)reverseEnds[t.Name + "." + field.Name];
                    _fieldsAndReverseFields[type.FullName + "." + field.Name] = new ModelElementAndField(field, FindField(reverseEnd));
                }
            }
        }

        private static FieldInfo FindField(string typeAndField)
        {
            // Null in gives null out; an unknown type or field name also yields null.
            if (typeAndField == null) return null;
            // Expects "Type._field"; the type is looked up as "UML13." plus names[0].
            string[] names = typeAndField.Split('.');
            Type type = typeof(MElement).Assembly.GetType("UML13." + names[0]);
            return (type == null) ? null : type.GetField(names[1], BindingFlags.Public | BindingFlags.Instance);
        }

        public static ModelElementAndField GetFieldAndReverseField(Type elementType, string fieldName)
        {
            // Null when the pair is unknown or InitializeAll has not run.
            return (ModelElementAndField)_fieldsAndReverseFields[elementType.FullName + "." + fieldName];
        }
    }
}
