/*
 * Stand-in for fjybjk.dll, the Fujian insurance centre's packet library that plug-in 017 (ZnybIybIxdaFen HisClass)
 * calls through [DllImport("fjybjk.dll")] (vendor native code that cannot be had here). Built as libfjybjk.so into
 * the output folder, where Mono finds it. It holds only the entry points the plug-in calls. A packet is built with
 * begin/putPara/startResultSetName/putColData/endcurRow/endCurResultSet and sent with process(funcID); here process
 * answers it in the process itself (no server is reached; init takes no notice of the address it is given), and the answer
 * is read back with getParaByName/toResultSetName/nextRow/getColData. Every answer carries flag (true/false) and,
 * when false, cause. Files, in $FJYBJK_DIR, else the current folder:
 *   fjybjk.ini          the institution's account at the centre: usr=, pwd=, akb020=, akb021=, aka101= (login)
 *   fjcard.ini          the insured person whose card is in the reader: cardno=, aac002=, aac003=, aac004_mc=, ...
 *   fjybjk_bmlist.txt   the drug/item catalogue (F04.10.01.03), tab separated, first line the field names
 *   fjybjk_datalist.txt the code table (F04.10.09.01), tab separated: aaa100 aaa101 aaa102 aaa103
 * Outpatient visits (registration F04.07.01.01, details F04.07.01.03, settlement F04.07.01.04 and their cancels
 * F04.07.01.05/02) are kept in the process. Settlement: the fund pays 60% of what is above 300.00, cash the rest.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define NAMELEN 48
#define VALLEN 512
#define MAXCOLS 32
#define MAXPARAS 64
#define MAXSETS 8

typedef struct { char name[NAMELEN]; char value[VALLEN]; } KV;
typedef struct { int n; KV kv[MAXCOLS]; } Row;
typedef struct { char name[NAMELEN]; int nrows, cap; Row *rows; } Set;
typedef struct {
    int nin, nout; KV in[MAXPARAS], out[MAXPARAS];
    int ninsets, noutsets; Set insets[MAXSETS], outsets[MAXSETS];
    Set *building; Row cur;
    Set *reading; int row;
} Session;

typedef struct {
    char akc190[32], aaz500[64], aac002[64], aac003[64], aka130[16], bke050[64], bke297[32], aae072[32], bke298[64], date[16];
    int registered, settled;
    Set mx, zd;
    double total, fund, cash;
} Visit;

/* As many sessions (one each init) and visits as the program opens: the lists grow as needed. */
static Session **sessions;
static Visit *visits;
static int nsessions, nvisits, serial;

static Session *S(int h) { return h >= 1 && h <= nsessions ? sessions[h - 1] : NULL; }

static void copy(char *dst, const char *src, size_t size) { snprintf(dst, size, "%s", src ? src : ""); }

static void kvset(KV *kv, int *n, int max, const char *name, const char *value)
{
    for (int i = 0; i < *n; i++)
        if (strcmp(kv[i].name, name) == 0) { copy(kv[i].value, value, VALLEN); return; }
    if (*n >= max) return;
    copy(kv[*n].name, name, NAMELEN); copy(kv[*n].value, value, VALLEN); (*n)++;
}

static const char *kvget(const KV *kv, int n, const char *name)
{
    for (int i = 0; i < n; i++) if (strcmp(kv[i].name, name) == 0) return kv[i].value;
    return "";
}

static void setfree(Set *s) { free(s->rows); s->rows = NULL; s->nrows = s->cap = 0; }

static void setadd(Set *s, const Row *r)
{
    if (s->nrows == s->cap) { s->cap = s->cap ? s->cap * 2 : 16; s->rows = realloc(s->rows, s->cap * sizeof(Row)); }
    s->rows[s->nrows++] = *r;
}

static void setcopy(Set *dst, const Set *src)
{
    setfree(dst);
    copy(dst->name, src->name, NAMELEN);
    for (int i = 0; i < src->nrows; i++) setadd(dst, &src->rows[i]);
}

static Set *findset(Set *sets, int n, const char *name)
{
    for (int i = 0; i < n; i++) if (strcmp(sets[i].name, name) == 0) return &sets[i];
    return NULL;
}

static Set *newout(Session *s, const char *name)
{
    Set *o = findset(s->outsets, s->noutsets, name);
    if (!o && s->noutsets < MAXSETS) { o = &s->outsets[s->noutsets++]; memset(o, 0, sizeof *o); copy(o->name, name, NAMELEN); }
    return o;
}

