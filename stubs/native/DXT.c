/* Stand-in for the DirectX tweaker's DXT.dll: it says when auto detection goes on or off. */
#include <stdio.h>
void SetAutoDetection(int on) { fprintf(stderr, "DXT: auto detection %s\n", on ? "on" : "off"); fflush(stderr); }
void Init(void) {}
