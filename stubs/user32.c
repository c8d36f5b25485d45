/*
 * Stand-in for Windows' user32 on Linux, for the tests and the example: not the real library.
 * It holds the two functions that ResizablePanel's NativeCalls imports. It sizes no window:
 * SendMessage prints one line to stderr and keeps the last window and command.
 * Built as libuser32.so.
 */
#include <stdio.h>

static void *last_window;
static int last_command;

int ReleaseCapture(void *hwnd)
{
	return 1;
}

int SendMessage(void *hWnd, int msg, int wParam, int *lParam)
{
	fprintf(stderr, "user32 stand-in: SendMessage window=%p msg=0x%X command=0x%X\n", hWnd, msg, wParam);
	last_window = hWnd;
	last_command = wParam;
	return 0;
}

/* Hands back the last command (0 for none) and its window, and clears the record. */
int TakeLastCommand(void **hwnd)
{
	int command = last_command;
	*hwnd = last_window;
	last_window = NULL;
	last_command = 0;
	return command;
}
