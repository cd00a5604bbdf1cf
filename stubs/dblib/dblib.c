/*
 * Stand-in for dblib.dll, the county insurance client library that plug-in ZnybIDrareTo (030) calls through
 * [DllImport("dblib.dll")] comminterface(type, parameters, reply, card) (vendor native code that cannot be had
 * here). Built as libdblib.so into the output folder, where Mono finds it. It holds only the business types the
 * plug-in sends; state (admissions, transferred data, settlements) lives in the process and every reply is
 * computed from it and from the '|'-separated parameters. The insured person is the card in the reader: the file
 * named by $DBLIB_CARD (one '|' line: 个人编号|身份证号|单位编号|IC卡号|姓名|…). Inpatient settlement: the fund
 * pays 60% above a 300.00 threshold, the account what was asked for up to the rest, cash the remainder.
 * Outpatient visits (no admission) settle the same way the total of the fee rows transferred for them (BB310001):
 * the fee detail table the HIS writes for the centre, the file named by $DBLIB_DETAIL (one '|' line a row:
 * 门诊住院号|项目编码|项目名称|数量|单价|金额).
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MAXN 256
typedef struct { char grbh[64]; char zyh[64]; int in, mz, sent, settled; double fee, total, cash; } Adm;
static Adm adms[MAXN]; static int nadm;

static int fail(char *out, const char *text) { strcpy(out, text); return -1; }
static int field(const char *in, int n, char *val, size_t size)
{
    const char *p = in;
    for (int i = 0; i < n && p; i++) { p = strchr(p, '|'); if (p) p++; }
    if (!p) { val[0] = 0; return 0; }
    size_t len = strcspn(p, "|");
    if (len >= size) len = size - 1;
    memcpy(val, p, len); val[len] = 0;
    return 1;
}
static Adm *find(const char *grbh, const char *zyh)
{
    for (int i = nadm - 1; i >= 0; i--) if (strcmp(adms[i].grbh, grbh) == 0 && strcmp(adms[i].zyh, zyh) == 0) return &adms[i];
    return NULL;
}
static Adm *add(const char *grbh, const char *zyh)
{
    if (nadm >= MAXN) return NULL;
    Adm *a = &adms[nadm++];
    memset(a, 0, sizeof *a);
    strcpy(a->grbh, grbh); strcpy(a->zyh, zyh);
    return a;
}
/* 传输数据: the fee rows of the number in the fee detail table; returns how many there are */
static int transfer(Adm *a)
{
    const char *path = getenv("DBLIB_DETAIL");
    FILE *f = path ? fopen(path, "r") : NULL;
    char line[1024], zyh[64], je[32];
    int rows = 0;
    a->fee = 0;
    if (!f) return 0;
    while (fgets(line, sizeof line, f)) {
        line[strcspn(line, "\r\n")] = 0;
        field(line, 0, zyh, sizeof zyh);
        if (strcmp(zyh, a->zyh) != 0 || !field(line, 5, je, sizeof je)) continue;
        a->fee += atof(je); rows++;
    }
    fclose(f);
    return rows;
}
/* the fund pays 60% above 300.00, the account what is asked up to the rest; returns the fund's part */
static double settle(Adm *a, double t, double *acc)
{
    double over = t > 300 ? t - 300 : 0, fund = over * 0.6;
    if (*acc > t - fund) *acc = t - fund;
    if (*acc < 0) *acc = 0;
    a->total = t; a->cash = t - fund - *acc;
    return fund;
}

