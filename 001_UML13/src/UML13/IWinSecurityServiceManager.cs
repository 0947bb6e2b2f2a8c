/*
 * Declares how to switch security on and off, query its state, and take or release a timed,
 * counted lock.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterface()]
	public interface IWinSecurityServiceManager
	{
		bool enableSecurity();

		void disableSecurity();

		bool getIsEnabledSecurity();

		bool getIsAccessible();

		bool getIsLocked();

		bool Unlock();

		void UnlockAll();

		int GetLockCounter();

		bool Lock(int timeOut);

		int DEFAULT_TIMEOUT();

		int INFINITE_TIMEOUT();
	}
}
