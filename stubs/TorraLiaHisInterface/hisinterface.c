/*
 * Stand-in for hisinterface.dll, the insurance centre library that plug-in ZnybIybTorraLia calls (vendor
 * native code that cannot be had here). Built as libhisinterface.so into the output folder, where Mono
 * finds it for [DllImport("hisinterface.dll")]. It is no insurer: the request is the XML document
 * <HOSDATA><REQUESTDATA>MSGNO, BATNO, AKB020, ... <INPUT/><KC21XML/><KC22XML><KC22ROW/>...</KC22XML>
 * </REQUESTDATA></HOSDATA>; the reply <HOSDATA><RESPONSEDATA><REFMSGID/><ERRORMSG/><OUTPUT/></RESPONSEDATA>
 * </HOSDATA> is computed from it and from the stays it keeps in memory (by hospital number AKC190):
 *   1501 batch number   1503 person check   1800 centre time   1401 person by ID number (AAC001)
 *   1101/1102 admission/amend   1201 cancel admission   1103 fee rows (KC22ROW, amount AKC227)
 *   1106 delete fees   1104 trial / 1105 final settlement (fund share 70%)   1203 cancel settlement
 * Returns 1 on success, -1 with ERRORMSG otherwise.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define MAXV 64
struct stay { char zyh[64], visit[32], setl[32]; int nfee; double total; };
static struct stay stays[MAXV];
static int nstay, serial;

/* Text of the first <name>...</name> at or after s, into out; returns a pointer past it, or 0. */
static const char *tag(const char *s, const char *name, char *out, size_t size)
{
    char open[64], close[64];
    snprintf(open, sizeof open, "<%s>", name);
    snprintf(close, sizeof close, "</%s>", name);
    out[0] = 0;
    const char *a = strstr(s, open);
    if (!a) return 0;
    a += strlen(open);
    const char *b = strstr(a, close);
    if (!b) return 0;
    size_t n = (size_t)(b - a);
    if (n >= size) n = size - 1;
    memcpy(out, a, n);
    out[n] = 0;
    return b + strlen(close);
}

static struct stay *find(const char *zyh)
{
    for (int i = 0; i < nstay; i++) if (!strcmp(stays[i].zyh, zyh)) return &stays[i];
    return 0;
}

static int answer(char *out, const char *refmsgid, const char *error, const char *output)
{
    sprintf(out, "<?xml version=\"1.0\" encoding=\"UTF-8\"?><HOSDATA><RESPONSEDATA><REFMSGID>%s</REFMSGID>"
            "<ERRORMSG>%s</ERRORMSG><OUTPUT>%s</OUTPUT></RESPONSEDATA></HOSDATA>", refmsgid, error, output);
    return error[0] ? -1 : 1;
}

static int fail(char *out, const char *error) { return answer(out, "", error, ""); }

static const char *next_id(const char *prefix, char *buf)
{
    sprintf(buf, "%s%08d", prefix, ++serial);
    return buf;
}

