/* Stand-in for the Windows user32.dll: the system menu calls succeed and do nothing. */
void *GetSystemMenu(void *hWnd, int bRevert) { return hWnd ? hWnd : (void *)1; }
int AppendMenu(void *hMenu, int wFlags, int wIDNewItem, const char *lpNewItem) { return 1; }
