/* Stand-in for the three user32.dll functions that src/Imports.cs imports, for running under Mono
   where there is no user32.dll. Built to libuser32.so beside the exe; each call only reports success. */
#include <stdint.h>

int SetForegroundWindow(void *hWnd)
{
    return 1;
}

int ShowWindow(void *hWnd, int nCmdShow)
{
    return 1;
}

int PostMessage(void *hWnd, uint32_t msg, int wParam, int lParam)
{
    return 1;
}
