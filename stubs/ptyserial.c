/*
 * Stand-in for a serial port's modem lines, loaded with LD_PRELOAD so that Mono's SerialPort can
 * open a pseudo-terminal. Mono asks the port for its modem lines (TIOCMGET, TIOCMSET, TIOCMBIS,
 * TIOCMBIC), which a pseudo-terminal doesn't have; when the real call fails with ENOTTY, this
 * answers those four requests as "all lines low". Every other call goes through unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, void *);
	va_list args;
	void *arg;
	int result;

	va_start(args, request);
	arg = va_arg(args, void *);
	va_end(args);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
	result = real_ioctl(fd, request, arg);
	if (result == -1 && errno == ENOTTY) {
		switch (request) {
		case TIOCMGET:
			*(int *)arg = 0;
			return 0;
		case TIOCMSET:
		case TIOCMBIS:
		case TIOCMBIC:
			return 0;
		}
	}
	return result;
}
