/* Stand-in for the Windows kernel32.dll functions the program calls, for Mono on Linux (built as
 * libkernel32.so beside the exe): the volume geometry and the space a file takes, from statvfs and stat. */
#include <stdint.h>
#include <sys/stat.h>
#include <sys/statvfs.h>

/* UTF-16 path to UTF-8 (the Basic Multilingual Plane is enough for paths); backslashes are separators. */
static void to_utf8(const uint16_t *in, char *out, int size)
{
    int n = 0;
    for (; *in && n < size - 4; in++) {
        uint16_t c = *in;
        if (c == '\\') out[n++] = '/';
        else if (c < 0x80) out[n++] = (char)c;
        else if (c < 0x800) { out[n++] = 0xC0 | (c >> 6); out[n++] = 0x80 | (c & 0x3F); }
        else { out[n++] = 0xE0 | (c >> 12); out[n++] = 0x80 | ((c >> 6) & 0x3F); out[n++] = 0x80 | (c & 0x3F); }
    }
    out[n] = 0;
}

int GetDiskFreeSpaceW(const uint16_t *root, uint32_t *sectorsPerCluster, uint32_t *bytesPerSector,
                      uint32_t *freeClusters, uint32_t *totalClusters)
{
    char path[4096];
    struct statvfs fs;
    to_utf8(root, path, sizeof path);
    if (statvfs(path, &fs) != 0) return 0;
    *bytesPerSector = 512;
    *sectorsPerCluster = fs.f_frsize >= 512 ? (uint32_t)(fs.f_frsize / 512) : 1;
    *freeClusters = (uint32_t)fs.f_bavail;
    *totalClusters = (uint32_t)fs.f_blocks;
    return 1;
}

uint32_t GetCompressedFileSizeW(const uint16_t *fileName, uint32_t *fileSizeHigh)
{
    char path[4096];
    struct stat st;
    uint64_t size;
    to_utf8(fileName, path, sizeof path);
    if (stat(path, &st) != 0) { *fileSizeHigh = 0; return 0xFFFFFFFFu; }
    size = (uint64_t)st.st_blocks * 512;
    *fileSizeHigh = (uint32_t)(size >> 32);
    return (uint32_t)size;
}
