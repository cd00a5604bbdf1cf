/*
 * Stand-in for SiInterface.dll, the Henan (Luohe) insurance centre library that plug-in ZnybIybHenanLuohe
 * calls (vendor native code that cannot be had here). Built as libSiInterface.so into the output folder,
 * where Mono finds it for [DllImport("SiInterface.dll")]. It is no insurer: INIT checks the reader; each
 * BUSINESS_HANDLE request "code^hospital^operator^params^" is answered "serial^output^code^message" with
 * output fields '|'-separated and rows '$'-separated, computed from the request and kept in memory:
 *   01 person on the card   02 institution   11/12/13 drug/treatment/service catalogue   14 diseases   15 fee kinds
 *   21/22 admission/amend   23 cancel admission   31 fee upload   32 delete fees   41 settle (param 4: 1 trial)
 *   42 cancel settlement    51 monthly reconciliation   99 sign out
 * The card is SiInterface.ini (certno=, psn_name=, grbh=) and the catalogue SiInterface.txt
 * ("kind|code|name|pinyin|spec|unit|price|selfpay ratio", kind 药品/诊疗/服务/病种/费用类别), both in $SIINTERFACE_DIR,
 * else the current folder. Response code "99" is a failure, "00" success.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MAXV 64
#define MAXF 512

struct fee { char code[32]; double amount; };
struct visit { char no[24], grbh[32], setl[24]; int nfee; struct fee fees[MAXF]; double total, fund; };
static struct visit visits[MAXV];
static int nvisit, serial;

static const char *dir(void)
{
    const char *d = getenv("SIINTERFACE_DIR");
    return (d && *d) ? d : ".";
}

static int card(char *grbh, char *certno, char *name)
{
    char path[1024], line[512];
    snprintf(path, sizeof path, "%s/SiInterface.ini", dir());
    FILE *f = fopen(path, "r");
    if (!f) return 0;
    grbh[0] = certno[0] = name[0] = 0;
    while (fgets(line, sizeof line, f))
    {
        line[strcspn(line, "\r\n")] = 0;
        if (!strncmp(line, "grbh=", 5)) snprintf(grbh, 32, "%s", line + 5);
        if (!strncmp(line, "certno=", 7)) snprintf(certno, 32, "%s", line + 7);
        if (!strncmp(line, "psn_name=", 9)) snprintf(name, 64, "%s", line + 9);
    }
    fclose(f);
    return certno[0] != 0;
}

/* Field i (0-based) of a '|'-separated string into out. */
static void field(const char *s, int i, char *out, size_t size)
{
    while (i-- > 0 && s) { s = strchr(s, '|'); if (s) s++; }
    if (!s) { out[0] = 0; return; }
    size_t n = strcspn(s, "|$");
    if (n >= size) n = size - 1;
    memcpy(out, s, n);
    out[n] = 0;
}

static struct visit *find(const char *no)
{
    for (int i = 0; i < nvisit; i++) if (!strcmp(visits[i].no, no)) return &visits[i];
    return 0;
}

static int reply(char *out, const char *output, const char *code, const char *msg)
{
    sprintf(out, "%08d^%s^%s^%s", ++serial, output, code, msg);
    return strcmp(code, "99") ? 0 : -1;
}

static int fail(char *out, const char *msg)
{
    sprintf(out, "^%s^99^", msg);
    return 0;
}

static void catalogue(const char *kind, char *out, size_t size)
{
    char path[1024], line[1024], k[32];
    snprintf(path, sizeof path, "%s/SiInterface.txt", dir());
    out[0] = 0;
    FILE *f = fopen(path, "r");
    if (!f) return;
    size_t len = 0;
    while (fgets(line, sizeof line, f))
    {
        line[strcspn(line, "\r\n")] = 0;
        field(line, 0, k, sizeof k);
        if (strcmp(k, kind)) continue;
        const char *rest = strchr(line, '|') + 1;
        if (len + strlen(rest) + 2 >= size) break;
        len += sprintf(out + len, "%s%s", len ? "$" : "", rest);
    }
    fclose(f);
}

int INIT(char *pErrMsg)
{
    char g[32], c[32], n[64];
    pErrMsg[0] = 0;
    if (!card(g, c, n)) { strcpy(pErrMsg, "读卡器中没有卡"); return -1; }
    return 0;
}

