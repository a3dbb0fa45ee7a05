/* Shared by the SMS stand-ins sms.c and MDP.c: the log of the messages they are asked to send.
   The log is the file named by $QUADADOR_SMS_LOG, or sms.log beside the library. Each message is
   one line: local time, the library, the number, the text (tab, newline and backslash escaped). */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

static FILE *smslog_open(void)
{
    char path[4096];
    const char *env = getenv("QUADADOR_SMS_LOG");
    if (env && *env) {
        snprintf(path, sizeof path, "%s", env);
    } else {
        Dl_info info;
        const char *slash;
        if (!dladdr((void *)smslog_open, &info) || !info.dli_fname || !(slash = strrchr(info.dli_fname, '/')))
            return NULL;
        snprintf(path, sizeof path, "%.*s/sms.log", (int)(slash - info.dli_fname), info.dli_fname);
    }
    return fopen(path, "a");
}

static int smslog_write(FILE *log, const char *lib, const char *number, const char *text)
{
    char stamp[32];
    time_t now = time(NULL);
    strftime(stamp, sizeof stamp, "%Y-%m-%d %H:%M:%S", localtime(&now));
    fprintf(log, "%s\t%s\t%s\t", stamp, lib, number);
    for (const char *p = text; *p; p++) {
        switch (*p) {
        case '\t': fputs("\\t", log); break;
        case '\n': fputs("\\n", log); break;
        case '\r': fputs("\\r", log); break;
        case '\\': fputs("\\\\", log); break;
        default: fputc(*p, log);
        }
    }
    fputc('\n', log);
    return fflush(log) == 0;
}

/* A phone number: digits, optionally after a '+'. */
static int smslog_valid_number(const char *number)
{
    const char *p = number;
    if (*p == '+') p++;
    if (!*p) return 0;
    for (; *p; p++)
        if (*p < '0' || *p > '9') return 0;
    return 1;
}