static void clear(Session *s)
{
    for (int i = 0; i < s->ninsets; i++) setfree(&s->insets[i]);
    for (int i = 0; i < s->noutsets; i++) setfree(&s->outsets[i]);
    s->nin = s->nout = s->ninsets = s->noutsets = 0;
    s->building = s->reading = NULL; s->row = 0; s->cur.n = 0;
}

/* ---- files ---- */

static FILE *openfile(const char *name)
{
    char path[1024];
    const char *dir = getenv("FJYBJK_DIR");
    snprintf(path, sizeof path, "%s/%s", dir && *dir ? dir : ".", name);
    return fopen(path, "r");
}

static void chomp(char *line) { line[strcspn(line, "\r\n")] = 0; }

/* key=value lines of that file into kv; 0 when the file is absent. */
static int readini(const char *name, KV *kv, int *n, int max)
{
    char line[1024];
    FILE *f = openfile(name);
    *n = 0;
    if (!f) return 0;
    while (fgets(line, sizeof line, f))
    {
        chomp(line);
        char *eq = strchr(line, '=');
        if (!eq || line[0] == '#') continue;
        *eq = 0;
        kvset(kv, n, max, line, eq + 1);
    }
    fclose(f);
    return 1;
}

/* Splits a tab separated line into at most max fields (in place). */
static int split(char *line, char **f, int max)
{
    int n = 0;
    char *p = line;
    while (n < max) { f[n++] = p; p = strchr(p, '\t'); if (!p) break; *p++ = 0; }
    return n;
}

/* The rows of a tab separated file with a header, filtered by key=value (key NULL: all), from offset, at most rows. */
static int readtable(const char *name, Set *out, const char *key, const char *value, int offset, int rows)
{
    char head[4096], line[4096], *h[MAXCOLS], *v[MAXCOLS];
    FILE *f = openfile(name);
    int nh, index = 0, added = 0;
    if (!f) return 0;
    if (!fgets(head, sizeof head, f)) { fclose(f); return 0; }
    chomp(head);
    nh = split(head, h, MAXCOLS);
    while (fgets(line, sizeof line, f))
    {
        chomp(line);
        if (!line[0]) continue;
        int nv = split(line, v, MAXCOLS);
        Row r = { 0 };
        for (int i = 0; i < nh; i++) kvset(r.kv, &r.n, MAXCOLS, h[i], i < nv ? v[i] : "");
        if (key && strcmp(kvget(r.kv, r.n, key), value) != 0) continue;
        if (index++ < offset) continue;
        if (rows > 0 && added >= rows) break;
        setadd(out, &r);
        added++;
    }
    fclose(f);
    return added;
}

/* ---- the centre's business ---- */

static void put(Session *s, const char *name, const char *value) { kvset(s->out, &s->nout, MAXPARAS, name, value); }
static const char *in(Session *s, const char *name) { return kvget(s->in, s->nin, name); }
static int refuse(Session *s, const char *cause) { put(s, "flag", "false"); put(s, "cause", cause); return 1; }
static void money(char *buf, double v) { sprintf(buf, "%.2f", v); }

static Visit *findvisit(const char *akc190)
{
    for (int i = 0; i < nvisits; i++) if (strcmp(visits[i].akc190, akc190) == 0) return &visits[i];
    return NULL;
}

static void today(char *buf, const char *format)
{
    time_t t = time(NULL);
    strftime(buf, 32, format, localtime(&t));
}

static int login(Session *s)
{
    KV kv[MAXPARAS]; int n;
    if (!readini("fjybjk.ini", kv, &n, MAXPARAS)) return refuse(s, "医疗机构未开通联网结算");
    if (strcmp(in(s, "usr"), kvget(kv, n, "usr")) != 0 || strcmp(in(s, "pwd"), kvget(kv, n, "pwd")) != 0)
        return refuse(s, "用户名或密码错误");
    char sid[32];
    snprintf(sid, sizeof sid, "S%06d", ++serial);
    put(s, "sessionID", sid); put(s, "usernm", in(s, "usr"));
    put(s, "akb020", kvget(kv, n, "akb020")); put(s, "akb021", kvget(kv, n, "akb021")); put(s, "aka101", kvget(kv, n, "aka101"));
    return 0;
}

/* The insured person of that card number or ID number: the card in the reader. */
static int person(Session *s, KV *kv, int *n)
{
    if (!readini("fjcard.ini", kv, n, MAXPARAS)) return 0;
    const char *aaz500 = in(s, "aaz500"), *aac002 = in(s, "aac002");
    if (!*aaz500 && !*aac002) return 0;
    if (*aaz500 && strcmp(aaz500, kvget(kv, *n, "cardno")) != 0) return 0;
    if (*aac002 && strcmp(aac002, kvget(kv, *n, "aac002")) != 0) return 0;
    return 1;
}

