/* Stand-in for SnapButtonWireless.dll, the Twain snap button driver: the entry points that
 * TwainDriverButtonHandler imports, over the press file of SnapButton.h. */
#include "SnapButton.h"

void InitButtonDetection(void)
{
    snap_init("SnapButtonWireless");
}

int IsButtonPressed(void)
{
    return snap_pressed();
}

void DeinitButtonDetection(void)
{
    snap_release("SnapButtonWireless");
}
