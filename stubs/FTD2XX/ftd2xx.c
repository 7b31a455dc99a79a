/* Stand-in for FTDI's D2XX driver (FTD2XX.DLL) and the USB relay board behind it, in bit-bang mode.
   The board is a file of one byte, its eight data pins, whose path is in FTD2XX_DEVICE. */
#include <fcntl.h>
#include <stdlib.h>
#include <unistd.h>

#define FT_OK 0
#define FT_INVALID_HANDLE 1
#define FT_DEVICE_NOT_FOUND 2
#define MAX_HANDLES 1024

/* A handle is the board file's descriptor; masks holds its output pins (1 bits). */
static unsigned char opened[MAX_HANDLES], masks[MAX_HANDLES];

static int is_open(int handle)
{
    return handle >= 0 && handle < MAX_HANDLES && opened[handle];
}

static unsigned char pins(int handle)
{
    unsigned char byte = 0;
    return pread(handle, &byte, 1, 0) == 1 ? byte : 0;
}

int FT_Open(short device, int *handle)
{
    const char *path = getenv("FTD2XX_DEVICE");
    int fd = path ? open(path, O_RDWR) : -1;
    if (fd < 0)
        return FT_DEVICE_NOT_FOUND;
    if (fd >= MAX_HANDLES) {
        close(fd);
        return FT_DEVICE_NOT_FOUND;
    }
    opened[fd] = 1;
    masks[fd] = 0;
    *handle = fd;
    return FT_OK;
}

int FT_SetBaudRate(int handle, int baud)
{
    return is_open(handle) ? FT_OK : FT_INVALID_HANDLE;
}

int FT_SetBitMode(int handle, unsigned char mask, unsigned char mode)
{
    if (!is_open(handle))
        return FT_INVALID_HANDLE;
    masks[handle] = mask;
    return FT_OK;
}

int FT_Write(int handle, const unsigned char *buffer, int size, int *written)
{
    if (!is_open(handle))
        return FT_INVALID_HANDLE;
    if (size > 0) {
        unsigned char byte = (buffer[size - 1] & masks[handle]) | (pins(handle) & ~masks[handle]);
        pwrite(handle, &byte, 1, 0);
    }
    *written = size;
    return FT_OK;
}

int FT_GetBitMode(int handle, unsigned char *byte)
{
    if (!is_open(handle))
        return FT_INVALID_HANDLE;
    *byte = pins(handle);
    return FT_OK;
}

int FT_Close(int handle)
{
    if (!is_open(handle))
        return FT_INVALID_HANDLE;
    opened[handle] = 0;
    close(handle);
    return FT_OK;
}
