/* Stand-in for Kernel32's named mutexes on Mono (OpenMutex, CreateMutex as OneInstance declares
 * them). A mutex is a lock on a file in the temp folder: CreateMutex holds it until the process
 * ends, and OpenMutex sees it while another open file holds it. */
#include <fcntl.h>
#include <stdint.h>
#include <stdio.h>
#include <sys/file.h>
#include <unistd.h>

static int open_mutex_file(const char *name)
{
    char path[4096];
    snprintf(path, sizeof path, "/tmp/Kernel32-mutex-%s", name);
    return open(path, O_RDWR | O_CREAT, 0666);
}

intptr_t OpenMutex(uint32_t desiredAccess, int inheritHandle, const char *name)
{
    int fd = open_mutex_file(name);
    if (fd < 0)
        return 0;
    if (flock(fd, LOCK_SH | LOCK_NB) == 0) {
        /* nobody holds it: no such mutex */
        close(fd);
        return 0;
    }
    return fd;
}

intptr_t CreateMutex(void *mutexAttributes, int initialOwner, const char *name)
{
    int fd = open_mutex_file(name);
    if (fd < 0)
        return 0;
    if (flock(fd, LOCK_EX | LOCK_NB) != 0) {
        close(fd);
        return 0;
    }
    return fd;
}
