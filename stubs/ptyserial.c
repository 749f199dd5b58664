/*
 * Stand-in for the serial cable: part of the virtual cable made by with-radio.sh.
 *
 * Loaded with LD_PRELOAD. A pseudo terminal has no modem lines, so the kernel refuses
 * TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC on it with ENOTTY, and Mono's SerialPort.Open()
 * fails. When one of these four requests fails that way on a terminal, this library keeps
 * the modem bits itself and reports success; every other ioctl goes to libc unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

static int modem_bits = TIOCM_DTR | TIOCM_RTS;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int ret;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    ret = real_ioctl(fd, request, arg);
    if (ret == -1 && errno == ENOTTY && isatty(fd)) {
        switch (request) {
        case TIOCMGET: *(int *)arg = modem_bits; return 0;
        case TIOCMSET: modem_bits = *(int *)arg; return 0;
        case TIOCMBIS: modem_bits |= *(int *)arg; return 0;
        case TIOCMBIC: modem_bits &= ~*(int *)arg; return 0;
        }
        errno = ENOTTY;
    }
    return ret;
}
