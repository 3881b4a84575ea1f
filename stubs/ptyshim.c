/*
 * Stand-in for a real serial driver's modem-line ioctls. Mono's SerialPort sets DTR when it opens a
 * port, and a pseudo-terminal refuses the modem-line ioctls with ENOTTY, so the device stand-in's pty
 * could not be opened. Loaded with LD_PRELOAD, this answers those calls with success (and no lines
 * set for TIOCMGET) when the real ioctl fails with ENOTTY; every other call passes through.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return result;
}
