/* Stand-in for Windows' user32.dll under Mono: the three calls TitleWindow1 makes return success and move nothing. */
int ReleaseCapture(void) { return 1; }
int SendMessage(void *hwnd, int msg, int wParam, int lParam) { return 1; }
void *SetActiveWindow(void *hwnd) { return hwnd; }