int BUSINESS_HANDLE(char *inputData, char *outputData)
{
    char code[16], hosp[64], params[4096], buf[64], out[16384];
    char *p = inputData, *q;
    const char *parts[4] = { 0 };
    for (int i = 0; i < 4 && p; i++) { parts[i] = p; q = strchr(p, '^'); if (q) { *q = 0; p = q + 1; } else p = 0; }
    if (!parts[0] || !parts[1] || !parts[3]) return fail(outputData, "入参格式错误"), -2;
    snprintf(code, sizeof code, "%s", parts[0]);
    snprintf(hosp, sizeof hosp, "%s", parts[1]);
    snprintf(params, sizeof params, "%s", parts[3]);
    if (!hosp[0]) return fail(outputData, "医疗机构编号不能为空");

    if (!strcmp(code, "01"))
    {
        char g[32], c[32], n[64];
        if (!card(g, c, n)) return fail(outputData, "读卡器中没有卡");
        int odd = strlen(c) == 18 && (c[16] - '0') % 2;
        sprintf(out, "%s|%s|%s|%s|%.4s-%.2s-%.2s|在职|参保单位|%d.00|411100", g[0] ? g : c, n, odd ? "男" : "女", c,
                strlen(c) == 18 ? c + 6 : "", strlen(c) == 18 ? c + 10 : "", strlen(c) == 18 ? c + 12 : "", (int)(strlen(c) == 18 ? atoi(c + 14) % 1000 : 0));
        return reply(outputData, out, "00", "");
    }
    if (!strcmp(code, "02"))
    {
        sprintf(out, "%s|定点医疗机构%s|二级|411100", hosp, hosp);
        return reply(outputData, out, "00", "");
    }
    if (!strcmp(code, "11") || !strcmp(code, "12") || !strcmp(code, "13") || !strcmp(code, "14") || !strcmp(code, "15"))
    {
        const char *kind = !strcmp(code, "11") ? "药品" : !strcmp(code, "12") ? "诊疗" : !strcmp(code, "13") ? "服务"
                         : !strcmp(code, "14") ? "病种" : "费用类别";
        catalogue(kind, out, 3500);  /* the plug-in reads into a 4096-character buffer */
        return reply(outputData, out, "00", "");
    }
    if (!strcmp(code, "21") || !strcmp(code, "22"))
    {
        char grbh[32], no[24];
        field(params, 0, grbh, sizeof grbh);
        if (!grbh[0]) return fail(outputData, "个人编号不能为空");
        struct visit *v;
        if (!strcmp(code, "22"))
        {
            field(params, 6, no, sizeof no);
            if (!(v = find(no))) return fail(outputData, "就诊编号不存在");
        }
        else
        {
            if (nvisit == MAXV) return fail(outputData, "登记已满");
            v = &visits[nvisit++];
            memset(v, 0, sizeof *v);
            sprintf(v->no, "ZY%06d", nvisit);
        }
        snprintf(v->grbh, sizeof v->grbh, "%s", grbh);
        return reply(outputData, v->no, "00", "");
    }
    field(params, 0, buf, sizeof buf);
    struct visit *v = find(buf);
    if (!strcmp(code, "99")) return reply(outputData, "", "00", "签退成功");
    if (!strcmp(code, "51"))
    {
        /* month: count and totals of the settlements held */
        int n = 0; double total = 0, fund = 0;
        for (int i = 0; i < nvisit; i++) if (visits[i].setl[0]) { n++; total += visits[i].total; fund += visits[i].fund; }
        sprintf(out, "%s|%d|%.2f|%.2f", buf, n, total, fund);
        return reply(outputData, out, "00", "");
    }
    if (!v) return fail(outputData, "就诊编号不存在");
    if (!strcmp(code, "23"))
    {
        if (v->nfee) return fail(outputData, "已上传费用，不能取消登记");
        *v = visits[--nvisit];
        return reply(outputData, "", "00", "");
    }
    if (!strcmp(code, "31"))
    {
        /* params: visit$seq|code|name|qty|price|amount|date$... */
        if (v->setl[0]) return fail(outputData, "已结算，不能上传费用");
        int n = 0; double sum = 0;
        for (char *row = strchr(params, '$'); row; row = strchr(row + 1, '$'), n++)
        {
            char c[32];
            field(row + 1, 1, c, sizeof c);
            if (!c[0]) return fail(outputData, "医保编码不能为空");
        }
        if (v->nfee + n > MAXF) return fail(outputData, "费用条数超限");
        n = 0;
        /* the batch is checked whole before any line is kept */
        for (char *row = strchr(params, '$'); row; row = strchr(row + 1, '$'))
        {
            char c[32], amt[32];
            field(row + 1, 1, c, sizeof c);
            field(row + 1, 5, amt, sizeof amt);
            snprintf(v->fees[v->nfee].code, 32, "%s", c);
            v->fees[v->nfee++].amount = atof(amt);
            n++; sum += atof(amt);
        }
        if (!n) return fail(outputData, "没有费用明细");
        sprintf(out, "%d|%.2f", n, sum);
        return reply(outputData, out, "00", "");
    }
    if (!strcmp(code, "32"))
    {
        if (v->setl[0]) return fail(outputData, "已结算，不能删除费用");
        sprintf(out, "%d", v->nfee);
        v->nfee = 0;
        return reply(outputData, out, "00", "");
    }
    if (!strcmp(code, "41"))
    {
        char trial[8];
        field(params, 3, trial, sizeof trial);
        if (v->setl[0]) return fail(outputData, "已结算");
        if (!v->nfee) return fail(outputData, "没有上传费用");
        double total = 0;
        for (int i = 0; i < v->nfee; i++) total += v->fees[i].amount;
        double fund = (double)(long)(total * 70 + 0.5) / 100.0;
        char setl[24];
        sprintf(setl, "JS%06d", serial + 1);
        if (strcmp(trial, "1")) { strcpy(v->setl, setl); v->total = total; v->fund = fund; }
        sprintf(out, "%s|%.2f|%.2f|0.00|%.2f", strcmp(trial, "1") ? setl : "", total, fund, total - fund);
        return reply(outputData, out, "00", "");
    }
    if (!strcmp(code, "42"))
    {
        char setl[24];
        field(params, 1, setl, sizeof setl);
        if (!v->setl[0] || strcmp(v->setl, setl)) return fail(outputData, "结算编号不存在");
        v->setl[0] = 0; v->total = v->fund = 0;
        return reply(outputData, "", "00", "");
    }
    return fail(outputData, "不支持的交易");
}
