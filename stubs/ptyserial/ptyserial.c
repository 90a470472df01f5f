/* Stand-in for the serial hardware's modem lines, so Mono's SerialPort can open a pty.
 * An LD_PRELOAD library: Mono's serial code reads and sets the modem lines (TIOCMGET, TIOCMSET,
 * TIOCMBIS, TIOCMBIC), which a pty refuses with ENOTTY; on a pty this answers them as a port
 * would, with DSR, CTS and CD set.
 * Build: gcc -shared -fPIC -o ptyserial.so ptyserial.c -ldl
 * Use:   LD_PRELOAD=$PWD/stubs/ptyserial/ptyserial.so mono QuasaVio.exe */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>
#include <unistd.h>

/* The lines the program drives (DTR, RTS); the unit's side (DSR, CTS, CD) always reads as set. */
static int lines = TIOCM_DTR | TIOCM_RTS;

/* A pty slave (majors 136-143), a BSD pty (2, 3) or the pty master multiplexer (5, 2). */
static int is_pty(int fd)
{
    struct stat st;
    if (!isatty(fd) || fstat(fd, &st) != 0)
        return 0;
    unsigned int ma = major(st.st_rdev);
    return (ma >= 136 && ma <= 143) || ma == 2 || ma == 3 || (ma == 5 && minor(st.st_rdev) == 2);
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    int result = real_ioctl(fd, request, arg);
    if (result == 0 || (errno != ENOTTY && errno != EINVAL))
        return result;
    if (request != TIOCMGET && request != TIOCMSET && request != TIOCMBIS && request != TIOCMBIC)
        return result;
    if (!is_pty(fd))
        return result;

    int *bits = (int *)arg;
    switch (request)
    {
    case TIOCMGET:
        *bits = lines | TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
        break;
    case TIOCMSET:
        lines = *bits & (TIOCM_DTR | TIOCM_RTS);
        break;
    case TIOCMBIS:
        lines |= *bits & (TIOCM_DTR | TIOCM_RTS);
        break;
    case TIOCMBIC:
        lines &= ~*bits;
        break;
    }
    errno = 0;
    return 0;
}
