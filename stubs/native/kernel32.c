/* Stands in for kernel32's Beep: there is no speaker. */
int Beep(int frequency, int duration) { return 1; }
