// Stands in for the Visual J# runtime (vjslib): the com.ms.* types this project calls.
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace com.ms.vjsharp.cor
{
	public sealed class JavaFlagsAttribute : Attribute { public JavaFlagsAttribute(int flags) { } }
	public sealed class JavaInterfacesAttribute : Attribute { public JavaInterfacesAttribute(string interfaces) { } }
	public sealed class JavaInterfaceAttribute : Attribute { }
	public sealed class JavaThrownExceptionsAttribute : Attribute { public JavaThrownExceptionsAttribute(string exceptions) { } }
	public sealed class PInvokeHelperNameAttribute : Attribute { public PInvokeHelperNameAttribute(string helper) { } }
}

namespace com.ms.vjsharp.lang
{
	public static class ObjectImpl
	{
		private static readonly MethodInfo shallowCopy = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

		public static global::java.lang.Class getClass(object o) { return new global::java.lang.Class(o.GetType()); }
		public static string jloToString(object o) { return getClass(o).getName() + "@" + o.GetHashCode().ToString("x"); }
		/// <summary>
		/// Copies any object field by field without a check, whereas Java's Object.clone throws
		/// CloneNotSupportedException when the class does not implement Cloneable.
		/// </summary>
		public static object clone(object o) { return shallowCopy.Invoke(o, null); }
	}

	public static class StringImpl
	{
		public static string substring(string s, int begin) { return s.Substring(begin); }
		public static string substring(string s, int begin, int end) { return s.Substring(begin, end - begin); }
		public static int indexOf(string s, string str) { return s.IndexOf(str, StringComparison.Ordinal); }
		public static int lastIndexOf(string s, string str) { return s.LastIndexOf(str, StringComparison.Ordinal); }
		public static int length(string s) { return s.Length; }
		public static char[] toCharArray(string s) { return s.ToCharArray(); }
		public static string replace(string s, char oldChar, char newChar) { return s.Replace(oldChar, newChar); }
		public static bool startsWith(string s, string prefix) { return s.StartsWith(prefix, StringComparison.Ordinal); }
		public static bool equals(string s, object other) { return s.Equals(other); }
		public static bool equalsIgnoreCase(string s, string other) { return other != null && s.Equals(other, StringComparison.OrdinalIgnoreCase); }
		public static string createString(char[] value) { return new string(value); }
		public static string createString(string original) { return string.Copy(original); }

		public static string trim(string s)
		{
			int begin = 0, end = s.Length;
			while (begin < end && s[begin] <= ' ') begin++;
			while (end > begin && s[end - 1] <= ' ') end--;
			return s.Substring(begin, end - begin);
		}
	}
}

namespace com.ms.vjsharp.com
{
	public static class COMMarshaller
	{
		public static Guid toSystemGUID(global::com.ms.com._Guid guid) { return guid.guid; }
	}
}

namespace com.ms.vjsharp.util
{
	internal static class Placeholder { }
}

namespace com.ms.dll
{
	internal static class Placeholder { }
}

namespace com.ms.com
{
	public class _Guid
	{
		internal Guid guid;
	}

	public class ComFailException : global::java.lang.RuntimeException
	{
		public ComFailException(int hr) : base("HRESULT 0x" + hr.ToString("X8")) { HResult = hr; }
	}
}

namespace com.ms.win32
{
	public class SECURITY_ATTRIBUTES
	{
		public int nLength = Marshal.SizeOf(typeof(SECURITY_ATTRIBUTESHelper));
		public IntPtr lpSecurityDescriptor;
		public bool bInheritHandle;

		[StructLayout(LayoutKind.Sequential)]
		public class SECURITY_ATTRIBUTESHelper
		{
			public int nLength;
			public IntPtr lpSecurityDescriptor;
			public int bInheritHandle;
		}

		public object getUrtStruct()
		{
			SECURITY_ATTRIBUTESHelper helper = new SECURITY_ATTRIBUTESHelper();
			helper.nLength = nLength;
			helper.lpSecurityDescriptor = lpSecurityDescriptor;
			helper.bInheritHandle = bInheritHandle ? 1 : 0;
			return helper;
		}

		public void copyToJavaStruct(SECURITY_ATTRIBUTESHelper helper)
		{
			nLength = helper.nLength;
			lpSecurityDescriptor = helper.lpSecurityDescriptor;
			bInheritHandle = helper.bInheritHandle != 0;
		}
	}
}
