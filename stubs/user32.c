/*
 * Stand-in for user32.dll, the Windows window manager, used where the program runs under Mono.
 * moveLabel_MouseDown drags the tool panel with SetCapture, ReleaseCapture and SendMessage
 * (WM_SYSCOMMAND, SC_MOVE | HTCAPTION). Here the three calls return without moving anything.
 */
#include <stdint.h>

intptr_t SetCapture(intptr_t hWnd)
{
	return 0;
}

int ReleaseCapture(void)
{
	return 1;
}

intptr_t SendMessage(intptr_t hWnd, int msg, int wParam, int lParam)
{
	return 0;
}
