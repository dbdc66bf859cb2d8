/* Part of the GSM modem stand-in. Mono's SerialPort asks a serial port for its modem lines
 * (TIOCMGET) and, for a baud rate that is not a standard one, for its serial settings
 * (TIOCGSERIAL/TIOCSSERIAL). A pseudo-terminal answers ENOTTY; this LD_PRELOAD library lets
 * those requests succeed on it, so that Mono can open the stand-in's pty as a port. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <linux/serial.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && (errno == ENOTTY || errno == EINVAL)) {
        if (request == TIOCMGET) {
            *(int *)arg = TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
            return 0;
        }
        if (request == TIOCGSERIAL) {
            memset(arg, 0, sizeof(struct serial_struct));
            ((struct serial_struct *)arg)->baud_base = 115200;
            return 0;
        }
        if (request == TIOCSSERIAL || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
            return 0;
    }
    return rc;
}
