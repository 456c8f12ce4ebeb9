/* Stand-in for the Windows user32.dll functions the program calls, for Mono on Linux (built as
 * libuser32.so beside the exe). There are no system-wide hot keys, desktop window or cross-process
 * window messages under X here: each call reports that nothing was done. */
#include <stdint.h>

int RegisterHotKey(void *hWnd, int id, int fsModifiers, int vk) { return 0; }
int UnregisterHotKey(void *hWnd, int id) { return 0; }
void *GetDesktopWindow(void) { return 0; }
int PostMessage(void *hWnd, int msg, intptr_t wParam, intptr_t lParam) { return 0; }
