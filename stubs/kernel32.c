/* Stand-in for Windows' kernel32 and psapi, with only the calls Aliviar makes.
   It takes no page from any process: a trim only checks the handle's rights. */
#include <signal.h>
#include <stdlib.h>

typedef struct { int pid, access; } handle;

void *OpenProcess(int access, int inherit, int pid) {
    handle *h;
    if (kill(pid, 0) != 0 || !(h = malloc(sizeof *h))) return NULL;
    h->pid = pid;
    h->access = access;
    return h;
}

int CloseHandle(void *h) {
    free(h);
    return 1;
}

/* Needs PROCESS_SET_QUOTA (0x0100) and a query right (0x1000 or 0x0400). */
int EmptyWorkingSet(void *p) {
    handle *h = p;
    return (h->access & 0x0100) && (h->access & 0x1400) && kill(h->pid, 0) == 0;
}
