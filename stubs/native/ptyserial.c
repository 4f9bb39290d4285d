/*
 * Stand-in for the modem-control lines of a serial port, so Mono's SerialPort can open the
 * pseudo-terminal the printer stand-in serves as its serial port. SerialPort.Open always sets RTS
 * and DTR (TIOCMBIS/TIOCMBIC/TIOCMSET), which a pseudo-terminal refuses with ENOTTY; loaded with
 * LD_PRELOAD into mono, this library lets those calls succeed on a terminal and passes every other
 * ioctl through unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, void *);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int result = real(fd, request, arg);
    if (result != 0 && errno == ENOTTY && isatty(fd) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        return 0;
    }
    return result;
}
