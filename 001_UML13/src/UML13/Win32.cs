/*
 * Declares the constants and native entry points the program uses to call Windows kernel
 * functions, OLE active-object registration and two native hook libraries. Most entries bind
 * straight to an export. The CreateMutex, OpenMutex, GetActiveObject, RegisterActiveObject and
 * beginXMLExport entries are public wrappers around private native declarations. CreateMutex
 * converts its attributes object to a marshalable helper struct and copies it back after the call.
 * The two active-object wrappers convert a _Guid to a System.Guid and turn a nonzero HRESULT into
 * a ComFailException. Handles and HRESULTs are all declared as 32-bit int.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using com.ms.com;
using com.ms.vjsharp.com;
using com.ms.vjsharp.lang;
using com.ms.win32;
namespace UML13
{
	public class Win32
	{
    /// <summary>
    /// Flag values for the flag argument of RegisterActiveObject, which select a strong or weak
    /// registration.
    /// </summary>
    public const int ACTIVEOBJECT_STRONG = 0;
    public const int ACTIVEOBJECT_WEAK = 1;
    /// <summary>
    /// Value GetLastError reports after CreateMutex returns a handle to a named mutex that already
    /// existed.
    /// </summary>
    public const int ERROR_ALREADY_EXISTS = 183; //0xb7
    /// <summary>
    /// Access right that lets an OpenMutex handle be waited on and released.
    /// </summary>
    public const int SYNCHRONIZE = 1048576; //0x100000
    /// <summary>
    /// WAIT_TIMEOUT, WAIT_OBJECT_0, WAIT_ABANDONED and WAIT_FAILED are WaitForSingleObject results;
    /// WAIT_FAILED and INFINITE are 0xFFFFFFFF read as a signed int.
    /// </summary>
    public const int WAIT_TIMEOUT = 258; //0x102
    public const int WAIT_OBJECT_0 = 0;
    public const int WAIT_ABANDONED = 128; //0x80
    public const int WAIT_FAILED = -1;
    public const int INFINITE = -1;
    /// <summary>
    /// Takes the registration token that RegisterActiveObject returns and removes that entry from
    /// the running object table.
    /// </summary>
    [com.ms.vjsharp.cor.JavaFlags(265)]
    [DllImport("OLEAUT32", CharSet = CharSet.Auto, EntryPoint = "RevokeActiveObject")]
    public static extern int RevokeActiveObject(int rot, int reserved);

    /// <summary>
    /// Returns a pseudo-handle for the current process rather than a real handle.
    /// </summary>
    [com.ms.vjsharp.cor.JavaFlags(265)]
    [DllImport("KERNEL32", CharSet = CharSet.Auto, EntryPoint = "GetCurrentProcess")]
    public static extern int GetCurrentProcess();

    [com.ms.vjsharp.cor.JavaFlags(265)]
    [DllImport("KERNEL32", CharSet = CharSet.Auto, EntryPoint = "GetCurrentProcessId")]
    public static extern int GetCurrentProcessId();

    [com.ms.vjsharp.cor.JavaFlags(265)]
    [DllImport("KERNEL32", CharSet = CharSet.Auto, EntryPoint = "GetCurrentThread")]
    public static extern int GetCurrentThread();

    [com.ms.vjsharp.cor.JavaFlags(265)]
    [DllImport("KERNEL32", CharSet = CharSet.Auto, EntryPoint = "GetCurrentThreadId")]
    public static extern int GetCurrentThreadId();

    /// <summary>
    /// Succeeds only for the thread that currently owns the mutex.
    /// </summary>
    [com.ms.vjsharp.cor.JavaFlags(265)]
    [DllImport("KERNEL32", CharSet = CharSet.Auto, EntryPoint = "ReleaseMutex")]
    public static extern bool ReleaseMutex(int m_hMutex);

    /// <summary>
    /// Pass INFINITE to wait without a timeout, and compare the result with the WAIT_ constants
    /// above.
    /// </summary>
    [com.ms.vjsharp.cor.JavaFlags(265)]
    [DllImport("KERNEL32", CharSet = CharSet.Auto, EntryPoint = "WaitForSingleObject")]
    public static extern int WaitForSingleObject(int hHandle, int dwMilliseconds);

    /// <summary>
    /// Reads the calling thread's last-error code, which is compared, for example, with
    /// ERROR_ALREADY_EXISTS after CreateMutex.
    /// </summary>
    [com.ms.vjsharp.cor.JavaFlags(265)]
    [DllImport("KERNEL32", CharSet = CharSet.Auto, EntryPoint = "GetLastError")]
    public static extern int GetLastError();

    /// <summary>
    /// The attributes helper is marshaled in and out, so the native side can both read it and write
    /// it back.
    /// </summary>
    [com.ms.vjsharp.cor.JavaFlags(33034)]
    [DllImport("KERNEL32", CharSet = CharSet.Auto, EntryPoint = "CreateMutex")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private static extern int CreateMutexNative([In, Out] SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper lpMutexAttributes, bool bInitialOwner, string lpName);

    [com.ms.vjsharp.cor.JavaFlags(265)]
    [DebuggerHidden]
    [com.ms.vjsharp.cor.PInvokeHelperNameAttribute("CreateMutex<PInvokeHelper>KERNEL32")]
    public static int CreateMutex(SECURITY_ATTRIBUTES lpMutexAttributes, bool bInitialOwner, string lpName)
    {
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper attributesHelper;
      // A null attributes object becomes a null helper, so the native call gets a null pointer and
      // the default security.
      if (lpMutexAttributes == null)
      {
        attributesHelper = null;
      }
      else
        attributesHelper = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper) lpMutexAttributes.getUrtStruct();
      int mutex = CreateMutexNative(attributesHelper, bInitialOwner, lpName);
      // Because the helper is in/out, any fields it changed are copied back into the caller's
      // object.
      if (lpMutexAttributes != null)
        lpMutexAttributes.copyToJavaStruct(attributesHelper);
      return mutex;
    }

    [com.ms.vjsharp.cor.JavaFlags(33034)]
    [DllImport("KERNEL32", CharSet = CharSet.Auto, EntryPoint = "OpenMutex")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private static extern int OpenMutexNative(int dwDesiredAccess, bool bInheritHandle, string lpName);

    [com.ms.vjsharp.cor.JavaFlags(265)]
    [DebuggerHidden]
    [com.ms.vjsharp.cor.PInvokeHelperNameAttribute("OpenMutex<PInvokeHelper>KERNEL32")]
    public static int OpenMutex(int dwDesiredAccess, bool bInheritHandle, string lpName)
    {
      // Forwards its arguments unchanged and returns the handle or zero as the native call gives
      // it.
      return Win32.OpenMutexNative(dwDesiredAccess, bInheritHandle, lpName);
    }

    /// <summary>
    /// The reserved pointer argument is passed as an int, and the active object comes back through
    /// the out parameter.
    /// </summary>
    [com.ms.vjsharp.cor.JavaFlags(33034)]
    [DllImport("OLEAUT32", CharSet = CharSet.Auto, EntryPoint = "GetActiveObject")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private static extern int GetActiveObjectNative([In, Out] ref Guid rclsid, int nullpointer, [MarshalAs(UnmanagedType.AsAny)] out object dummy);

    [com.ms.vjsharp.cor.JavaFlags(265)]
    [DebuggerHidden]
    [com.ms.vjsharp.cor.PInvokeHelperNameAttribute("GetActiveObject<PInvokeHelper>OLEAUT32")]
    public static object GetActiveObject(_Guid rclsid, int nullpointer)
    {
      Guid rclsid1 = COMMarshaller.toSystemGUID(rclsid);
      object dummy;
      int activeObject = GetActiveObjectNative(ref rclsid1, nullpointer, out dummy);
      // A nonzero HRESULT becomes a ComFailException, so a normal return always comes with the
      // object the native call produced.
      if (activeObject != 0)
        throw new ComFailException(activeObject);
      return dummy;
    }

    [com.ms.vjsharp.cor.JavaFlags(33034)]
    [DllImport("OLEAUT32", CharSet = CharSet.Auto, EntryPoint = "RegisterActiveObject")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private static extern int RegisterActiveObjectNative([MarshalAs(UnmanagedType.AsAny)] object obj, [In, Out] ref Guid rclsid, int flag, out int dummy);

    [com.ms.vjsharp.cor.JavaFlags(265)]
    [com.ms.vjsharp.cor.PInvokeHelperNameAttribute("RegisterActiveObject<PInvokeHelper>OLEAUT32")]
    [DebuggerHidden]
    public static int RegisterActiveObject(object obj, _Guid rclsid, int flag)
    {
      object obj1 = obj;
      Guid rclsid1 = COMMarshaller.toSystemGUID(rclsid);
      int dummy;
      // The native call writes the registration token into dummy, and that token is what
      // RevokeActiveObject later needs.
      int activeObject = RegisterActiveObjectNative(obj1, ref rclsid1, flag, out dummy);
      if (activeObject != 0)
        throw new ComFailException(activeObject);
      return dummy;
    }

    /// <summary>
    /// lockRose and unlockRose are exports of the hook library and are called as a pair around work
    /// that must hold the lock.
    /// </summary>
    [com.ms.vjsharp.cor.JavaFlags(265)]
    [DllImport("RoseHook.dll", CharSet = CharSet.Auto, EntryPoint = "lockRose")]
    public static extern void lockRose();

    [com.ms.vjsharp.cor.JavaFlags(265)]
    [DllImport("RoseHook.dll", CharSet = CharSet.Auto, EntryPoint = "unlockRose")]
    public static extern void unlockRose();

    [com.ms.vjsharp.cor.JavaFlags(265)]
    [DllImport("RoseHook.dll", CharSet = CharSet.Ansi, EntryPoint = "isSpecificationWindowOpen")]
    public static extern bool isSpecificationWindowOpen();

    /// <summary>
    /// The file name is marshaled as an ANSI string, unlike the Auto character set used by most
    /// other entries.
    /// </summary>
    [com.ms.vjsharp.cor.JavaFlags(33034)]
    [DllImport("RoseHook.dll", CharSet = CharSet.Ansi, EntryPoint = "beginXMLExport")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private static extern void BeginXMLExportNative(string fileName);

    [com.ms.vjsharp.cor.JavaFlags(265)]
    [com.ms.vjsharp.cor.PInvokeHelperNameAttribute("beginXMLExport<PInvokeHelper>RoseHook_dll")]
    [DebuggerHidden]
    public static void beginXMLExport(string fileName)
    {
      Win32.BeginXMLExportNative(fileName);
    }

    /// <summary>
    /// Ends the export that beginXMLExport started.
    /// </summary>
    [com.ms.vjsharp.cor.JavaFlags(265)]
    [DllImport("RoseHook.dll", CharSet = CharSet.Auto, EntryPoint = "endXMLExport")]
    public static extern void endXMLExport();

    [DllImport("MatlabHooks.dll", CharSet = CharSet.Auto, EntryPoint = "lockMatlab")]
    [com.ms.vjsharp.cor.JavaFlags(265)]
    public static extern void lockMatlab();

    [com.ms.vjsharp.cor.JavaFlags(265)]
    [DllImport("MatlabHooks.dll", CharSet = CharSet.Auto, EntryPoint = "unlockMatlab")]
    public static extern void unlockMatlab();

    [com.ms.vjsharp.cor.JavaFlags(265)]
    [DllImport("KERNEL32", CharSet = CharSet.Auto, EntryPoint = "Beep")]
    public static extern bool Beep(int dwFreq, int dwDuration);

    /// <summary>
    /// ObjectImpl.clone runs before the shallow copy, and the attribute lists
    /// CloneNotSupportedException as a possible exception.
    /// </summary>
    [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [com.ms.vjsharp.cor.JavaFlags(4227077)]
    public virtual new object MemberwiseClone()
    {
      ObjectImpl.clone((object) this);
      return base.MemberwiseClone();
    }

    /// <summary>
    /// The text comes from ObjectImpl.jloToString and not from the default object formatting.
    /// </summary>
    [com.ms.vjsharp.cor.JavaFlags(4227073)]
    public override string ToString()
    {
      return ObjectImpl.jloToString((object) this);
    }
  }
}
