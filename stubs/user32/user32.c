/*
 * Stand-in for the Windows window manager's user32.dll, for running the program under Mono off
 * Windows. It is not user32: only the functions the program calls are here, and there is no window
 * manager behind them. Nothing moves, no menu is shown, and messages go nowhere. The system menu is
 * kept as the standard one (Restore, Move, Size, Minimize, Maximize, separator, Close), with its item
 * ids and enabled states, so the calls that read and change it behave as they would on Windows.
 * Built by src/XenHealthMonitor.csproj; the program's App.config maps user32.dll to it.
 */
#include <stdint.h>

#define MF_BYPOSITION 0x400
#define MF_STATE_MASK 0x3 /* MF_GRAYED | MF_DISABLED */

struct menu_item {
    uint32_t id;
    uint32_t state;
};

static struct menu_item standard_menu[] = {
    { 0xF120, 0 }, /* Restore */
    { 0xF010, 0 }, /* Move */
    { 0xF000, 0 }, /* Size */
    { 0xF020, 0 }, /* Minimize */
    { 0xF030, 0 }, /* Maximize */
    { 0, 0 },      /* separator */
    { 0xF060, 0 }, /* Close */
};

#define MENU_COUNT ((int)(sizeof(standard_menu) / sizeof(standard_menu[0])))

static struct menu_item system_menu[MENU_COUNT];
static int system_menu_made = 0;

static void reset_system_menu(void)
{
    int i;
    for (i = 0; i < MENU_COUNT; i++)
        system_menu[i] = standard_menu[i];
    system_menu_made = 1;
}

/* No mouse capture is held, so there is nothing to release. */
int ReleaseCapture(void)
{
    return 1;
}

/* No window procedure answers: the message is dropped and 0 returned. */
intptr_t SendMessage(void *hWnd, uint32_t msg, int wParam, int lParam)
{
    return 0;
}

/* Queued nowhere; reported as posted. */
int PostMessage(void *hWnd, int msg, void *wParam, void *lParam)
{
    return 1;
}

/* bRevert resets the menu to the standard one and returns no handle, as on Windows. */
void *GetSystemMenu(void *hWnd, int bRevert)
{
    if (bRevert || !system_menu_made) {
        reset_system_menu();
        if (bRevert)
            return 0;
    }
    return system_menu;
}

/* The command id at a position: 0 for the separator, 0xFFFFFFFF past the end. */
uint32_t GetMenuItemID(void *hMenu, int pos)
{
    if (hMenu != system_menu || pos < 0 || pos >= MENU_COUNT)
        return 0xFFFFFFFF;
    return system_menu[pos].id;
}

/* Sets an item's state, by command id or by position; returns the previous state, or 0xFFFFFFFF
 * when there is no such item. */
uint32_t EnableMenuItem(void *hMenu, uint32_t itemId, uint32_t enable)
{
    int i;
    uint32_t previous;
    if (hMenu != system_menu)
        return 0xFFFFFFFF;
    for (i = 0; i < MENU_COUNT; i++) {
        if ((enable & MF_BYPOSITION) ? (uint32_t)i == itemId : (system_menu[i].id == itemId && itemId != 0)) {
            previous = system_menu[i].state;
            system_menu[i].state = enable & MF_STATE_MASK;
            return previous;
        }
    }
    return 0xFFFFFFFF;
}

/* Nothing is shown; the menu counts as dismissed, which returns 0. */
int TrackPopupMenu(void *hMenu, uint32_t flags, int x, int y, int reserved, void *hWnd, void *rect)
{
    return 0;
}
