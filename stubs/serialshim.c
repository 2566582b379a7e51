/* serialshim.c - LD_PRELOAD shim for mono, used with the stand-in camera (stubs/standin-camera).
 * Mono 6.8's SerialPort.Open sets DTR/RTS with TIOCMGET/TIOCMSET (and may use TIOCMBIS/TIOCMBIC);
 * a pseudo-terminal refuses these modem-line ioctls with ENOTTY, so Open would fail on the pty the
 * stand-in links as COMn. This wraps ioctl: when the real call fails with ENOTTY for one of those
 * four requests it returns 0 instead (with *arg = 0 for TIOCMGET). Everything else is untouched.
 * Build: gcc -shared -fPIC -o stubs/serialshim.so stubs/serialshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, req);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real) real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int saved = errno;
    int r = real(fd, req, arg);
    if (r == -1 && errno == ENOTTY &&
        (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC)) {
        if (req == TIOCMGET && arg) *(int *)arg = 0;
        errno = saved;
        return 0;
    }
    return r;
}
