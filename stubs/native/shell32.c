/* Stand-in for the Windows shell32.dll: there is no shell to tell of a new file association. */
void SHChangeNotify(unsigned int wEventId, unsigned int uFlags, void *dwItem1, void *dwItem2) {}
