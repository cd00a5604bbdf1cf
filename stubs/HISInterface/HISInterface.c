/*
 * Stand-in for HISInterface.dll, the Anhui NCMS (新农合) client library that plug-in ZnybIFenvoTra (012) calls
 * through [DllImport("HISInterface.dll")] (vendor native code that cannot be had here). Built as libHISInterface.so
 * into the output folder, where Mono finds it. It holds only the calls the plug-in makes. State lives in the
 * process: registrations, staged and uploaded fee items, settlements and code mappings; every reply is computed
 * from them and from the call's arguments. Fields are '|'-separated, records '^'-separated, as the plug-in parses.
 * The insured person comes from the card in the reader: the file named by $HISINTERFACE_CARD (one '|' line).
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define MAXN 256
typedef struct { char rec[64]; char person[64]; char regdate[32]; char leavedate[32]; int state; } Reg;   /* state 0 in, 2 out, 9 cancelled */
typedef struct { char rec[64]; char code[64]; char name[128]; char center[64]; double price, qty, amount; char date[32]; int staged; } Fee;
typedef struct { char rec[64]; char no[64]; double total, fund; int type; char date[32]; int cancelled; } Settle;
static Reg regs[MAXN]; static int nreg;
static Fee fees[MAXN * 8]; static int nfee;
static Settle settles[MAXN]; static int nsettle;
static int seq;

static int put(char *out, const char *text) { if (out) strcpy(out, text); return 0; }
static int fail(char *out, const char *text) { if (out) strcpy(out, text); return -1; }
static Reg *find_reg(const char *rec) { for (int i = nreg - 1; i >= 0; i--) if (strcmp(regs[i].rec, rec) == 0) return &regs[i]; return NULL; }
static double uploaded(const char *rec, int *count)
{
    double sum = 0; int n = 0;
    for (int i = 0; i < nfee; i++) if (!fees[i].staged && strcmp(fees[i].rec, rec) == 0) { sum += fees[i].amount; n++; }
    if (count) *count = n;
    return sum;
}

int InitDLL(void) { return 0; }

int GetRecCode(char *out) { snprintf(out, 64, "JZ%ld%03d", (long)time(NULL) % 100000000L, ++seq % 1000); return 0; }

int GetPersonInfo(const char *in, char *out)
{
    const char *path = getenv("HISINTERFACE_CARD");
    FILE *f = path ? fopen(path, "r") : NULL;
    if (!f) return fail(out, "读卡失败：读卡器中没有卡");
    if (!fgets(out, 2048, f)) { fclose(f); return fail(out, "读卡失败：卡内无数据"); }
    fclose(f);
    out[strcspn(out, "\r\n")] = 0;
    return 0;
}

int UpdateMLB(char *out) { return put(out, "目录已更新"); }

int InpatReg(int type, const char *rec, const char *person, const char *d1, const char *d2, const char *d3, const char *regdate,
             const char *op, const char *leavedate, const char *lop, const char *dept, const char *marriage, int transfer,
             const char *transferNo, const char *l1, const char *l2, const char *l3, const char *n1, const char *n2, const char *n3,
             const char *ln1, const char *ln2, const char *ln3, const char *reason, const char *inhos, const char *bed,
             int *count, char *err)
{
    if (!rec || !*rec) return fail(err, "就诊结算编号为空");
    Reg *r = find_reg(rec);
    if (type == 0 || type == 1) {
        if (!person || !*person) return fail(err, "人员编号为空");
        if (r && r->state != 9) return fail(err, "该就诊结算编号已登记");
        if (nreg >= MAXN) return fail(err, "登记已满");
        r = &regs[nreg++];
        memset(r, 0, sizeof *r);
        snprintf(r->rec, sizeof r->rec, "%s", rec); snprintf(r->person, sizeof r->person, "%s", person);
        snprintf(r->regdate, sizeof r->regdate, "%s", regdate ? regdate : "");
        int n = 0; for (int i = 0; i < nreg; i++) if (strcmp(regs[i].person, person) == 0 && regs[i].state != 9) n++;
        *count = n;
        r->state = type == 1 ? 2 : 0;
        return 0;
    }
    if (!r || r->state == 9) return fail(err, "没有该就诊结算编号的登记");
    switch (type) {
    case 2: if (r->state == 2) return fail(err, "已出院登记"); r->state = 2; snprintf(r->leavedate, sizeof r->leavedate, "%s", leavedate ? leavedate : ""); return 0;
    case 4: if (r->state != 2) return fail(err, "未出院登记"); r->state = 0; r->leavedate[0] = 0; return 0;
    default: /* 3, 5, 6, 9: 撤消登记 */
        for (int i = 0; i < nsettle; i++) if (!settles[i].cancelled && strcmp(settles[i].rec, rec) == 0) return fail(err, "已结算，请先取消结算");
        r->state = 9; return 0;
    }
}

