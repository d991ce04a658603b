/* Stand-in for the two Windows calls of task 4, AddFontResource (gdi32.dll) and PostMessage
   (user32.dll), which this machine lacks. src/RENNETRO/RENNETRO.csproj builds it when not on
   Windows, and the <dllmap> entries of src/RENNETRO/App.config point the program at it. */
#include <stdint.h>
#include <stdio.h>
#include <string.h>

#define HWND_BROADCAST ((intptr_t)0xffff)

/* 1 when the file exists and begins with a TrueType or OpenType signature, else 0. */
int AddFontResource(const char *lpFileName)
{
    unsigned char kopf[4];
    size_t gelesen;
    FILE *datei = fopen(lpFileName, "rb");

    if (datei == NULL)
    {
        return (0);
    }
    gelesen = fread(kopf, 1, sizeof(kopf), datei);
    fclose(datei);
    if (gelesen != sizeof(kopf))
    {
        return (0);
    }
    return (memcmp(kopf, "\0\1\0\0", 4) == 0 || memcmp(kopf, "OTTO", 4) == 0 || memcmp(kopf, "true", 4) == 0 || memcmp(kopf, "ttcf", 4) == 0);
}

/* No window exists here, so only a message to all top-level windows (HWND_BROADCAST) is taken. */
int PostMessage(intptr_t hWnd, unsigned int Msg, intptr_t wParam, intptr_t lParam)
{
    return (hWnd == HWND_BROADCAST);
}
