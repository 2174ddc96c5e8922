/* Stand-in for the two calls of Windows' user32.dll that mainForm's window drag makes
   (ReleaseCapture, SendMessage), for Mono on hosts without user32. It moves no window:
   ReleaseCapture reports success and SendMessage handles no message. */

int ReleaseCapture(void)
{
    return 1;
}

int SendMessage(void *hWnd, int msg, int wParam, int lParam)
{
    return 0;
}