int comminterface(const char *type, const char *param, char *out, const char *card)
{
    char grbh[64], zyh[64];
    out[0] = 0;
    if (!type || !param) return fail(out, "参数为空");
    field(param, 0, grbh, sizeof grbh);
    field(param, 1, zyh, sizeof zyh);
    if (strcmp(type, "AB31KC01") == 0) {                      /* 读人员基本信息 */
        const char *path = getenv("DBLIB_CARD");
        FILE *f = path ? fopen(path, "r") : NULL;
        if (!f) return fail(out, "读卡失败：读卡器中没有卡");
        if (!fgets(out, 20480, f)) { fclose(f); return fail(out, "读卡失败：卡内无数据"); }
        fclose(f);
        out[strcspn(out, "\r\n")] = 0;
        char own[64];
        field(out, 0, own, sizeof own);
        if (*grbh && strcmp(grbh, own) != 0) return fail(out, "个人编号与卡不符");
        return 0;
    }
    if (strcmp(type, "AB31KC08") == 0) { strcpy(out, "0||||"); return 0; }   /* 未封锁 */
    if (!*grbh || !*zyh) return fail(out, "个人编号或门诊住院号为空");
    Adm *a = find(grbh, zyh);
    if (strcmp(type, "CC311001") == 0) {                      /* 入院登记 */
        if (a && a->in) return fail(out, "该住院号已办理入院登记");
        if (!(a = add(grbh, zyh))) return fail(out, "登记已满");
        a->in = 1;
        return 0;
    }
    if (!a && strncmp(type, "BB31000", 7) == 0 && (a = add(grbh, zyh))) a->mz = 1;   /* 门诊就诊 */
    if (!a || !(a->in || a->mz)) return fail(out, "未办理入院登记");
    if (strcmp(type, "DC311001") == 0) {                      /* 入院登记回退 */
        if (a->settled) return fail(out, "已结算，不能回退入院登记");
        a->in = 0;
        return 0;
    }
    if (strcmp(type, "BB310000") == 0) { a->sent = 0; return 0; }   /* 删除传输数据 */
    if (strcmp(type, "BB310001") == 0) {                      /* 传输数据 */
        if (!transfer(a) && a->mz) return fail(out, "根据传来的参数在费用明细表中未查询到任何有效相关的记录");
        a->sent = 1;
        return 0;
    }
    if (strcmp(type, "BC311002") == 0 || strcmp(type, "CC311002") == 0) {   /* 门诊预结算 / 结算 */
        double acc = 0;
        if (!a->mz || !a->sent) return fail(out, "根据传来的参数在费用明细表中未查询到任何有效相关的记录");
        if (a->settled) return fail(out, "该门诊号已结算");
        double fund = settle(a, a->fee, &acc);
        /* 医疗费用总额|符合基本医疗保险费用金额|…|个人帐户支付金额(7)|统筹支付金额|现金支付金额|…, 18 fields */
        sprintf(out, "%.2f|%.2f|0|0|0|0|0|0|%.2f|%.2f|0|0|0|0|0|0|0|", a->fee, a->fee, fund, a->cash);
        if (type[0] == 'C') a->settled = 1;
        return 0;
    }
    if (strcmp(type, "BC311003") == 0 || strcmp(type, "CC311003") == 0) {   /* 住院预结算 / 结算 */
        char zhzf[32], total[32];
        if (!a->sent) return fail(out, "根据传来的参数在费用明细表中未查询到任何有效相关的记录");
        if (a->settled) return fail(out, "该住院号已结算");
        field(param, 6, zhzf, sizeof zhzf);
        field(param, 8, total, sizeof total);
        double t = atof(total), acc = atof(zhzf), over = t > 300 ? t - 300 : 0, fund = settle(a, t, &acc), cash = a->cash;
        /* 医疗费总额 … 进入统筹费用金额(13) 帐户支付金额 统筹支付金额 现金支付金额 … 起付线标准(19) …, 37 fields */
        sprintf(out, "%.2f|0|0|0|0|0|0|%.2f|0|0|0|%.2f|0|%.2f|%.2f|%.2f|%.2f|0|0|300.00|%.2f|1|0|0|0|0||0|0|0|0|0|||||",
                t, t - over, t, over, acc, fund, cash, acc);
        if (type[0] == 'C') a->settled = 1;
        return 0;
    }
    if (strcmp(type, "DC311003") == 0 || strcmp(type, "DC311002") == 0) {   /* 住院 / 门诊结算回退 */
        if (!a->settled) return fail(out, "该住院号未结算");
        a->settled = 0;
        sprintf(out, "%.2f|%.2f|0", a->total, a->cash);
        return 0;
    }
    sprintf(out, "业务类型不支持：%s", type);
    return -1;
}
