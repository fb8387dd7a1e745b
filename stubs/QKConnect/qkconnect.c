/* Stand-in for the QuantKey client library (C:\QuantKey\Bin\QKConnect.dll and
   QKConnectx64.dll) and for the QuantKey data server behind it. The signals are
   served from a plain text feed file: $QK_FEED_FILE, else qkfeed.txt in the
   working folder. One line is one signal (id = line number from 1):
       YYYY-MM-DD HH:MM:SS[.fff...] <TAB> field0 <TAB> field1 ...
   local time as written; fields are kept byte for byte (UTF-8, spaces kept).
   The file is stat()ed on each call and read again when it changed; only
   complete lines (ending in \n) are served, a last line still being written is
   held back until its newline arrives.
   It also stands in for user32.dll: the desktop is a plain host here, windows
   are never minimized and showing/raising one always succeeds. */
#define _POSIX_C_SOURCE 200809L
#include <errno.h>
#include <float.h>
#include <limits.h>
#include <locale.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

typedef struct { long long secs; int nano, valid; char *rest; } Sig; /* secs since 1899-12-30; rest = fields, NULL if none */

static pthread_mutex_t mu = PTHREAD_MUTEX_INITIALIZER;
static int nchan, present, nsig;
static unsigned char *synced; /* per channel id: has read the feed */
static struct stat seen;
static char *text;
static Sig *sigs;
static locale_t cloc;
static __thread char *tbuf;
static __thread size_t tcap;

static int num(const char **p, int n)
{
    int v = 0;
    for (; n > 0; n--, (*p)++) {
        if (**p < '0' || **p > '9') return -1;
        v = v * 10 + (**p - '0');
    }
    return v;
}

