/*
 * Coordinates access through one named Windows mutex and a lock on the hosting design tool, shared
 * by all instances through static fields. enableSecurityId opens the mutex by name. Lock waits on
 * the mutex when enabled and counts nesting. Only the outermost Lock locks the design tool and
 * runs change detection, and the matching Unlock reverses it. Without a successful enable, Lock
 * and Unlock only maintain the counter and the design-tool lock.
 */
using ValdeLor.Collections;
using RationalRose;

namespace UML13
{
public partial class WinSecurityService
{
	public static string DEFAULT_ID ;

	public const int DEFAULT_LOCK_TIMEOUT = 1000;

	public const int INFINITE_LOCK_TIMEOUT = -1;

	private const int WAIT_OBJECT_0 = 0;

	private const int WAIT_ABANDONED = 128;

	private const int WAIT_TIMEOUT = 258;

	[com.ms.vjsharp.cor.JavaFlags(12)]
	public static string m_Id ;

	[com.ms.vjsharp.cor.JavaFlags(12)]
	public static int m_LockTimeout ;

	[com.ms.vjsharp.cor.JavaFlags(12)]
	public static int m_MutexHandle ;

	[com.ms.vjsharp.cor.JavaFlags(12)]
	public static int m_LockCounter ;

	public static bool m_Enabled ;

	public WinSecurityService()
	{
	}

	public virtual int getLockCounter()
	{
		return m_LockCounter;
	}

	public virtual bool enableSecurity()
	{
		WinSecurityService this_ = this;
		return this_.enableSecurityId(DEFAULT_ID);
	}

	private bool enableSecurityId(string securityId)
	{
		m_Id = securityId;
		// A zero handle means creation failed, and m_Enabled is then left as it was.
		m_MutexHandle = Win32.CreateMutex(null, false, m_Id);
		if ( m_MutexHandle != 0 )
		{
			m_Enabled = true;
		}
		return m_Enabled;
	}

	public virtual void disableSecurity()
	{
		// Only the flag is cleared; the handle and counter stay as they are.
		m_Enabled = false;
	}

	private string DEFAULT_SECURITY_ID()
	{
		return DEFAULT_ID;
	}

	public virtual int DEFAULT_TIMEOUT()
	{
		return DEFAULT_LOCK_TIMEOUT;
	}

	public virtual int INFINITE_TIMEOUT()
	{
		return INFINITE_LOCK_TIMEOUT;
	}

	private string getSecurityId()
	{
		return m_Id;
	}

	public virtual bool getIsEnabledSecurity()
	{
		return m_Enabled;
	}

	public virtual bool Lock(int timeOut)
	{
		// Stored for lockMutex. DEFAULT_LOCK_TIMEOUT is milliseconds, and -1 matches the Win32
		// INFINITE wait.
		m_LockTimeout = timeOut;
		if ( m_Enabled && !lockMutex() )
		{
			return false;
		}
		// Post-increment: the first Lock sees 0 and becomes 1, locking the tool; nested Locks only
		// count up.
		if ( m_LockCounter++ == 0 )
		{
			lockDesignTool();
			MElement._mbase.detectChangeAll();
		}
		return true;
	}

	public virtual bool Unlock()
	{
		if ( m_LockCounter == 0 )
		{
			return false;
		}
		// The mutex is released once per Unlock to balance the one wait per Lock, since a Win32
		// mutex counts recursive acquisitions by its owning thread.
		if ( --m_LockCounter == 0 )
		{
			unlockDesignTool();
		}
		if ( m_Enabled )
		{
			unlockMutex();
		}
		return true;
	}

	public virtual void unlockAll()
	{
		// Repeats until Unlock reports a zero counter; a count of 3 takes three releases and a
		// fourth, failing call.
		do
		{}while ( Unlock() );
	}

	[com.ms.vjsharp.cor.JavaFlags(4)]
	public virtual void lockDesignTool()
	{
		if ( MElement._isRose )
		{
			Win32.lockRose();
		}
		else if ( MElement._isMatlab )
		{
			Win32.lockMatlab();
		}
	}

	[com.ms.vjsharp.cor.JavaFlags(4)]
	public virtual void unlockDesignTool()
	{
		if ( MElement._isRose )
		{
			Win32.unlockRose();
		}
		else if ( MElement._isMatlab )
		{
			Win32.unlockMatlab();
		}
	}

	private bool lockMutex()
	{
		bool result = false;
		int status = Win32.WaitForSingleObject(m_MutexHandle, m_LockTimeout);
		// An abandoned mutex still passes ownership to the waiting thread, so it counts as
		// acquired.
		if ( status == WAIT_OBJECT_0 || status == WAIT_ABANDONED )
		{
			result = true;
		}
		return result;
	}

	private bool unlockMutex()
	{
		bool result = Win32.ReleaseMutex(m_MutexHandle);
		if ( result )
		{
		}
		return result;
	}

	public virtual bool getIsLocked()
	{
		bool true_ = true;
		WinSecurityService this_ = this;
		if ( !( m_Enabled ) )
		{
			// With security disabled this always reports locked.
			return true;
		}
		else
		{
			bool result;
			if ( m_LockCounter > 0 )
			{
				result = true;
			}
			else
			{
				// XOR with true negates, so a mutex that cannot be taken means locked.
				result = ( this_.isMutexFree() ^ true_ );
			}
			return result;
		}
	}

	private bool isMutexFree()
	{
		bool result = false;
		// A zero timeout only polls. A successful acquisition is released at once, so the probe
		// keeps no ownership.
		int status = Win32.WaitForSingleObject(m_MutexHandle, 0);
		if ( status == WAIT_OBJECT_0 || status == WAIT_ABANDONED )
		{
			result = Win32.ReleaseMutex(m_MutexHandle);
		}
		else if ( status == WAIT_TIMEOUT )
		{
			result = false;
		}
		return result;
	}

	public virtual bool getIsAccessible()
	{
		WinSecurityService this_ = this;
		if ( !( m_Enabled ) )
		{
			return true;
		}
		else if ( m_LockCounter > 0 )
		{
			// The probe also succeeds when this thread already owns the mutex.
			return this_.isMutexFree();
		}
		else
		{
			return false;
		}
	}

	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[com.ms.vjsharp.cor.JavaFlags(4227077)]
	public virtual object MemberwiseClone()
	{
		com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}

	[com.ms.vjsharp.cor.JavaFlags(4227073)]
	public override string ToString()
	{
		return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
	}
}

}
