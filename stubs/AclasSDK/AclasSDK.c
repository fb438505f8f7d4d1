/*
 * Stand-in for AclasSDK.dll, the native SDK of ACLAS scales (the scale maker's library, not to be
 * had here). It talks to no scale: it keeps each device's link settings and callbacks, and
 * _Download reads the file it is given and reports its progress and its end, or an error code,
 * through those callbacks; _GetStatusInfo tells how the last transfer ended. Only the functions
 * that the example and the tests call are here.
 * Built with gcc as libAclasSDK.so beside the assemblies, where Mono finds it for "AclasSDK.dll".
 */
#include <stdio.h>
#include <string.h>

typedef void (*bkOnprogress)(unsigned int handle, int index, int total);
typedef void (*bkOnerror)(unsigned int handle, int errorcode);
typedef void (*bkOncomplete)(unsigned int handle);

#define MAXDEVICE 64
#define ERR_DATA 19 /* ErrDefines: 错误数据 */

typedef struct {
    char machineid[64];
    char host[64];
    char commname[64];
    int baudrate;
    int mode;
    int configured;
    char status[64];
    bkOnprogress onprogress;
    bkOnerror onerror;
    bkOncomplete oncomplete;
} device;

static device devices[MAXDEVICE];
static unsigned int count = 0;

/* The handle of a machine id: its place in the table, from 1; 0 when the table is full. */
unsigned int _AddDevice(const char *machineid)
{
    unsigned int i;
    for (i = 0; i < count; i++)
        if (strcmp(devices[i].machineid, machineid) == 0) return i + 1;
    if (count == MAXDEVICE) return 0;
    snprintf(devices[count].machineid, sizeof devices[count].machineid, "%s", machineid);
    return ++count;
}

void _Config(unsigned int handle, const char *host, const char *commname, const char *machineid,
             int baudrate, int mode, bkOnprogress bko, bkOnerror bkerror, bkOncomplete bkcomplete)
{
    device *d;
    if (handle == 0 || handle > count) return;
    d = &devices[handle - 1];
    snprintf(d->host, sizeof d->host, "%s", host ? host : "");
    snprintf(d->commname, sizeof d->commname, "%s", commname ? commname : "");
    snprintf(d->machineid, sizeof d->machineid, "%s", machineid ? machineid : "");
    d->baudrate = baudrate;
    d->mode = mode;
    d->onprogress = bko;
    d->onerror = bkerror;
    d->oncomplete = bkcomplete;
    d->configured = 1;
}

/* Sends a file: progress as bytes sent of the file's size, then completion; false on an error. */
int _Download(unsigned int handle, int cmd, const char *filename)
{
    device *d;
    FILE *f;
    char buf[1024];
    size_t n;
    long total, sent = 0;
    int failed;
    (void)cmd;
    if (handle == 0 || handle > count || !devices[handle - 1].configured) return 0;
    d = &devices[handle - 1];
    f = filename ? fopen(filename, "rb") : NULL;
    if (f != NULL) {
        fseek(f, 0, SEEK_END);
        total = ftell(f);
        fseek(f, 0, SEEK_SET);
        while ((n = fread(buf, 1, sizeof buf, f)) > 0) {
            sent += (long)n;
            if (d->onprogress) d->onprogress(handle, (int)sent, (int)total);
        }
        failed = ferror(f);
        fclose(f);
    }
    if (f == NULL || failed) {
        snprintf(d->status, sizeof d->status, "error %d", ERR_DATA);
        if (d->onerror) d->onerror(handle, ERR_DATA);
        return 0;
    }
    snprintf(d->status, sizeof d->status, "sent %ld of %ld bytes", sent, total);
    if (d->oncomplete) d->oncomplete(handle);
    return 1;
}

/* The status text of a device: how its last transfer ended; the buffer stays the library's. */
const char *_GetStatusInfo(unsigned int handle)
{
    if (handle == 0 || handle > count) return "";
    return devices[handle - 1].status;
}
