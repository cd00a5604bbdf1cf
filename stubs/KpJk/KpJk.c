/*
 * Stand-in for KpJk.dll, the BoSi invoice printer library (vendor native code that cannot be had
 * here). Built by the build as libKpJk.so beside ZnHisInterface.dll, where Mono finds it for
 * [DllImport("KpJk.dll")]. It holds only the calls the program makes: PConnect, PZrPj and
 * PDisConnect. An issued invoice is numbered in sequence and appended to KpJk.txt (in $KPJK_DIR,
 * else the current directory); the reply gives its number, payer and total, computed from the
 * text sent.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static int connected = 0;

static void store_path(char *path, size_t size)
{
    const char *dir = getenv("KPJK_DIR");
    snprintf(path, size, "%s/KpJk.txt", (dir && *dir) ? dir : ".");
}

/* Copies the text between open and close tags of src into out; returns 0 when they are missing. */
static int between(const char *src, const char *open, const char *close, char *out, size_t size)
{
    const char *start = strstr(src, open);
    if (!start) return 0;
    start += strlen(open);
    const char *end = strstr(start, close);
    if (!end) return 0;
    size_t len = (size_t)(end - start);
    if (len >= size) len = size - 1;
    memcpy(out, start, len);
    out[len] = 0;
    return 1;
}

int PConnect(void)
{
    connected = 1;
    return 1;
}

int PDisConnect(void)
{
    connected = 0;
    return 1;
}

int PZrPj(const char *zrTxt, int isPrt, const char *pjLx, const char *bz, char *vRes)
{
    static char head[1024], items[65536];
    const int resSize = 512;
    if (!connected) {
        snprintf(vRes, resSize, "开票失败：发票机未连接");
        return 0;
    }
    if (!zrTxt || !between(zrTxt, "<&票据头>", "</&票据头>", head, sizeof head)
        || !between(zrTxt, "<&收费项目>", "</&收费项目>", items, sizeof items)) {
        snprintf(vRes, resSize, "开票失败：票据格式错误");
        return 0;
    }
    const char *payer = strstr(head, "缴款人或缴款单位=");
    payer = payer ? payer + strlen("缴款人或缴款单位=") : "";

    /* Each item line carries 金额=<amount>; the invoice total is their sum. */
    double total = 0;
    int count = 0;
    for (const char *p = strstr(items, "金额="); p; p = strstr(p, "金额=")) {
        p += strlen("金额=");
        total += strtod(p, NULL);
        count++;
    }
    if (count == 0) {
        snprintf(vRes, resSize, "开票失败：没有收费项目");
        return 0;
    }

    char path[4096];
    store_path(path, sizeof path);
    long number = 1;
    FILE *f = fopen(path, "r");
    if (f) {
        int c;
        while ((c = fgetc(f)) != EOF) if (c == '\n') number++;
        fclose(f);
    }
    f = fopen(path, "a");
    if (!f) {
        snprintf(vRes, resSize, "开票失败：无法写入票据存根 %s", path);
        return 0;
    }
    fprintf(f, "%08ld\t%s\t%s\t%.2f\t%d\t%d\t%s\n", number, pjLx ? pjLx : "", payer, total, count,
            isPrt, bz ? bz : "");
    fclose(f);
    snprintf(vRes, resSize, "开票成功 票据号=%08ld 缴款人=%s 金额合计=%.2f", number, payer, total);
    return 1;
}
