/* Stand-in for the modem lines of a real serial port, for tests over a pseudo-terminal (socat).
 * A pty has no DTR/RTS/CTS/DSR lines and refuses their ioctls with ENOTTY, which makes Mono's
 * SerialPort fail on open (it sets DTR and RTS there). Loaded with LD_PRELOAD, this library keeps
 * the line states in memory for such descriptors and passes every other ioctl on unchanged.
 * Mono's SerialPort.ReadExisting also waits in poll() for data when none is there (Windows
 * returns at once); for a pty, an endless wait is turned into "readable", so a read of nothing
 * returns and a real read still waits in read().
 * Build: gcc -shared -fPIC -o modemlines.so modemlines.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <poll.h>
#include <sys/ioctl.h>
#include <unistd.h>

static int lines = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
static int (*real_ioctl)(int, unsigned long, ...);

int ioctl(int fd, unsigned long request, ...)
{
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

int poll(struct pollfd *fds, nfds_t nfds, int timeout)
{
    static int (*real_poll)(struct pollfd *, nfds_t, int);
    if (!real_poll)
        real_poll = (int (*)(struct pollfd *, nfds_t, int))dlsym(RTLD_NEXT, "poll");
    int m;
    if (timeout < 0 && nfds == 1 && (fds[0].events & POLLIN) && isatty(fds[0].fd) && ioctl(fds[0].fd, TIOCMGET, &m) == 0
        && real_poll(fds, 1, 0) == 0)
    {
        fds[0].revents = POLLIN;
        return 1;
    }
    return real_poll(fds, nfds, timeout);
}
