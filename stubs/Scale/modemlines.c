/*
 * Stand-in for a real serial port's modem lines and line settings, so that
 * Mono 6.8's System.IO.Ports.SerialPort can open a pseudo-terminal (the
 * socat pair made by scale.sh) as if it were the scale's COM1.
 *
 * Loaded with LD_PRELOAD. Only on file descriptors that are ptys:
 *  - ioctl TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC (DTR/RTS...): a pty has no
 *    modem lines and says ENOTTY; here they succeed, TIOCMGET reporting
 *    DTR|RTS|CTS|DSR|CD.
 *  - tcsetattr: a pty ignores CS7/PARENB and glibc then fails with EINVAL;
 *    here that counts as success (the rest of the settings were applied).
 * Everything else goes to the real functions unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>

static int is_pty(int fd)
{
    struct stat st;
    /* Unix98 pty slaves are char devices with majors 136..143 (/dev/pts/N). */
    return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) &&
           major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r, saved;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    r = real_ioctl(fd, request, arg);
    if (r != -1)
        return r;
    saved = errno;
    if ((saved == ENOTTY || saved == EINVAL) && is_pty(fd)) {
        switch (request) {
        case TIOCMGET:
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
            return 0;
        case TIOCMSET:
        case TIOCMBIS:
        case TIOCMBIC:
            return 0;
        }
    }
    errno = saved;
    return -1;
}

int tcsetattr(int fd, int optional_actions, const struct termios *t)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    int r, saved;

    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");

    r = real_tcsetattr(fd, optional_actions, t);
    saved = errno;
    if (r == -1 && saved == EINVAL && is_pty(fd))
        return 0;
    errno = saved;
    return r;
}
