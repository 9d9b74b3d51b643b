/* Stand-in for the modem lines of a real serial port, for tests over a pseudo-terminal pair (socat).
 * A pty has no DTR/RTS/CTS/DSR lines and refuses their ioctls with ENOTTY, which makes Mono's
 * SerialPort fail on open (it sets DTR and RTS there). Loaded with LD_PRELOAD, this library keeps
 * the line states in memory for such descriptors and passes every other ioctl on unchanged.
 * Build: gcc -shared -fPIC -o modemlines.so modemlines.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int rc = real_ioctl(fd, request, arg);
    if (rc == -1 && (errno == ENOTTY || errno == EINVAL) && arg != 0)
    {
        int *v = (int *)arg;
        switch (request)
        {
        case TIOCMGET: *v = lines; return 0;
        case TIOCMSET: lines = *v; return 0;
        case TIOCMBIS: lines |= *v; return 0;
        case TIOCMBIC: lines &= ~*v; return 0;
        }
    }
    return rc;
}