static int queryperson(Session *s)
{
    KV kv[MAXPARAS]; int n;
    if (!person(s, kv, &n)) return refuse(s, "未查询到参保人信息");
    for (int i = 0; i < n; i++) put(s, kv[i].name, kv[i].value);
    Set *o = newout(s, "cbxzlist");
    Row r = { 0 };
    const char *cols[] = { "aab034_mc", "aae140_mc", "bkc001_mc", "bkc026_mc" };
    for (int i = 0; i < 4; i++) kvset(r.kv, &r.n, MAXCOLS, cols[i], kvget(kv, n, cols[i]));
    if (o) setadd(o, &r);
    newout(s, "dylist"); newout(s, "tmdjlist"); newout(s, "lwdjlist");
    return 0;
}

static int catalogue(Session *s)
{
    Set *o = newout(s, "bmlist");
    int count = o ? readtable("fjybjk_bmlist.txt", o, NULL, NULL, atoi(in(s, "offset")), atoi(in(s, "rows"))) : 0;
    char buf[16]; sprintf(buf, "%d", count);
    put(s, "itemcnt", buf);
    return 0;
}

static int codes(Session *s)
{
    Set *o = newout(s, "datalist");
    if (o) readtable("fjybjk_datalist.txt", o, "aaa100", in(s, "aaa100"), 0, 0);
    return 0;
}

static int registration(Session *s)
{
    KV kv[MAXPARAS]; int n;
    if (!person(s, kv, &n)) return refuse(s, "未查询到参保人信息");
    Visit *grown = realloc(visits, (nvisits + 1) * sizeof *visits);
    if (!grown) return refuse(s, "内存不足");
    visits = grown;
    Visit *v = &visits[nvisits++];
    memset(v, 0, sizeof *v);
    snprintf(v->akc190, sizeof v->akc190, "MZ%08d", ++serial);
    copy(v->aaz500, in(s, "aaz500"), sizeof v->aaz500); copy(v->aac002, in(s, "aac002"), sizeof v->aac002);
    copy(v->aac003, in(s, "aac003"), sizeof v->aac003); copy(v->aka130, in(s, "aka130"), sizeof v->aka130);
    copy(v->bke050, in(s, "bke050"), sizeof v->bke050);
    v->registered = 1;
    put(s, "akc190", v->akc190); put(s, "bke050", v->bke050); put(s, "aka130", v->aka130);
    put(s, "bkc001", kvget(kv, n, "bkc001")); put(s, "bkc026", kvget(kv, n, "bkc026")); put(s, "bke174", kvget(kv, n, "bke174"));
    put(s, "aab034", kvget(kv, n, "aab034")); put(s, "akb041", kvget(kv, n, "akb041")); put(s, "akb042", kvget(kv, n, "akb042"));
    return 0;
}

static Visit *visit(Session *s)
{
    Visit *v = findvisit(in(s, "akc190"));
    if (!v || !v->registered) { refuse(s, "没有该门诊登记"); return NULL; }
    return v;
}

static int registrationcancel(Session *s)
{
    Visit *v = visit(s);
    if (!v) return 1;
    if (v->settled) return refuse(s, "已结算，请先撤销结算");
    v->registered = 0;
    put(s, "akc190", v->akc190); put(s, "bke050", in(s, "bke050"));
    return 0;
}

static int details(Session *s)
{
    Visit *v = visit(s);
    if (!v) return 1;
    if (v->settled) return refuse(s, "已结算，不能上传明细");
    Set *mx = findset(s->insets, s->ninsets, "mxlist"), *zd = findset(s->insets, s->ninsets, "zdlist");
    if (!mx || mx->nrows == 0) return refuse(s, "没有费用明细");
    if (atoi(in(s, "itemcount")) != mx->nrows) return refuse(s, "明细条数与itemcount不符");
    setcopy(&v->mx, mx);
    if (zd) setcopy(&v->zd, zd);
    v->total = 0;
    for (int i = 0; i < mx->nrows; i++) v->total += atof(kvget(mx->rows[i].kv, mx->rows[i].n, "akc227"));
    snprintf(v->bke297, sizeof v->bke297, "CF%08d", ++serial);
    put(s, "bke297", v->bke297); put(s, "bke050", v->bke050);
    return 0;
}