int BatchFeeDetailPrepare(const char *rec, const char *center, const char *itemName, const char *internalCode, const char *internalName,
                          const char *spec, const char *dose, double price, double qty, double amount, double dosage, const char *freq,
                          const char *usage, const char *op, const char *date, int feeType, const char *formulary, const char *doctor,
                          const char *compound, char *err)
{
    Reg *r = find_reg(rec ? rec : "");
    if (!r || r->state == 9) return fail(err, "没有该就诊结算编号的登记");
    if (nfee >= MAXN * 8) return fail(err, "明细已满");
    Fee *f = &fees[nfee++];
    memset(f, 0, sizeof *f);
    snprintf(f->rec, sizeof f->rec, "%s", rec); snprintf(f->code, sizeof f->code, "%s", internalCode ? internalCode : "");
    snprintf(f->name, sizeof f->name, "%s", internalName ? internalName : ""); snprintf(f->center, sizeof f->center, "%s", itemName ? itemName : "");
    snprintf(f->date, sizeof f->date, "%s", date ? date : "");
    f->price = price; f->qty = qty; f->amount = amount; f->staged = 1;
    return 0;
}

int BatchFeeDetail(const char *rec, char *out)
{
    int n = 0;
    for (int i = 0; i < nfee; i++) if (fees[i].staged && strcmp(fees[i].rec, rec) == 0) { fees[i].staged = 0; n++; }
    if (n == 0) return fail(out, "没有待上传的费用明细");
    sprintf(out, "上传%d条", n);
    return 0;
}

static void drop_fees(const char *rec, int staged)
{
    int j = 0;
    for (int i = 0; i < nfee; i++) if (!(strcmp(fees[i].rec, rec) == 0 && fees[i].staged == staged)) fees[j++] = fees[i];
    nfee = j;
}

int DeleteLocalFeeDetail(const char *rec, char *out) { drop_fees(rec, 1); return put(out, "已删除"); }

int CancelFee(const char *rec, int inpatType, char *out)
{
    for (int i = 0; i < nsettle; i++) if (!settles[i].cancelled && strcmp(settles[i].rec, rec) == 0) return fail(out, "已结算，不能删除费用");
    int n; uploaded(rec, &n);
    if (n == 0) return fail(out, "没有已上传的费用");
    drop_fees(rec, 0);
    return put(out, "已删除");
}

int Expensereq(const char *rec, int type, char *out)
{
    Reg *r = find_reg(rec ? rec : "");
    if (!r || r->state == 9) return fail(out, "没有该就诊结算编号的登记");
    return put(out, "申请成功");
}

/* Fund pays 60% of the uploaded total above a 300.00 deductible; the rest is cash. */
int ExpenseCalc(const char *rec, int inpatType, int expenseType, const char *op, const char *expenseDate, const char *regDate,
                const char *leaveDate, const char *d1, const char *l1, const char *billNo, double homePay, int calcType, char *out)
{
    Reg *r = find_reg(rec ? rec : "");
    if (!r || r->state == 9) return fail(out, "没有该就诊结算编号的登记");
    int n; double total = uploaded(rec, &n);
    if (n == 0) return fail(out, "没有上传的费用明细");
    double fund = total > 300 ? (total - 300) * 0.6 : 0;
    fund = (double)(long)(fund * 100 + 0.5) / 100;
    char no[64];
    snprintf(no, sizeof no, "BB%s", rec);
    if (calcType == 2) {
        for (int i = 0; i < nsettle; i++) if (!settles[i].cancelled && strcmp(settles[i].rec, rec) == 0) return fail(out, "已结算");
        Settle *s = &settles[nsettle++];
        memset(s, 0, sizeof *s);
        snprintf(s->rec, sizeof s->rec, "%s", rec); snprintf(s->no, sizeof s->no, "%s", no);
        snprintf(s->date, sizeof s->date, "%s", expenseDate ? expenseDate : "");
        s->total = total; s->fund = fund; s->type = expenseType;
    }
    /* 40 fields: 医疗费总额|基金支付|现金支付|个人支付|起付金额|帐户支付|本年度基金累计支付|本次支付前帐户余额|可报销总金额|本次支付后帐户余额|自费金额|自付比例金额|报补单号|... */
    sprintf(out, "%.2f|%.2f|%.2f|%.2f|%.2f|0|%.2f|%.2f|%.2f|%.2f|0|0|%s|%s|0|0|0|0|0|0|0|0|0|0|0|0|%.2f|%.2f|0|0|0|0||0|0|||||",
            total, fund, total - fund, total - fund, total > 300 ? 300.0 : total, fund, homePay, total, homePay, no, r->person, total, total);
    return 0;
}