static int parse_time(const char *p, Sig *g)
{
    static const int mdays[] = { 31, 29, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
    int y, mo, d, h, mi, s, ns = 0, k = 0;
    long long yy, era, yoe, doy, days;
    y = num(&p, 4);  if (*p++ != '-') return 0;
    mo = num(&p, 2); if (*p++ != '-') return 0;
    d = num(&p, 2);  if (*p++ != ' ') return 0;
    h = num(&p, 2);  if (*p++ != ':') return 0;
    mi = num(&p, 2); if (*p++ != ':') return 0;
    s = num(&p, 2);
    if (*p == '.') {
        if (*++p < '0' || *p > '9') return 0;
        for (; *p >= '0' && *p <= '9'; p++, k++)
            if (k < 9) ns = ns * 10 + (*p - '0');
        for (; k < 9; k++) ns *= 10;
    }
    if ((*p && *p != '\t') || y < 1900 || mo < 1 || mo > 12 || d < 1 || d > mdays[mo - 1]
        || (mo == 2 && d == 29 && (y % 4 || (y % 100 == 0 && y % 400)))
        || h < 0 || h > 23 || mi < 0 || mi > 59 || s < 0 || s > 59) return 0;
    yy = y - (mo <= 2); /* days from the civil date, proleptic Gregorian */
    era = yy / 400;
    yoe = yy - era * 400;
    doy = (153 * (mo + (mo > 2 ? -3 : 9)) + 2) / 5 + d - 1;
    days = era * 146097 + yoe * 365 + yoe / 4 - yoe / 100 + doy - 719468 + 25569; /* 1970 -> 1899-12-30 */
    g->secs = days * 86400 + h * 3600 + mi * 60 + s;
    g->nano = ns;
    return 1;
}

/* Caller holds mu. Makes present/sigs reflect the feed file as it is now. */
static void refresh(void)
{
    const char *path = getenv("QK_FEED_FILE");
    struct stat st;
    FILE *f;
    char *nb, *p, *nl;
    Sig *ns;
    size_t len = 0, cap, got;
    int n = 0, i = 0, ok;
    if (!path || !*path) path = "qkfeed.txt";
    ok = stat(path, &st) == 0 && S_ISREG(st.st_mode);
    if (ok && present && st.st_dev == seen.st_dev && st.st_ino == seen.st_ino && st.st_size == seen.st_size
        && st.st_mtim.tv_sec == seen.st_mtim.tv_sec && st.st_mtim.tv_nsec == seen.st_mtim.tv_nsec)
        return; /* unchanged */
    if (!ok || !(f = fopen(path, "rb"))) {
        free(text); free(sigs); text = NULL; sigs = NULL; nsig = 0; present = 0;
        return;
    }
    fstat(fileno(f), &st);
    cap = (size_t)st.st_size + 4096;
    if (!(nb = malloc(cap))) { fclose(f); return; }
    while ((got = fread(nb + len, 1, cap - len - 1, f)) > 0) {
        len += got;
        if (len + 1 == cap) {
            if (!(p = realloc(nb, cap *= 2))) { free(nb); fclose(f); return; }
            nb = p;
        }
    }
    fclose(f);
    nb[len] = '\0';
    for (p = nb; (nl = memchr(p, '\n', len - (size_t)(p - nb))) != NULL; p = nl + 1) n++;
    if (!(ns = calloc((size_t)n + 1, sizeof *ns))) { free(nb); return; }
    for (p = nb; i < n; p = nl + 1, i++) {
        nl = memchr(p, '\n', len - (size_t)(p - nb));
        *nl = '\0';
        if (nl > p && nl[-1] == '\r') nl[-1] = '\0';
        ns[i].valid = parse_time(p, &ns[i]);
        if ((ns[i].rest = strchr(p, '\t')) != NULL) ns[i].rest++;
    }
    free(text); free(sigs);
    text = nb; sigs = ns; nsig = n; seen = st; present = 1;
}

/* Caller holds mu. The signal, or NULL when the channel or the signal is unknown. */
static Sig *signal_of(int id, int sig)
{
    if (id < 1 || id > nchan) return NULL;
    refresh();
    return sig >= 1 && sig <= nsig ? &sigs[sig - 1] : NULL;
}

static int put(const char *s, size_t n)
{
    if (n + 1 > tcap) {
        char *b = realloc(tbuf, n + 256);
        if (!b) return 0;
        tbuf = b; tcap = n + 256;
    }
    memcpy(tbuf, s, n);
    tbuf[n] = '\0';
    return 1;
}

/* Copies data field idx of the signal into this thread's buffer; 1 if it exists. */
static int field(int id, int sig, int idx)
{
    int found = 0;
    const char *p, *e;
    Sig *g;
    pthread_mutex_lock(&mu);
    if (!cloc) cloc = newlocale(LC_ALL_MASK, "C", (locale_t)0);
    g = signal_of(id, sig);
    p = g && idx >= 0 ? g->rest : NULL;
    for (; p && idx > 0; idx--)
        if ((p = strchr(p, '\t')) != NULL) p++;
    if (p) {
        e = strchr(p, '\t');
        found = put(p, e ? (size_t)(e - p) : strlen(p));
    }
    pthread_mutex_unlock(&mu);
    return found;
}

int xQKGetConnectionState(void)
{
    int r;
    pthread_mutex_lock(&mu);
    refresh();
    r = present ? 2 : 0; /* Connected : NotRunning */
    pthread_mutex_unlock(&mu);
    return r;
}

int xQKCreate(const char *name, int tag, int logs, int zoneType, const char *zoneName, int zoneMinutes, int live)
{
    int r;
    (void)name; (void)tag; (void)logs; (void)zoneType; (void)zoneName; (void)zoneMinutes; (void)live;
    pthread_mutex_lock(&mu);
    unsigned char *ns = realloc(synced, (size_t)nchan + 2);
    if (ns) {
        synced = ns;
        r = ++nchan;
        synced[r] = 0;
    } else
        r = 0;
    pthread_mutex_unlock(&mu);
    return r;
}

int xQKGetChannelState(int id, int tag)
{
    int r = 0; /* NotAvailable: no such channel */
    (void)tag;
    pthread_mutex_lock(&mu);
    if (id >= 1 && id <= nchan) {
        refresh();
        /* Pending without a feed; the first look at the feed reads it (Synchronizing), then Ready */
        r = !present ? 1 : synced[id] ? 4 : 2;
        if (present)
            synced[id] = 1;
    }
    pthread_mutex_unlock(&mu);
    return r;
}

int xQKFindSignalAsOfTimeOASpec(int id, int tag, int from, int dir, double oa, int nano)
{
    int r = 0, i;
    long long ms, s, ns;
    double t;
    (void)tag;
    pthread_mutex_lock(&mu);
    if (id >= 1 && id <= nchan) {
        refresh();
        if (dir == 1) {
            if (from < 0) from = 0;
            r = from < nsig ? from + 1 : 0;
        } else if (dir == -1) {
            if (oa > 3e6) oa = 3e6;
            if (oa < -3e6) oa = -3e6;
            t = oa * 86400000.0;
            ms = (long long)(t < 0 ? t - 0.5 : t + 0.5); /* OA dates carry milliseconds */
            s = ms / 1000;
            ns = (ms % 1000) * 1000000 + nano;
            while (ns < 0) { ns += 1000000000; s--; }
            s += ns / 1000000000;
            ns %= 1000000000;
            for (i = nsig; i > 0 && !r; i--)
                if (sigs[i - 1].valid && (sigs[i - 1].secs < s || (sigs[i - 1].secs == s && sigs[i - 1].nano <= ns)))
                    r = i;
        }
    }
    pthread_mutex_unlock(&mu);
    return r;
}

double xQKGetSignalTimeOASpec(int id, int tag, int sig)
{
    double r = 0;
    Sig *g;
    (void)tag;
    pthread_mutex_lock(&mu);
    if ((g = signal_of(id, sig)) != NULL && g->valid) r = g->secs / 86400.0;
    pthread_mutex_unlock(&mu);
    return r;
}

int xQKGetSignalTimeNano(int id, int tag, int sig)
{
    int r = 0;
    Sig *g;
    (void)tag;
    pthread_mutex_lock(&mu);
    if ((g = signal_of(id, sig)) != NULL && g->valid) r = g->nano;
    pthread_mutex_unlock(&mu);
    return r;
}

const char *xQKGetSignalDataAsString(int id, int tag, int sig, int idx, const char *def)
{
    (void)tag;
    if (field(id, sig, idx)) return tbuf;
    return def && put(def, strlen(def)) ? tbuf : NULL;
}

double xQKGetSignalDataAsDouble(int id, int tag, int sig, int idx, double def)
{
    char *e;
    double v;
    locale_t old;
    (void)tag;
    if (!field(id, sig, idx)) return def;
    old = uselocale(cloc);
    errno = 0;
    v = strtod(tbuf, &e);
    uselocale(old);
    while (*e == ' ') e++;
    return e == tbuf || *e || errno == ERANGE || v != v || v > DBL_MAX || v < -DBL_MAX ? def : v;
}

int xQKGetSignalDataAsInt(int id, int tag, int sig, int idx, int def)
{
    char *e;
    long v;
    (void)tag;
    if (!field(id, sig, idx)) return def;
    errno = 0;
    v = strtol(tbuf, &e, 10);
    while (*e == ' ') e++;
    return e == tbuf || *e || errno == ERANGE || v < INT_MIN || v > INT_MAX ? def : (int)v;
}

int IsIconic(void *hwnd) { (void)hwnd; return 0; }
int ShowWindowAsync(void *hwnd, int cmd) { (void)hwnd; (void)cmd; return 1; }
int SetForegroundWindow(void *hwnd) { (void)hwnd; return 1; }
