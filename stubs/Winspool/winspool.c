/* Stand-in for the Windows print spooler's SetDefaultPrinter (winspool.drv), which ViewX calls before printing:
   makes the named CUPS queue the user's default printer (lpoptions -d). Returns nonzero on success. */
#include <fcntl.h>
#include <sys/wait.h>
#include <unistd.h>

int SetDefaultPrinter(const char *name)
{
    int status;
    pid_t pid = fork();
    if (pid == 0)
    {
        /* lpoptions lists the queue's options on standard output: keep them out of the program's. */
        dup2(open("/dev/null", O_WRONLY), 1);
        execlp("lpoptions", "lpoptions", "-d", name, (char *)0);
        _exit(127);
    }
    if (pid < 0 || waitpid(pid, &status, 0) < 0)
    {
        return 0;
    }
    return WIFEXITED(status) && WEXITSTATUS(status) == 0;
}
