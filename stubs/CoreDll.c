/*
 * Stand-in for CoreDll.DLL's PlaySound, the handheld's sound output, which this machine lacks.
 * Mono loads it as libCoreDll.DLL.so. It plays nothing: it writes the path it is asked to play
 * to standard error, one line a call, and reports success.
 */
#include <stdio.h>

int PlaySound(const char *sound, void *module, int flags)
{
    fprintf(stderr, "%s\n", sound ? sound : "");
    return 1;
}
