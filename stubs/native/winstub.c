/*
 * Stand-in for the Windows calls the program makes to reach a USB printer, the parallel port and
 * an installed printer driver: CfgMgr32.dll (device-interface list), kernel32.dll (CreateFileW,
 * WriteFile, ReadFile, CloseHandle) and winspool.drv (EnumPrintersW, OpenPrinterW, StartDocPrinterW,
 * WritePrinter ... ClosePrinter). Mono loads it in their place through the dllmap that setup.sh
 * writes. It offers one USB printer, one parallel port (LPT1) and one installed printer; opening
 * any of them opens a TCP connection to the printer stand-in (MIVOLIA_PRINTER, host:port, default
 * 127.0.0.1:9100), so the bytes written reach that printer and its replies are read back.
 */
#include <arpa/inet.h>
#include <ctype.h>
#include <errno.h>
#include <poll.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <unistd.h>

typedef uint16_t WCHAR;

#define ERROR_FILE_NOT_FOUND 2
#define ERROR_INVALID_HANDLE 6
#define ERROR_INSUFFICIENT_BUFFER 122
#define ERROR_SEM_TIMEOUT 121
#define ERROR_INVALID_PRINTER_NAME 1801
#define CR_BUFFER_SMALL 0x1A
#define HANDLE_BASE 0x4000
#define SLOTS 64

static const char USB_PATH[] = "\\\\?\\usb#vid_0483&pid_5720#5&1a2b3c4d&0&1#{28d78fad-5a12-11d1-ae5b-0000f803a8c2}";
static const char PRINTER_NAME[] = "POS-80 Printer";
/* GUID_DEVINTERFACE_USBPRINT {28d78fad-5a12-11d1-ae5b-0000f803a8c2} as it lies in memory */
static const unsigned char USBPRINT[16] = { 0xad, 0x8f, 0xd7, 0x28, 0x12, 0x5a, 0xd1, 0x11,
                                            0xae, 0x5b, 0x00, 0x00, 0xf8, 0x03, 0xa8, 0xc2 };

static int slots[SLOTS]; /* socket + 1, 0 = free */
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

/* Compares a UTF-16 name with an ASCII one, ignoring case. */
static int wide_equals(const WCHAR *w, const char *a)
{
    if (!w)
        return 0;
    for (; *w && *a; w++, a++)
        if (*w > 127 || tolower(*w) != tolower((unsigned char)*a))
            return 0;
    return *w == 0 && *a == 0;
}

static int connect_printer(void)
{
    char host[64] = "127.0.0.1";
    int port = 9100;
    const char *env = getenv("MIVOLIA_PRINTER");
    if (env && *env)
        sscanf(env, "%63[^:]:%d", host, &port);
    struct sockaddr_in addr = { 0 };
    addr.sin_family = AF_INET;
    addr.sin_port = htons(port);
    int fd = socket(AF_INET, SOCK_STREAM, 0);
    if (fd < 0)
        return -1;
    if (inet_pton(AF_INET, host, &addr.sin_addr) != 1 || connect(fd, (struct sockaddr *)&addr, sizeof addr) != 0)
    {
        close(fd);
        return -1;
    }
    return fd;
}

static void *new_handle(int fd)
{
    pthread_mutex_lock(&lock);
    for (int i = 0; i < SLOTS; i++)
        if (!slots[i])
        {
            slots[i] = fd + 1;
            pthread_mutex_unlock(&lock);
            return (void *)(intptr_t)(HANDLE_BASE + i);
        }
    pthread_mutex_unlock(&lock);
    close(fd);
    return (void *)(intptr_t)-1;
}

/* The socket behind a handle, or -1 for anything this library did not hand out. */
static int handle_fd(void *h)
{
    intptr_t i = (intptr_t)h - HANDLE_BASE;
    if (i < 0 || i >= SLOTS)
        return -1;
    pthread_mutex_lock(&lock);
    int fd = slots[i] - 1;
    pthread_mutex_unlock(&lock);
    return fd;
}

static int send_all(void *h, const void *buf, uint32_t n, uint32_t *written)
{
    int fd = handle_fd(h);
    uint32_t done = 0;
    while (fd >= 0 && done < n)
    {
        ssize_t k = send(fd, (const char *)buf + done, n - done, MSG_NOSIGNAL);
        if (k <= 0)
            break;
        done += (uint32_t)k;
    }
    if (written)
        *written = done;
    if (fd < 0)
        errno = ERROR_INVALID_HANDLE;
    return fd >= 0 && done == n;
}

/* Sends what is left, waits up to a second for the printer side to finish, then closes. */
static int close_handle(void *h)
{
    intptr_t i = (intptr_t)h - HANDLE_BASE;
    int fd = -1;
    pthread_mutex_lock(&lock);
    if (i >= 0 && i < SLOTS)
    {
        fd = slots[i] - 1;
        slots[i] = 0;
    }
    pthread_mutex_unlock(&lock);
    if (fd < 0)
    {
        errno = ERROR_INVALID_HANDLE;
        return 0;
    }
    shutdown(fd, SHUT_WR);
    char drain[512];
    struct pollfd p = { fd, POLLIN, 0 };
    while (poll(&p, 1, 1000) > 0 && recv(fd, drain, sizeof drain, MSG_DONTWAIT) > 0)
        ;
    close(fd);
    return 1;
}

