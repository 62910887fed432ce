/* STAND-IN for Windows' shell32.dll: only ShellExecute, which the calculator button calls.
   There is no Windows shell here, so it records the request (operation, file, directory) on
   stderr and returns a success handle (> 32). Built as libshell32.so beside the program. */
#include <stdio.h>
#include <stdint.h>

void *ShellExecute(void *hwnd, const char *op, const char *file, const char *params, const char *dir, int show)
{
    fprintf(stderr, "ShellExecute: operation=%s file=%s directory=%s\n",
            op ? op : "(null)", file ? file : "(null)", dir ? dir : "(null)");
    return (void *)(intptr_t)42;
}
