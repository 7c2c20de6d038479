/* Stand-in for the one user32.dll function the plug-in's window calls, for Mono on Linux:
 * X11 has no owner window to set through it, so it sets nothing and returns 0. */
int SetWindowLong(void *hWnd, int nIndex, void *dwNewLong)
{
    (void)hWnd;
    (void)nIndex;
    (void)dwNewLong;
    return 0;
}
