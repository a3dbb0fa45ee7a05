/* Stand-in for MDP.dll, the client of the SMS provider's MDP gateway that MITARA.MDPsend calls.
   There is no gateway here: a handle from SkOpen is a session kept in this library, SkLogin takes
   any non-empty account and password, and each message SkMultiSend is asked to send is written to
   the SMS log (smslog.h), one line per number. Return codes are the gateway's: 0 success, -2 no
   number or text, 7010/7011 empty account/password, 7031 no valid number, 7035 empty content,
   7061 some numbers refused; -1 for a handle that is not open or not logged in, or a query the
   stand-in cannot answer (points left, user info, received messages). */
#include "smslog.h"

#define SESSIONS 16
static struct { int open, online; unsigned timeout; } s[SESSIONS];

static int session(int h) { return h >= 1 && h <= SESSIONS && s[h - 1].open ? h - 1 : -1; }

int SkOpen(const char *host, int port)
{
    if (!host || !*host || port <= 0 || port > 65535) return 0;
    for (int i = 0; i < SESSIONS; i++)
        if (!s[i].open) { s[i].open = 1; s[i].online = 0; s[i].timeout = 0; return i + 1; }
    return 0;
}

int SkProxyOpen(const char *host, int port, int proxy_mode, const char *proxy_host, int proxy_port, const char *proxy_user, const char *proxy_pass)
{
    return SkOpen(host, port);
}

int SkClose(int h)
{
    int i = session(h);
    if (i < 0) return -1;
    s[i].open = s[i].online = 0;
    return 0;
}

int SkLogin(int h, const char *user, const char *pass)
{
    int i = session(h);
    if (i < 0) return -1;
    if (!user || !*user) return 7010;
    if (!pass || !*pass) return 7011;
    s[i].online = 1;
    return 0;
}

int SkKeepAlive(int h)
{
    int i = session(h);
    return i >= 0 && s[i].online ? 0 : -1;
}

int SkLogout(int h)
{
    int i = session(h);
    if (i < 0 || !s[i].online) return -1;
    s[i].online = 0;
    return 0;
}

static void add(char *list, const char *number)
{
    size_t len = strlen(list);
    snprintf(list + len, 1024 - len, "%s%s", len ? "," : "", number);
}

int SkMultiSend(int h, int content_type, const char *time_, const char *ex_no, const char *mobiles, const char *msg,
                char *succ, char *fail, int *succ_size, int *fail_size)
{
    int i = session(h), sent = 0, refused = 0;
    char numbers[4096], *tok, *save;
    FILE *log;
    succ[0] = fail[0] = 0;
    *succ_size = *fail_size = 0;
    if (i < 0 || !s[i].online) return -1;
    if (!mobiles || !*mobiles || !msg || !*msg) return -2;
    if (!(log = smslog_open())) return -1;
    snprintf(numbers, sizeof numbers, "%s", mobiles);
    for (tok = strtok_r(numbers, ",; ", &save); tok; tok = strtok_r(NULL, ",; ", &save)) {
        if (smslog_valid_number(tok) && smslog_write(log, "MDP.dll", tok, msg)) { add(succ, tok); sent++; }
        else { add(fail, tok); refused++; }
    }
    fclose(log);
    *succ_size = (int)strlen(succ);
    *fail_size = (int)strlen(fail);
    return !refused ? 0 : sent ? 7061 : 7031;
}

int SkReceive(int h, const char *msg_id, char *msg, int *size)
{
    *size = 0;
    return -1;
}

int SkModifyPwd(int h, const char *new_pwd)
{
    int i = session(h);
    if (i < 0 || !s[i].online) return -1;
    return new_pwd && *new_pwd ? 0 : 7011;
}

int SkCheckContent(int h, const char *msg)
{
    return msg && *msg ? 0 : 7035;
}

int SkQueryAccu(int h, int *points)
{
    *points = 0;
    return -1;
}

int SkSwapUserInfo(int h, char *info, int *size)
{
    *size = 0;
    return -1;
}

int SkQueryServerState(int h, int *state)
{
    int i = session(h);
    *state = i >= 0 && s[i].online;
    return i >= 0 ? 0 : -1;
}

int SkSetTimeout(int h, unsigned timeout)
{
    int i = session(h);
    if (i < 0) return -1;
    s[i].timeout = timeout;
    return 0;
}
