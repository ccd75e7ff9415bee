/* Stand-in for SnapDll.dll, the Bda snap button driver: the entry points that
 * BdaDriverButtonHandler imports, over the press file of SnapButton.h. */
#include "SnapButton.h"

int InitButton(void)
{
    snap_init("SnapDll");
    return 1;
}

int IsButtonpress(void)
{
    return snap_pressed();
}

int ReleaseButton(void)
{
    snap_release("SnapDll");
    return 1;
}