static int settlement(Session *s)
{
    Visit *v = visit(s);
    char buf[32];
    if (!v) return 1;
    if (v->settled) return refuse(s, "已结算");
    Set *cf = findset(s->insets, s->ninsets, "cflist");
    if (!cf || cf->nrows == 0 || !*v->bke297 || strcmp(kvget(cf->rows[0].kv, cf->rows[0].n, "bke297"), v->bke297) != 0)
        return refuse(s, "处方号不符，请先上传明细");
    v->fund = v->total > 300 ? (double)(long long)((v->total - 300) * 0.6 * 100 + 0.5) / 100 : 0;
    v->cash = v->total - v->fund;
    v->settled = 1;
    snprintf(v->aae072, sizeof v->aae072, "JS%08d", ++serial);
    copy(v->bke298, in(s, "bke298"), sizeof v->bke298);
    today(v->date, "%Y%m%d");
    put(s, "aae072", v->aae072); put(s, "bke298", v->bke298); put(s, "aaz149", in(s, "aaz149"));
    money(buf, v->total); put(s, "akc227", buf);
    money(buf, v->fund); put(s, "bkc102", buf); put(s, "invoice_jj", buf);
    put(s, "bkc040", "0.00"); put(s, "invoice_zh", "0.00");
    money(buf, v->cash); put(s, "bkc041", buf); put(s, "invoice_xj", buf);
    put(s, "aka151", v->total > 300 ? "300.00" : "0.00");
    sprintf(buf, "%d", v->mx.nrows); put(s, "aka150", buf);
    put(s, "bkc014", v->date); put(s, "aae011", in(s, "usr"));
    Set *fp = newout(s, "fplist");
    Row r = { 0 };
    money(buf, v->total);
    kvset(r.kv, &r.n, MAXCOLS, "aka063", "01"); kvset(r.kv, &r.n, MAXCOLS, "akc227", buf);
    if (fp) setadd(fp, &r);
    return 0;
}

static int settlementcancel(Session *s)
{
    Visit *v = visit(s);
    if (!v) return 1;
    if (!v->settled || strcmp(v->aae072, in(s, "aae072")) != 0) return refuse(s, "没有该结算");
    v->settled = 0;
    put(s, "aae072", v->aae072); put(s, "bke050", in(s, "bke050"));
    return 0;
}

static int reconciliation(Session *s)
{
    const char *from = in(s, "aae030"), *to = in(s, "aae031"), *aka130 = in(s, "aka130");
    double total = 0, fund = 0, cash = 0; int count = 0; char buf[32];
    Set *o = newout(s, "dzlist");
    for (int i = 0; i < nvisits && o; i++)
    {
        Visit *v = &visits[i];
        if (!v->settled || strcmp(v->date, from) < 0 || strcmp(v->date, to) > 0) continue;
        if (*aka130 && strcmp(v->aka130, aka130) != 0) continue;
        Row r = { 0 };
        kvset(r.kv, &r.n, MAXCOLS, "aka130", v->aka130); kvset(r.kv, &r.n, MAXCOLS, "akc190", v->akc190);
        kvset(r.kv, &r.n, MAXCOLS, "aae072", v->aae072);
        money(buf, v->total); kvset(r.kv, &r.n, MAXCOLS, "akc227", buf);
        money(buf, v->fund); kvset(r.kv, &r.n, MAXCOLS, "bke355", buf);
        kvset(r.kv, &r.n, MAXCOLS, "bkc040", "0.00");
        money(buf, v->cash); kvset(r.kv, &r.n, MAXCOLS, "bkc041", buf);
        kvset(r.kv, &r.n, MAXCOLS, "bkc052", "0.00"); kvset(r.kv, &r.n, MAXCOLS, "bke356", "0.00"); kvset(r.kv, &r.n, MAXCOLS, "bke357", "0.00");
        kvset(r.kv, &r.n, MAXCOLS, "bae009", v->aac003);
        setadd(o, &r);
        total += v->total; fund += v->fund; cash += v->cash; count++;
    }
    sprintf(buf, "%d", count); put(s, "akb065", buf);
    money(buf, total); put(s, "akb067", buf);
    money(buf, fund); put(s, "akb081", buf);
    put(s, "akb066", "0.00");
    money(buf, cash); put(s, "akb068", buf);
    put(s, "aaa198", from); put(s, "aaa199", to);
    return 0;
}

