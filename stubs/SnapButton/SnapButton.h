/* Stand-in for the camera's snap button, shared by the two driver stand-ins SnapDll.c and
 * SnapButtonWireless.c (the real drivers are a device's Windows DLLs). No button is read: a press
 * is made from outside by creating the file that the environment variable SNAP_BUTTON_PRESS_FILE
 * names. Between init and release, the next is-pressed call reports it once and deletes the file. */
#include <stdio.h>
#include <stdlib.h>
#include <unistd.h>

static int initialized;

static void snap_init(const char *driver)
{
    initialized = 1;
    fprintf(stderr, "%s: button detection started\n", driver);
}

static void snap_release(const char *driver)
{
    initialized = 0;
    fprintf(stderr, "%s: button detection released\n", driver);
}

static int snap_pressed(void)
{
    const char *path = getenv("SNAP_BUTTON_PRESS_FILE");
    return initialized && path != NULL && unlink(path) == 0;
}
