/*
 * Stand-in for the RUD-3 USB reader's native library (Libs\DrataraRud3.dll), which can't be had
 * here. It exports the rud3* functions that src/EvdeZa/DrataraRud3.cs declares (cdecl, status
 * code as the return value) and simulates one attached RUD-3 reader: whatever is written to it is
 * kept and handed back by the next read, as if it were the card's content.
 */
#include <stdint.h>
#include <stdio.h>
#include <string.h>

#define RUD3_OK                  0x0000
#define RUD3_DEVICE_NOT_FOUND    0x0002
#define RUD3_DEVICE_CANNOT_OPEN  0x0004
#define RUD3_INVALID_BUFFER_SIZE 0x0005
#define RUD3_CARD_NOT_FOUND      0x0009
#define RUD3_DEVICE_CANNOT_CLOSE 0x000A
#define RUD3_WRITE_ERROR         0x000B
#define RUD3_READ_ERROR          0x000C

#define FTD_RUD3    3
#define ALL_DEVICES 0
#define CARD_SIZE   64

static const char SERIAL[] = "RUD3-0001";
static const char DESCRIPTION[] = "RUD-3 stand-in";
static const char PORT[] = "USB-STUB";

static struct
{
    int open;
    uint32_t length;
    char card[CARD_SIZE];
} reader;

static int known_type(uint32_t type)
{
    return type == ALL_DEVICES || type == FTD_RUD3;
}

static int known_serial(const char *serial)
{
    return serial != NULL && strcmp(serial, SERIAL) == 0;
}

static int valid_handle(void **handle)
{
    return handle != NULL && *handle == (void *)&reader && reader.open;
}

uint32_t rud3LibVer(char *version, int length)
{
    if (version == NULL || length <= 0)
        return RUD3_INVALID_BUFFER_SIZE;
    snprintf(version, (size_t)length, "DrataraRud3 stand-in 1.0");
    return RUD3_OK;
}

uint32_t rud3GetDeviceCount(uint32_t *deviceCount, uint16_t deviceType)
{
    *deviceCount = known_type(deviceType) ? 1 : 0;
    return *deviceCount ? RUD3_OK : RUD3_DEVICE_NOT_FOUND;
}

uint32_t rud3GetSerialNumber(uint32_t deviceIndex, uint16_t deviceType, char *serialNumber)
{
    if (deviceIndex != 0 || !known_type(deviceType))
        return RUD3_DEVICE_NOT_FOUND;
    strcpy(serialNumber, SERIAL);
    return RUD3_OK;
}

uint32_t rud3GetIndex(char *serialNumber, uint32_t deviceIndex)
{
    return known_serial(serialNumber) && deviceIndex == 0 ? RUD3_OK : RUD3_DEVICE_NOT_FOUND;
}

uint32_t rud3GetDescriptionBySerialNumber(char *serialNumber, char *description)
{
    if (!known_serial(serialNumber))
        return RUD3_DEVICE_NOT_FOUND;
    strcpy(description, DESCRIPTION);
    return RUD3_OK;
}

uint32_t rud3GetDescriptionByIndex(uint32_t deviceIndex, char *description)
{
    if (deviceIndex != 0)
        return RUD3_DEVICE_NOT_FOUND;
    strcpy(description, DESCRIPTION);
    return RUD3_OK;
}

uint32_t rud3GetPort(char *serialNumber, char *port)
{
    if (!known_serial(serialNumber))
        return RUD3_DEVICE_NOT_FOUND;
    strcpy(port, PORT);
    return RUD3_OK;
}

uint32_t rud3GetDeviceType(char *serialNumber, uint32_t deviceType)
{
    return known_serial(serialNumber) && known_type(deviceType) ? RUD3_OK : RUD3_DEVICE_NOT_FOUND;
}

uint32_t rud3Open(void **handle, char *serialNumber)
{
    if (!known_serial(serialNumber))
        return RUD3_DEVICE_NOT_FOUND;
    if (reader.open)
        return RUD3_DEVICE_CANNOT_OPEN;
    reader.open = 1;
    *handle = (void *)&reader;
    return RUD3_OK;
}

uint32_t rud3Close(void **handle)
{
    if (!valid_handle(handle))
        return RUD3_DEVICE_CANNOT_CLOSE;
    reader.open = 0;
    *handle = NULL;
    return RUD3_OK;
}

uint32_t rud3Write(void **handle, const char *buff, uint32_t buffLength, uint32_t *written, uint32_t timeOut)
{
    *written = 0;
    if (!valid_handle(handle) || buff == NULL)
        return RUD3_WRITE_ERROR;
    if (buffLength > strlen(buff))
        buffLength = (uint32_t)strlen(buff);
    if (buffLength > CARD_SIZE)
        return RUD3_INVALID_BUFFER_SIZE;
    memcpy(reader.card, buff, buffLength);
    reader.length = buffLength;
    *written = buffLength;
    return RUD3_OK;
}

/* Reads up to buffLength characters; the caller's buffer also has room for the terminating zero. */
uint32_t rud3Read(void **handle, char *buff, uint32_t buffLength, uint32_t *readen, uint32_t timeOut)
{
    *readen = 0;
    if (!valid_handle(handle) || buff == NULL)
        return RUD3_READ_ERROR;
    if (reader.length == 0)
        return RUD3_CARD_NOT_FOUND;
    uint32_t count = reader.length < buffLength ? reader.length : buffLength;
    memcpy(buff, reader.card, count);
    buff[count] = '\0';
    *readen = count;
    return RUD3_OK;
}
