/* Stand-in for the CAN FD adapter's driver ECANFDVCI.dll, which can't be had on this machine.
 * It models one USBCANFD adapter (type 6) at device index 0 whose channels CAN_0 and CAN_1 are
 * wired to one bus: a frame sent on a started channel is queued for the other channel when that
 * one is started at the same nominal bit-rate code (for a BRS frame, the same data code too).
 * Like the driver, ReceiveFD on a started channel with nothing queued waits 5 ms.
 * Build: gcc -shared -fPIC -o stubs/libECANFDVCI.so stubs/ecanfdvci.c; Mono loads it for
 * [DllImport("ECANFDVCI.dll")] from beside the exe or from LD_LIBRARY_PATH. */
#include <stdint.h>
#include <string.h>
#include <unistd.h>

#define USBCANFD 6
#define CANFD_RECEFBUFFER_MAX_NUMBER 10000
#define STATUS_OK 0
#define ERR_CAN_NOINIT 1
#define ERR_CAN_DISABLE 2
#define ERR_DEVICEOPENED 0x100
#define ERR_DEVICENOTOPEN 0x400
#define ERR_BUFFEROVERFLOW 0x800
#define ERR_DEVICENOTEXIST 0x1000
#define BRS_BIT 8

typedef struct {
    uint8_t NominalBitRateSelect, DataBitRateSelect, DataBitRate, CanReceMode, CanSendMode;
} INIT_CONFIG;

typedef struct {
    uint8_t CanORCanfdType, DataLen, Reserved[2];
    uint32_t ID;
    uint8_t TimeStamp[8];
    uint8_t Data[64];
} CANFD_OBJ;

static struct {
    int inited, started;
    INIT_CONFIG config;
    CANFD_OBJ queue[CANFD_RECEFBUFFER_MAX_NUMBER];
    uint32_t head, count;
} chans[2];
static int opened;

static uint32_t check(uint32_t type, uint32_t ind, uint32_t can)
{
    if (type != USBCANFD || ind != 0 || can > 1)
        return ERR_DEVICENOTEXIST;
    return opened ? STATUS_OK : ERR_DEVICENOTOPEN;
}

/* check() plus: the channel was initialised and started. */
static uint32_t check_started(uint32_t type, uint32_t ind, uint8_t can)
{
    uint32_t err = check(type, ind, can);
    if (err)
        return err;
    if (!chans[can].inited)
        return ERR_CAN_NOINIT;
    return chans[can].started ? STATUS_OK : ERR_CAN_DISABLE;
}

uint32_t OpenDeviceFD(uint32_t type, uint32_t ind)
{
    uint32_t err = check(type, ind, 0);
    if (err != ERR_DEVICENOTOPEN)
        return err ? err : ERR_DEVICEOPENED;
    opened = 1;
    return STATUS_OK;
}

uint32_t CloseDeviceFD(uint32_t type, uint32_t ind)
{
    uint32_t err = check(type, ind, 0);
    if (err)
        return err;
    memset(chans, 0, sizeof chans);
    opened = 0;
    return STATUS_OK;
}

uint32_t InitCANFD(uint32_t type, uint32_t ind, uint8_t can, const INIT_CONFIG *config)
{
    uint32_t err = check(type, ind, can);
    if (err)
        return err;
    chans[can].config = config[0];
    chans[can].inited = 1;
    return STATUS_OK;
}

uint32_t StartCANFD(uint32_t type, uint32_t ind, uint8_t can)
{
    uint32_t err = check(type, ind, can);
    if (err)
        return err;
    if (!chans[can].inited)
        return ERR_CAN_NOINIT;
    chans[can].started = 1;
    return STATUS_OK;
}

uint32_t StopCANFD(uint32_t type, uint32_t ind, uint8_t can)
{
    uint32_t err = check(type, ind, can);
    if (err)
        return err;
    chans[can].started = 0;
    return STATUS_OK;
}

uint32_t TransmitFD(uint32_t type, uint32_t ind, uint8_t can, const CANFD_OBJ *send, uint32_t length)
{
    uint32_t err = check_started(type, ind, can), i;
    if (err)
        return err;
    int other = 1 - can;
    INIT_CONFIG *from = &chans[can].config, *to = &chans[other].config;
    for (i = 0; i < length; i++) {
        if (!chans[other].started || to->NominalBitRateSelect != from->NominalBitRateSelect
            || ((send[i].CanORCanfdType & BRS_BIT) && to->DataBitRateSelect != from->DataBitRateSelect))
            continue;
        if (chans[other].count == CANFD_RECEFBUFFER_MAX_NUMBER)
            return ERR_BUFFEROVERFLOW;
        chans[other].queue[(chans[other].head + chans[other].count++) % CANFD_RECEFBUFFER_MAX_NUMBER] = send[i];
    }
    return STATUS_OK;
}

uint32_t ReceiveFD(uint32_t type, uint32_t ind, uint8_t can, CANFD_OBJ *receive, uint32_t *length)
{
    uint32_t err = check_started(type, ind, can), wanted = *length;
    *length = 0;
    if (err)
        return err;
    while (*length < wanted && chans[can].count > 0) {
        receive[(*length)++] = chans[can].queue[chans[can].head];
        chans[can].head = (chans[can].head + 1) % CANFD_RECEFBUFFER_MAX_NUMBER;
        chans[can].count--;
    }
    if (*length == 0)
        usleep(5000);
    return STATUS_OK;
}
