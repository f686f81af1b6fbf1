/* Stand-in for keybd_event in Windows CE's coredll.dll: the phone injects the key press; here
   each event is printed to standard error with its key code and direction. */
#include <stdio.h>

void keybd_event(unsigned char vk, unsigned char scan, int flags, long long extra)
{
    fprintf(stderr, "keybd_event 0x%02X %s\n", vk, (flags & 2) ? "up" : "down");
    fflush(stderr);
}
