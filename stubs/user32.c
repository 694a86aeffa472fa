/* A stand-in for the outside library user32.dll (GetIconInfo, CreateIconIndirect),
 * written from its callers in src/. Build: gcc -shared -fPIC -o libuser32.so user32.c
 * Mono maps DllImport("user32.dll") to libuser32.so. */
#include <stdint.h>

/* Matches the C# struct IconInfo: bool (4-byte int), int, int, IntPtr, IntPtr. */
typedef struct
{
    int32_t fIcon;
    int32_t xHotspot;
    int32_t yHotspot;
    void *hbmMask;
    void *hbmColor;
} IconInfo;

__attribute__((visibility("default")))
int32_t GetIconInfo(void *hIcon, IconInfo *pIconInfo)
{
    if (pIconInfo == 0)
    {
        return 0;
    }
    pIconInfo->fIcon = 1;
    pIconInfo->xHotspot = 0;
    pIconInfo->yHotspot = 0;
    pIconInfo->hbmMask = hIcon;
    pIconInfo->hbmColor = hIcon;
    return 1;
}

/* Returns NULL: Mono then keeps the default cursor. */
__attribute__((visibility("default")))
void *CreateIconIndirect(IconInfo *icon)
{
    (void)icon;
    return 0;
}
