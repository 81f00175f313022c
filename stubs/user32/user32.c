/*
 * Stand-in for the four user32.dll functions that eZ-Frame imports, which Mono lacks off Windows.
 * Built into libuser32.so beside eZ-Frame.exe, where Mono looks first for "user32.dll".
 * Each returns what Windows returns for a call that succeeds; SystemParametersInfo also reports
 * on standard error what it was asked to set.
 */
#include <stdio.h>

int ReleaseCapture(void)
{
    return 1;
}

int SendMessage(void *window, int message, int wParam, int lParam)
{
    return 0;
}

int SystemParametersInfo(int action, int param, const char *value, int flags)
{
    fprintf(stderr, "SystemParametersInfo: action %d, param %d, value \"%s\", flags %d\n",
            action, param, value ? value : "", flags);
    return 1;
}

int SetForegroundWindow(void *window)
{
    return 1;
}