int hisinterface(const char *input, char *output)
{
    char msgno[16], batno[64], akb020[64], zyh[64], v[256], id[32], out[4096];
    const char *req = strstr(input ? input : "", "<HOSDATA>");
    if (!req || !strstr(req, "<REQUESTDATA>")) return fail(output, "报文根节点应为HOSDATA/REQUESTDATA");
    tag(req, "MSGNO", msgno, sizeof msgno);
    tag(req, "BATNO", batno, sizeof batno);
    tag(req, "AKB020", akb020, sizeof akb020);
    if (!akb020[0]) return fail(output, "医疗机构编码AKB020不能为空");
    if (!strcmp(msgno, "1501"))
    {
        sprintf(out, "<BATNO>%s</BATNO>", next_id("B", id));
        return answer(output, id, "", out);
    }
    if (!strcmp(msgno, "1800") || !strcmp(msgno, "1503"))
    {
        time_t t = time(0);
        strftime(v, sizeof v, "%Y-%m-%d %H:%M:%S", localtime(&t));
        sprintf(out, "<AAE036>%s</AAE036>", v);
        return answer(output, next_id("M", id), "", out);
    }
    if (!batno[0]) return fail(output, "批次号BATNO不能为空");
    if (!strcmp(msgno, "1401"))
    {
        char no[64];
        /* the last AAC001 of REQUESTDATA is the one the query sets */
        const char *p = req, *q;
        no[0] = 0;
        while ((q = tag(p, "AAC001", v, sizeof v))) { strcpy(no, v); p = q; }
        if (strlen(no) != 18) return fail(output, "身份证号码无效");
        int odd = (no[16] - '0') % 2;
        sprintf(out, "<AAC001>%s</AAC001><AAC002>%s</AAC002><AAC003>参保人%.4s</AAC003><AAC004>%d</AAC004>"
                "<AAC006>%.8s</AAC006><AKC020>K%.12s</AKC020><AAB004>%.6s</AAB004><AKC021>54</AKC021><AKC087>%d.00</AKC087>",
                no, no, no + 14, odd ? 1 : 2, no + 6, no + 6, no, atoi(no + 14) % 1000);
        return answer(output, next_id("M", id), "", out);
    }
    /* the stay: KC21XML/AKC190 on admission, else the REQUESTDATA or INPUT AKC190 */
    const char *kc21 = strstr(req, "<KC21XML>");
    tag(kc21 ? kc21 : req, "AKC190", zyh, sizeof zyh);
    if (!zyh[0]) { const char *in = strstr(req, "<INPUT>"); if (in) tag(in, "AKC190", zyh, sizeof zyh); }
    if (!zyh[0]) return fail(output, "住院号AKC190不能为空");
    struct stay *s = find(zyh);
    if (!strcmp(msgno, "1101") || !strcmp(msgno, "1102"))
    {
        if (!kc21) return fail(output, "缺少KC21XML");
        if (!strcmp(msgno, "1101"))
        {
            if (s && s->visit[0]) return fail(output, "该住院号已办理入院登记");
            if (!s) { if (nstay == MAXV) return fail(output, "登记已满"); s = &stays[nstay++]; memset(s, 0, sizeof *s); }
            snprintf(s->zyh, sizeof s->zyh, "%s", zyh);
            strcpy(s->visit, next_id("JZ", id));
        }
        else if (!s) return fail(output, "该住院号没有入院登记");
        return answer(output, s->visit, "", "");
    }
    if (!s) return fail(output, "该住院号没有入院登记");
    if (!strcmp(msgno, "1201"))
    {
        const char *in = strstr(req, "<INPUT>");
        tag(in ? in : req, "AKC281", v, sizeof v);
        if (strcmp(v, s->visit)) return fail(output, "就诊登记号AKC281不符");
        if (s->nfee) return fail(output, "已上传费用，请先删除费用");
        *s = stays[--nstay];
        return answer(output, next_id("M", id), "", "");
    }
    if (!strcmp(msgno, "1103"))
    {
        if (s->setl[0]) return fail(output, "已结算，不能上传费用");
        int n = 0; double sum = 0;
        for (const char *p = strstr(req, "<KC22ROW>"); p; p = strstr(p + 1, "<KC22ROW>"))
        {
            char row[4096];
            tag(p, "KC22ROW", row, sizeof row);
            tag(row, "AKC515", v, sizeof v);
            if (!v[0]) return fail(output, "项目编码AKC515不能为空");
            tag(row, "AKC227", v, sizeof v);
            sum += atof(v); n++;
        }
        if (!n) return fail(output, "没有费用明细KC22ROW");
        s->nfee += n; s->total += sum;
        sprintf(out, "<AKC226>%d</AKC226><AKC227>%.2f</AKC227>", n, sum);
        return answer(output, next_id("M", id), "", out);
    }
    if (!strcmp(msgno, "1106"))
    {
        if (s->setl[0]) return fail(output, "已结算，不能删除费用");
        s->nfee = 0; s->total = 0;
        return answer(output, next_id("M", id), "", "");
    }
    if (!strcmp(msgno, "1104") || !strcmp(msgno, "1105"))
    {
        if (s->setl[0]) return fail(output, "该住院号已结算");
        if (!s->nfee) return fail(output, "没有上传费用");
        double fund = (double)(long)(s->total * 70 + 0.5) / 100.0;
        time_t t = time(0);
        strftime(v, sizeof v, "%Y-%m-%d %H:%M:%S", localtime(&t));
        sprintf(out, "<AKC264>%.2f</AKC264><AKC255>0.00</AKC255><AKC260>%.2f</AKC260><AKC261>%.2f</AKC261>"
                "<AKC785>%.2f</AKC785><AKC754>%.2f</AKC754><AAE040>%s</AAE040><AKA130>21</AKA130><AKC021>54</AKC021><BKC503>0</BKC503>",
                s->total, fund, s->total - fund, fund, s->total - fund, v);
        if (!strcmp(msgno, "1104")) return answer(output, next_id("M", id), "", out);
        strcpy(s->setl, next_id("JS", id));
        return answer(output, s->setl, "", out);
    }
    if (!strcmp(msgno, "1203"))
    {
        if (!s->setl[0]) return fail(output, "该住院号没有结算");
        s->setl[0] = 0;
        return answer(output, next_id("M", id), "", "");
    }
    return fail(output, "不支持的交易");
}
