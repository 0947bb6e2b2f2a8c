/* Stands in for RoseHook.dll, the hook that locks Rose's window while UML13 reads the model: there is no window to lock. */
void lockRose(void) {}
void unlockRose(void) {}
