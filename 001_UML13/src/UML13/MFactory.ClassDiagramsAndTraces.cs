/*
 * Static factory helpers link model objects to the design tool behind them. The trace-dependency
 * end methods and the parameter-owner methods hand back their input, swapping an undefined set for
 * a new empty one, and the add and remove methods stop early on an undefined element. Class
 * diagrams are created in, listed from and deleted through Rose, and each Rose diagram is wrapped
 * as a geometry object by newGeometry, so callers handle geometries and never touch Rose diagrams
 * directly.
 */
using RationalRose;
using ValdeLor.Collections;

namespace UML13
{
    public partial class MFactory : MElement
    {
        public static Set getEnd1sFromTool(ITraceDependency owner, Set end1s)
        {
            // An undefined set becomes a new empty set, so callers always get a set they can use;
            // any other set comes back as passed.
            if (end1s == MBase.UndefinedSet)
                end1s = MFactory.newSet();
            if (MElement._isRose)
            {
            }
            else
            {
                if (MElement._isMatlab)
                {
                }
            }
            return end1s;
        }

        public static void addEnd1InTool(ITraceDependency owner, IModelElement end1)
        {
            // The undefined element marker means there is nothing to add, so the method returns at
            // once.
            if (end1 == MBase.UndefinedModelElement)
                return;
            if (MElement._isRose)
            {
            }
            else
            {
                if (MElement._isMatlab)
                {
                }
            }
        }

        public static void removeEnd1InTool(ITraceDependency owner, IModelElement end1)
        {
            // The same early return applies on removal, so the undefined marker is never passed to
            // the tool.
            if (end1 == MBase.UndefinedModelElement)
                return;
            if (MElement._isRose)
            {
            }
            else
            {
                if (MElement._isMatlab)
                {
                }
            }
        }

        public static Set getEnd2sFromTool(ITraceDependency owner, Set end2s)
        {
            if (end2s == MBase.UndefinedSet)
                end2s = MFactory.newSet();
            if (MElement._isRose)
            {
            }
            else
            {
                if (MElement._isMatlab)
                {
                }
            }
            return end2s;
        }

        public static void addEnd2InTool(ITraceDependency owner, IModelElement end2)
        {
            if (end2 == MBase.UndefinedModelElement)
                return;
            if (MElement._isRose)
            {
            }
            else
            {
                if (MElement._isMatlab)
                {
                }
            }
        }

        public static void removeEnd2InTool(ITraceDependency owner, IModelElement end2)
        {
            if (end2 == MBase.UndefinedModelElement)
                return;
            if (MElement._isRose)
            {
            }
            else
            {
                if (MElement._isMatlab)
                {
                }
            }
        }

        public static IGeometry newClassDiagram(string name)
        {
            // The new diagram goes into whichever top package the iterator yields first, cast to a
            // Rose category, and the Rose diagram it returns is wrapped as a geometry.
            IGeometry geometry = MFactory.newGeometry((object)((IRoseCategory)((Collection)MElement._mbase.getTopPackages()).Iterator().next()).AddClassDiagram(name));
            return geometry;
        }

        public static void deleteClassDiagram(IGeometry element)
        {
            // Only a geometry that wraps a Rose class diagram is deleted from its parent category
            // in Rose.
            if (element.getDesignToolObject() != null && element.getDesignToolObject() is IRoseClassDiagram)
            {
                IRoseClassDiagram designToolObject = (IRoseClassDiagram)element.getDesignToolObject();
                ((IRoseCategory)designToolObject.ParentCategory).DeleteClassDiagram((RoseClassDiagram)designToolObject);
            }
            // The wrapper is disposed after the Rose delete, and also when there was nothing to
            // delete in Rose.
            element.dispose();
        }

        public static Set getClassDiagramsFromTool(IBase owner, Set classDiagrams)
        {
            if (classDiagrams == MBase.UndefinedSet)
                classDiagrams = MFactory.newSet();
            if (MElement._isRose)
            {
                // Under Rose the incoming set is dropped and rebuilt, so the result holds only
                // what the tool reports.
                classDiagrams = MFactory.newSet();
                // Invoke chains getDesignToolObject and then getClassDiagrams over the owner's
                // packages, and the diagrams that result are iterated.
                Iterator iterator = ((Collection)owner.getPackages()).Invoke("getDesignToolObject")
                                                                    .Invoke("getClassDiagrams")
                                                                    .Iterator();
                short num = 1;
                while (iterator.hasNext())
                {
                    IRoseClassDiagram roseObject = (IRoseClassDiagram)iterator.next();
                    IGeometry geometry = MFactory.newGeometry(roseObject);
                    classDiagrams.Insert((object)geometry);
                    num++;
                }
            }
            else
            {
                // Under Matlab an empty set is returned, and with neither tool active the set from
                // the check above comes back.
                if (MElement._isMatlab)
                    classDiagrams = MFactory.newSet();
            }
            return classDiagrams;
        }

        /// <summary>
        /// The owner passed in is returned unchanged.
        /// </summary>
        public static IClass getParameterOwnerFromTool(IParameter p, IClass parameterOwner) => parameterOwner;

        public static void setParameterOwnerInTool(IParameter p, IClass parameterOwner)
        {
        }
    }
}
