/*
 * Stand-in for the modem control lines (DTR, RTS, CTS, ...) of a real serial port, for the
 * serial instrument stand-in (instrument.sh). Mono's SerialPort sets DTR and RTS through the
 * ioctls TIOCMGET/TIOCMSET, which a pseudo-terminal refuses with ENOTTY. Preloaded into mono
 * (LD_PRELOAD=bin/libmodemlines.so), this library answers TIOCMGET, TIOCMSET, TIOCMBIS and
 * TIOCMBIC from a per-descriptor line word when the real call fails with ENOTTY, and passes
 * every other call through unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

#define MAX_FDS 1024

static int lines[MAX_FDS];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result != -1 || errno != ENOTTY || fd < 0 || fd >= MAX_FDS || arg == 0)
        return result;

    switch (request) {
    case TIOCMGET:
        *(int *)arg = lines[fd];
        break;
    case TIOCMSET:
        lines[fd] = *(const int *)arg;
        break;
    case TIOCMBIS:
        lines[fd] |= *(const int *)arg;
        break;
    case TIOCMBIC:
        lines[fd] &= ~*(const int *)arg;
        break;
    default:
        return result;
    }
    errno = 0;
    return 0;
}
