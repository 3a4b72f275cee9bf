/* Stand-in for kernel32.dll's SetThreadExecutionState, which Mono lacks (it maps kernel32.dll to its own
   process). Loaded with LD_PRELOAD; there is no display power management to steer here, so it keeps the
   state asked for and returns the previous one, as Windows does. */
static unsigned int execution_state = 0x80000000u; /* ES_CONTINUOUS */

unsigned int SetThreadExecutionState(unsigned int flags)
{
    unsigned int previous = execution_state;
    execution_state = flags;
    return previous;
}