int CancelSettleFee(const char *rec, const char *no, int inpatType, const char *op, char *out)
{
    for (int i = 0; i < nsettle; i++)
        if (!settles[i].cancelled && strcmp(settles[i].rec, rec) == 0 && strcmp(settles[i].no, no) == 0) { settles[i].cancelled = 1; return put(out, "取消成功"); }
    return fail(out, "没有该报补单号的结算");
}

int GetTimeIntervalFee(const char *start, const char *end, const char *jzzh, const char *jslx, char *out)
{
    out[0] = 0;
    for (int i = 0; i < nsettle; i++) {
        Settle *s = &settles[i]; Reg *r = find_reg(s->rec);
        if (jzzh && *jzzh && r && strcmp(r->person, jzzh) != 0) continue;
        if (jslx && *jslx && s->type != atoi(jslx)) continue;
        char row[1024];
        snprintf(row, sizeof row, "%s%s|%s|%d||%s||%s|%s|%s|%.2f|%.2f|%.2f|0|0|0|%d|||||0||0|0|0",
                 out[0] ? "^" : "", s->rec, s->no, s->type, r ? r->person : "", r ? r->regdate : "", r ? r->leavedate : "", s->date,
                 s->total, s->total, s->fund, s->cancelled);
        strcat(out, row);
    }
    return 0;
}

int GetFeeDetail(const char *rec, const char *no, char *out)
{
    out[0] = 0;
    for (int i = 0; i < nfee; i++) {
        Fee *f = &fees[i];
        if (f->staged || strcmp(f->rec, rec) != 0) continue;
        char row[1024];
        snprintf(row, sizeof row, "%s%s|%.2f|9|%.2f|%.2f|%.2f|%s|%s|%s|%s||", out[0] ? "^" : "", f->name, f->price, f->qty, f->amount, f->amount,
                 f->center, f->code, f->center, f->date);
        if (strlen(out) + strlen(row) < 10000) strcat(out, row);
    }
    return 0;
}

int GetNotFeeDetail(const char *rec, const char *no, char *out)
{
    Reg *r = find_reg(rec); int n; double total = uploaded(rec, &n);
    sprintf(out, "%s|%s||9|诊疗服务|%.2f", rec, r ? r->person : "", total);
    return 0;
}

int getGradeList(const char *no, char *out)
{
    for (int i = 0; i < nsettle; i++)
        if (strcmp(settles[i].no, no) == 0) {
            Settle *s = &settles[i];
            sprintf(out, "%s|1|60|%.2f|%.2f", s->no, s->total > 300 ? s->total - 300 : 0, s->fund);
            return 0;
        }
    return fail(out, "没有该报补单号");
}

int GetGatherFee(const char *jzid, char *out) { return GetNotFeeDetail(jzid, "", out); }

int DownTreat(const char *year, char *out)
{
    sprintf(out, "%s01|保守治疗|单病种|1^%s02|手术治疗|单病种|2", year, year);
    return 0;
}

int GetChronicICD(const char *year, const char *o1, const char *o2, const char *o3, const char *o4, const char *o5, char *out)
{
    sprintf(out, "%sI10|高血压^%sE11|糖尿病", year, year);
    return 0;
}

int ApplyItemContras(const char *hisCode, const char *hisName, const char *sort, const char *spec, const char *type, double inPrice,
                     double retail, const char *area, const char *use, const char *op, const char *date, const char *center, char *out)
{
    if (!hisCode || !*hisCode || !center || !*center) return fail(out, "医院编码或统筹代码为空");
    sprintf(out, "%s->%s", hisCode, center);
    return 0;
}

int InpatDiagnosisUpdate(const char *rec, const char *stature, const char *weight, const char *treat, const char *icd, const char *icdName,
                         const char *o1, const char *o2, const char *o3, const char *o4, const char *o5, char *err)
{
    Reg *r = find_reg(rec ? rec : "");
    if (!r || r->state == 9) return fail(err, "没有该就诊结算编号的登记");
    return put(err, "");
}
