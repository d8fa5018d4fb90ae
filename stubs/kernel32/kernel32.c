/* Stand-in for Windows' kernel32 GetSystemInfo under Mono: built into libkernel32.so beside the exe; fills the SYSTEM_INFO layout RegMain declares from sysconf and /proc/cpuinfo. */
#include <stdio.h>
#include <string.h>
#include <unistd.h>

/* The layout RegMain declares: eight 32-bit fields, then two 16-bit ones. */
typedef struct {
    int dwOemID;
    int dwPageSize;
    int lpMinimumApplicationAddress;
    int lpMaximumApplicationAddress;
    int dwActiveProcessorMask;
    int dwNumberOfProcessors;
    int dwProcessorType;
    int dwAllocationGranularity;
    short wProcessorLevel;
    short wProcessorRevision;
} SYSTEM_INFO;

/* Reads the number after "Key<spaces>:" of the first CPU in /proc/cpuinfo; -1 when absent. */
static int cpuinfo_value(const char *key)
{
    char line[256];
    int value = -1;
    size_t len = strlen(key);
    FILE *f = fopen("/proc/cpuinfo", "r");
    if (!f)
        return -1;
    while (fgets(line, sizeof line, f)) {
        if (strncmp(line, key, len) == 0 && (line[len] == ' ' || line[len] == '\t' || line[len] == ':')) {
            char *colon = strchr(line, ':');
            if (colon && sscanf(colon + 1, "%d", &value) == 1)
                break;
        }
    }
    fclose(f);
    return value;
}

/* As on Windows: the level is the CPU family, the revision is model in the high byte and stepping in the low byte. */
void GetSystemInfo(SYSTEM_INFO *info)
{
    int cpus = (int)sysconf(_SC_NPROCESSORS_ONLN);
    int family = cpuinfo_value("cpu family");
    int model = cpuinfo_value("model");
    int stepping = cpuinfo_value("stepping");

    memset(info, 0, sizeof *info);
    info->dwPageSize = (int)sysconf(_SC_PAGESIZE);
    info->lpMinimumApplicationAddress = 0x10000;
    info->lpMaximumApplicationAddress = 0x7ffeffff;
    info->dwNumberOfProcessors = cpus;
    info->dwActiveProcessorMask = cpus >= 32 ? -1 : (1 << cpus) - 1;
    info->dwProcessorType = 8664;
    info->dwAllocationGranularity = 0x10000;
    info->wProcessorLevel = (short)(family < 0 ? 0 : family);
    info->wProcessorRevision = (short)(((model < 0 ? 0 : model) << 8) | (stepping < 0 ? 0 : stepping));
}