/* ---------------- CfgMgr32.dll ---------------- */

uint32_t CM_Get_Device_Interface_List_SizeW(uint32_t *len, const void *guid, const WCHAR *device, uint32_t flags)
{
    *len = memcmp(guid, USBPRINT, 16) == 0 ? (uint32_t)sizeof USB_PATH + 1 : 1;
    return 0;
}

/* The list is every path followed by a null, then one more null. */
uint32_t CM_Get_Device_Interface_ListW(const void *guid, const WCHAR *device, WCHAR *buffer, uint32_t len, uint32_t flags)
{
    uint32_t need;
    CM_Get_Device_Interface_List_SizeW(&need, guid, device, flags);
    if (len < need)
        return CR_BUFFER_SMALL;
    memset(buffer, 0, need * sizeof(WCHAR));
    for (uint32_t i = 0; need > 1 && USB_PATH[i]; i++)
        buffer[i] = (WCHAR)USB_PATH[i];
    return 0;
}

/* ---------------- kernel32.dll ---------------- */

void *CreateFileW(const WCHAR *name, uint32_t access, uint32_t share, void *security, uint32_t disposition,
                  uint32_t flags, void *templ)
{
    if (wide_equals(name, USB_PATH) || wide_equals(name, "LPT1") || wide_equals(name, "\\\\.\\LPT1"))
    {
        int fd = connect_printer();
        if (fd >= 0)
            return new_handle(fd);
    }
    errno = ERROR_FILE_NOT_FOUND;
    return (void *)(intptr_t)-1;
}

int WriteFile(void *h, const void *buf, uint32_t n, uint32_t *written, void *overlapped)
{
    return send_all(h, buf, n, written);
}

/* Waits up to 3 seconds for the printer's reply and returns what has arrived. */
int ReadFile(void *h, void *buf, uint32_t n, uint32_t *read, void *overlapped)
{
    int fd = handle_fd(h);
    *read = 0;
    if (fd < 0)
    {
        errno = ERROR_INVALID_HANDLE;
        return 0;
    }
    struct pollfd p = { fd, POLLIN, 0 };
    for (int waited = 0; waited < 3000; waited += 50)
    {
        if (poll(&p, 1, 50) <= 0)
            continue;
        ssize_t k = recv(fd, buf, n, MSG_DONTWAIT);
        if (k >= 0)
        {
            *read = (uint32_t)k;
            return 1;
        }
        if (errno != EAGAIN)
            return 0;
    }
    errno = ERROR_SEM_TIMEOUT;
    return 0;
}

int CloseHandle(void *h)
{
    return close_handle(h);
}

/* ---------------- winspool.drv ---------------- */

typedef struct
{
    WCHAR *pPrinterName;
    WCHAR *pServerName;
    uint32_t Attributes;
} PRINTER_INFO_4W;

/* Level 4 only: the one installed printer, its name stored after the structure. */
int EnumPrintersW(uint32_t flags, const WCHAR *name, uint32_t level, unsigned char *buf, uint32_t size,
                  uint32_t *needed, uint32_t *returned)
{
    *needed = (uint32_t)(sizeof(PRINTER_INFO_4W) + sizeof PRINTER_NAME * sizeof(WCHAR));
    *returned = 0;
    if (level != 4 || size < *needed || !buf)
    {
        errno = ERROR_INSUFFICIENT_BUFFER;
        return 0;
    }
    PRINTER_INFO_4W *info = (PRINTER_INFO_4W *)buf;
    WCHAR *text = (WCHAR *)(buf + sizeof(PRINTER_INFO_4W));
    for (size_t i = 0; i < sizeof PRINTER_NAME; i++)
        text[i] = (WCHAR)PRINTER_NAME[i];
    info->pPrinterName = text;
    info->pServerName = NULL;
    info->Attributes = 0x40; /* PRINTER_ATTRIBUTE_LOCAL */
    *returned = 1;
    return 1;
}

int OpenPrinterW(const WCHAR *name, void **printer, void *defaults)
{
    *printer = NULL;
    if (!wide_equals(name, PRINTER_NAME))
    {
        errno = ERROR_INVALID_PRINTER_NAME;
        return 0;
    }
    int fd = connect_printer();
    if (fd < 0)
        return 0;
    *printer = new_handle(fd);
    return *printer != (void *)(intptr_t)-1;
}

uint32_t StartDocPrinterW(void *printer, uint32_t level, void *docinfo)
{
    return handle_fd(printer) >= 0 ? 1 : 0;
}

int StartPagePrinter(void *printer)
{
    return handle_fd(printer) >= 0;
}

int WritePrinter(void *printer, const void *buf, uint32_t n, uint32_t *written)
{
    return send_all(printer, buf, n, written);
}

int EndPagePrinter(void *printer)
{
    return handle_fd(printer) >= 0;
}

int EndDocPrinter(void *printer)
{
    return handle_fd(printer) >= 0;
}

int ClosePrinter(void *printer)
{
    return close_handle(printer);
}