static int detailquery(Session *s)
{
    Visit *v = findvisit(in(s, "akc190"));
    if (!v || strcmp(v->aae072, in(s, "aae072")) != 0) return refuse(s, "没有该结算");
    put(s, "akc190", v->akc190); put(s, "aae072", v->aae072);
    Set *mx = newout(s, "mxlist"), *zd = newout(s, "zdlist");
    for (int i = 0; mx && i < v->mx.nrows; i++)
    {
        Row r = v->mx.rows[i];
        char no[16]; sprintf(no, "%d", i + 1);
        kvset(r.kv, &r.n, MAXCOLS, "aaz213", no);
        setadd(mx, &r);
    }
    for (int i = 0; zd && i < v->zd.nrows; i++) setadd(zd, &v->zd.rows[i]);
    return 0;
}

/* ---- the entry points ---- */

int init(const char *addr, int port, const char *servletEntry)
{
    Session **grown = realloc(sessions, (nsessions + 1) * sizeof *sessions);
    if (!grown) return -1;
    sessions = grown;
    if (!(sessions[nsessions] = calloc(1, sizeof **sessions))) return -1;
    return ++nsessions;
}

int begin(int h) { Session *s = S(h); if (!s) return 0; clear(s); return 1; }

int putPara(int h, const char *name, const char *value)
{
    Session *s = S(h);
    if (!s || !name) return -1;
    kvset(s->in, &s->nin, MAXPARAS, name, value);
    return 0;
}

int startResultSetName(int h, const char *name)
{
    Session *s = S(h);
    if (!s || !name || s->ninsets >= MAXSETS) return 0;
    s->building = &s->insets[s->ninsets++];
    memset(s->building, 0, sizeof *s->building);
    copy(s->building->name, name, NAMELEN);
    s->cur.n = 0;
    return 1;
}

int putColData(int h, const char *name, const char *value)
{
    Session *s = S(h);
    if (!s || !s->building || !name) return 0;
    kvset(s->cur.kv, &s->cur.n, MAXCOLS, name, value);
    return 1;
}

int endcurRow(int h)
{
    Session *s = S(h);
    if (!s || !s->building) return 0;
    setadd(s->building, &s->cur);
    s->cur.n = 0;
    return 1;
}

int endCurResultSet(int h) { Session *s = S(h); if (!s || !s->building) return 0; s->building = NULL; return 1; }

int process(int h, const char *funcID)
{
    Session *s = S(h);
    if (!s || !funcID) return 0;
    s->nout = 0;
    int refused;
    if (strcmp(funcID, "F00.00.00.00") == 0) refused = login(s);
    else if (strcmp(funcID, "F04.10.01.02") == 0) refused = queryperson(s);
    else if (strcmp(funcID, "F04.10.01.03") == 0) refused = catalogue(s);
    else if (strcmp(funcID, "F04.10.09.01") == 0) refused = codes(s);
    else if (strcmp(funcID, "F04.07.01.01") == 0) refused = registration(s);
    else if (strcmp(funcID, "F04.07.01.02") == 0) refused = registrationcancel(s);
    else if (strcmp(funcID, "F04.07.01.03") == 0) refused = details(s);
    else if (strcmp(funcID, "F04.07.01.04") == 0) refused = settlement(s);
    else if (strcmp(funcID, "F04.07.01.05") == 0) refused = settlementcancel(s);
    else if (strcmp(funcID, "F04.07.03.01") == 0) refused = reconciliation(s);
    else if (strcmp(funcID, "F04.10.02.07") == 0) refused = detailquery(s);
    else refused = refuse(s, "不支持的功能号");
    if (!refused) put(s, "flag", "true");
    return 1;
}

static int out(char *buf, const char *value) { if (!buf) return 0; strcpy(buf, value); return 1; }

int getParaByName(int h, const char *name, char *value) { Session *s = S(h); return s && name ? out(value, kvget(s->out, s->nout, name)) : 0; }
int getErrMsg(int h, char *value) { return out(value, S(h) ? "OK" : "句柄无效"); }
int getFailReason(int h, char *value) { return out(value, S(h) ? "" : "句柄无效"); }

int toResultSetName(int h, const char *name)
{
    Session *s = S(h);
    if (!s || !name) return 0;
    s->reading = findset(s->outsets, s->noutsets, name);
    s->row = 0;
    return s->reading ? s->reading->nrows : 0;
}

int nextRow(int h) { Session *s = S(h); if (!s || !s->reading) return 0; s->row++; return s->row < s->reading->nrows; }

int getColData(int h, const char *name, char *value)
{
    Session *s = S(h);
    if (!s || !s->reading || s->row >= s->reading->nrows || !name) return out(value, "") * 0;
    Row *r = &s->reading->rows[s->row];
    return out(value, kvget(r->kv, r->n, name));
}
