/*
 * Gives callers a command-and-result object for an external application, with static fields for an
 * application handle, a model set and file names. As written, every query returns a fixed value:
 * empty strings, Integer 0, new empty vectors, and execute returns null. Instance fields _id,
 * _chartid and _type describe one result, and both constructors set them to zero or empty.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using ValdeLor.Collections;
namespace UML13
{
    public class ToolMatlabApplication
    {
        /// <summary>
        /// None of the five MLType codes has an initializer, so all start at 0 and compare equal
        /// until assigned.
        /// </summary>
        public static int MLTypeMachine;
        public static int MLTypeChart;
        public static int MLTypeState;
        public static int MLTypeTransition;
        public static int MLTypeJunction;
        [JavaFlags(8)]
        public static object _application;
        [JavaFlags(0)]
        public java.lang.Integer _id;
        [JavaFlags(0)]
        public string _result;
        [JavaFlags(0)]
        public java.lang.Integer _chartid;
        [JavaFlags(0)]
        public string _type;
        [JavaFlags(8)]
        public static Set _listOfModels;
        public static string fileName;
        public static java.util.Vector listOfFileNames;
        public virtual string GetUniqueID()
        {
            return "";
        }
        /// <summary>
        /// Returns null for any command, so callers must check the result before calling getString
        /// or the other readers.
        /// </summary>
        public static ToolMatlabApplication execute(string command)
        {
            return null;
        }
        public virtual string getRaw()
        {
            return "";
        }
        public virtual string getString()
        {
            return "";
        }
        /// <summary>
        /// Each call returns a new Integer holding 0, never null.
        /// </summary>
        public virtual java.lang.Integer getInteger()
        {
            return new java.lang.Integer(0);
        }
        public virtual java.util.Vector getStringVector()
        {
            java.util.Vector sVec = new java.util.Vector();
            return sVec;
        }
        public virtual java.util.Vector getFloatVector()
        {
            java.util.Vector sVec = new java.util.Vector();
            return sVec;
        }
        public virtual java.util.Vector getIntegerVector()
        {
            java.util.Vector sVec = new java.util.Vector();
            return sVec;
        }
        public virtual string getMLReturnValue(string elementString, string field1, string field2, string field3)
        {
            return "";
        }
        public virtual string getMLTypeString(java.lang.Integer anID)
        {
            return "";
        }
        public static string getFileNames()
        {
            return "";
        }
        public static int modelsChanged()
        {
            return 0;
        }
        public static string changedModelFileName()
        {
            return "";
        }
        public virtual void errorML(string errorText)
        {
        }
        /// <summary>
        /// Both constructors set _id and _chartid to Integer 0 and _type to an empty string.
        /// Neither one stores its arguments, and _result stays null.
        /// </summary>
        public ToolMatlabApplication(java.lang.Integer id)
        {
            _id = new java.lang.Integer(0);
            _chartid = new java.lang.Integer(0);
            _type = "";
        }
        public ToolMatlabApplication(bool dummy, string result)
        {
            _id = new java.lang.Integer(0);
            _chartid = new java.lang.Integer(0);
            _type = "";
        }
        [JavaFlags(4227077)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        [JavaFlags(4227073)]
        public override string ToString()
        {
            return ObjectImpl.jloToString(this);
        }
    }
}
