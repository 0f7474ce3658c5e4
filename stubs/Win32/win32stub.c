/*
 * Stand-in of the Windows API entry points the client calls through P/Invoke (user32, gdi32,
 * kernel32), for running under Mono on Linux, where <dllmap> in the assemblies' .dll.config
 * files sends them to libwin32stub.so:
 *  - regions (CreateRoundRectRgn, SetWindowRgn, DeleteObject) are kept in a table: a region set
 *    on a window belongs to it (DeleteObject then fails, and a later region replaces it);
 *  - window longs (GetWindowLong, SetWindowLong) are stored per window and index, 0 until set;
 *  - GlobalMemoryStatus reports this machine's memory from /proc/meminfo and /proc/self/status;
 *  - ReleaseCapture, SendMessage, ShowWindowAsync and SetForegroundWindow have no window manager
 *    to talk to: they report success for a window handle and SendMessage returns 0.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct { int used, owned, x1, y1, x2, y2, cx, cy; } Region;
typedef struct { void *hwnd; int region; int count; int index[8]; int value[8]; } Window;

static Region regions[256];
static Window *windows;
static int window_count;

static Window *find_window(void *hwnd)
{
    for (int i = 0; i < window_count; i++)
        if (windows[i].hwnd == hwnd)
            return &windows[i];
    windows = realloc(windows, (window_count + 1) * sizeof(Window));
    memset(&windows[window_count], 0, sizeof(Window));
    windows[window_count].hwnd = hwnd;
    return &windows[window_count++];
}

static Region *find_region(int handle)
{
    return handle > 0 && handle <= 256 && regions[handle - 1].used ? &regions[handle - 1] : NULL;
}

int CreateRoundRectRgn(int x1, int y1, int x2, int y2, int cx, int cy)
{
    for (int i = 0; i < 256; i++)
        if (!regions[i].used) {
            regions[i] = (Region){ 1, 0, x1, y1, x2, y2, cx, cy };
            return i + 1;
        }
    return 0;
}

int SetWindowRgn(void *hwnd, int hrgn, int redraw)
{
    Region *region = find_region(hrgn);
    if (hrgn != 0 && (region == NULL || region->owned))
        return 0;
    Window *window = find_window(hwnd);
    Region *old = find_region(window->region);
    if (old != NULL)
        old->used = 0;
    if (region != NULL)
        region->owned = 1;
    window->region = hrgn;
    return 1;
}

int DeleteObject(int handle)
{
    Region *region = find_region(handle);
    if (region == NULL || region->owned)
        return 0;
    region->used = 0;
    return 1;
}

int GetWindowLong(void *hwnd, int index)
{
    Window *window = find_window(hwnd);
    for (int i = 0; i < window->count; i++)
        if (window->index[i] == index)
            return window->value[i];
    return 0;
}

int SetWindowLong(void *hwnd, int index, int value)
{
    Window *window = find_window(hwnd);
    int i = 0;
    while (i < window->count && window->index[i] != index)
        i++;
    if (i == 8)
        return 0;
    int previous = i < window->count ? window->value[i] : 0;
    if (i == window->count)
        window->count++;
    window->index[i] = index;
    window->value[i] = value;
    return previous;
}

int ReleaseCapture(void) { return 1; }
int SendMessage(void *hwnd, int msg, int wparam, int lparam) { return 0; }
int ShowWindowAsync(void *hwnd, int cmd) { return hwnd != NULL; }
int SetForegroundWindow(void *hwnd) { return hwnd != NULL; }

typedef struct {
    uint32_t dwLength, dwMemoryLoad, dwTotalPhys, dwAvailPhys, dwTotalPageFile, dwAvailPageFile,
        dwTotalVirtual, dwAvailVirtual;
} MEMORYSTATUS;

/* Value in bytes of the line "key: N kB" of a /proc file, 0 if absent. */
static uint64_t proc_bytes(const char *file, const char *key)
{
    char line[256];
    unsigned long long kb = 0;
    size_t length = strlen(key);
    FILE *f = fopen(file, "r");
    if (f == NULL)
        return 0;
    while (fgets(line, sizeof line, f))
        if (strncmp(line, key, length) == 0 && line[length] == ':') {
            sscanf(line + length + 1, "%llu", &kb);
            break;
        }
    fclose(f);
    return kb * 1024;
}

/* Like Windows, sizes above 4 GB are reported as 4 GB - 1 in the 32-bit fields. */
static uint32_t clamp(uint64_t bytes) { return bytes > 0xFFFFFFFFu ? 0xFFFFFFFFu : (uint32_t)bytes; }

void GlobalMemoryStatus(MEMORYSTATUS *status)
{
    uint64_t total = proc_bytes("/proc/meminfo", "MemTotal"), avail = proc_bytes("/proc/meminfo", "MemAvailable");
    uint64_t swap = proc_bytes("/proc/meminfo", "SwapTotal"), swapFree = proc_bytes("/proc/meminfo", "SwapFree");
    uint64_t used = proc_bytes("/proc/self/status", "VmSize");
    status->dwLength = sizeof(MEMORYSTATUS);
    status->dwMemoryLoad = total ? (uint32_t)((total - avail) * 100 / total) : 0;
    status->dwTotalPhys = clamp(total);
    status->dwAvailPhys = clamp(avail);
    status->dwTotalPageFile = clamp(total + swap);
    status->dwAvailPageFile = clamp(avail + swapFree);
    status->dwTotalVirtual = 0xFFFFFFFFu;
    status->dwAvailVirtual = clamp(used < 0xFFFFFFFFu ? 0xFFFFFFFFu - used : 0);
}
