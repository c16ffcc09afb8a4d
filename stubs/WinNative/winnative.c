/* Stand-in for the Windows user32.dll and kernel32.dll functions that the updater's Exports class
 * (Actualizador's Program.cs) calls, which Mono on Linux does not have. Each does what Windows does when
 * there is nothing to do: no system menu (handle 0, no items), menu calls succeed, and a file
 * marked for deletion at reboot is not recorded (Linux has no such list). Built by
 * Actualizador/Actualizador.csproj into bin/libwinnative.so, mapped in Actualizador.exe.config. */
#include <stdint.h>

void *GetSystemMenu(void *hWnd, int bRevert) { return 0; }
int GetMenuItemCount(void *hMenu) { return 0; }
int RemoveMenu(void *hMenu, int nPosition, int wFlags) { return 1; }
int EnableMenuItem(void *hMenu, int uIDEnableItem, int uEnable) { return 0; }
int SetForegroundWindow(int hWnd) { return 1; }

#define MOVEFILE_DELAY_UNTIL_REBOOT 4
int MoveFileEx(const uint16_t *existing, const uint16_t *newName, int flags)
{
    return (flags & MOVEFILE_DELAY_UNTIL_REBOOT) ? 1 : 0;
}
