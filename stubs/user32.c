/* Stand-in for Windows' user32.dll, which these machines lack: the two window calls that
   FormExam imports. The Office stand-in opens no window, so no title is ever found. */
#include <stddef.h>

void *FindWindow(const char *lpClassName, const char *lpWindowName)
{
    return NULL;
}

int MoveWindow(void *hWnd, int X, int Y, int nWidth, int nHeight, int bRepaint)
{
    return hWnd != NULL;
}
