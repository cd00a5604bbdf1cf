/*
 * Stand-in for HeaSecReadInfo.dll, the Liaoning card-reader library that plug-in ZnybIybLiaoNingSheng
 * calls (vendor native code that cannot be had here). Built as libHeaSecReadInfo.so into the output
 * folder, where Mono finds it for [DllImport("HeaSecReadInfo.dll")]. It is no reader: the card, ID card
 * or voucher "shown" is the file HeaSecReadInfo.ini in $HEASEC_DIR (else the current directory) with
 * lines certno=<ID number>, psn_name=<name>, insuplc_admdvs=<area>. Init must come first; each read
 * answers that person in the layout the plug-in parses. Returns 0 on success, else -1 with the message
 * in the first buffer.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static int inited = 0;
static char certno[64], psn_name[128], admdvs[32];

static void value(const char *line, const char *key, char *out, size_t size)
{
    size_t n = strlen(key);
    if (strncmp(line, key, n) != 0 || line[n] != '=') return;
    snprintf(out, size, "%.*s", (int)strcspn(line + n + 1, "\r\n"), line + n + 1);
}

/* Reads the person shown to the reader; 0 when there is none. */
static int person(void)
{
    const char *dir = getenv("HEASEC_DIR");
    char path[1024], line[512];
    snprintf(path, sizeof path, "%s/HeaSecReadInfo.ini", (dir && *dir) ? dir : ".");
    certno[0] = psn_name[0] = admdvs[0] = 0;
    FILE *f = fopen(path, "r");
    if (!f) return 0;
    while (fgets(line, sizeof line, f))
    {
        value(line, "certno", certno, sizeof certno);
        value(line, "psn_name", psn_name, sizeof psn_name);
        value(line, "insuplc_admdvs", admdvs, sizeof admdvs);
    }
    fclose(f);
    return certno[0] != 0;
}

/* A stable token from the certificate number (FNV-1a), standing for the card's or voucher's string. */
static unsigned long token(const char *s, unsigned long salt)
{
    unsigned long h = 1469598103934665603UL ^ salt;
    for (; *s; s++) { h ^= (unsigned char)*s; h *= 1099511628211UL; }
    return h;
}

static int fail(char *buf, const char *msg)
{
    strcpy(buf, msg);
    return -1;
}

static int ready(char *buf)
{
    if (!inited) return fail(buf, "读卡器未初始化");
    if (!person()) return fail(buf, "未检测到卡片");
    return 0;
}

/* pInitInfo: JSON with IP, PORT, ORG_ID, ... of the centre. */
int Init(const char *pInitInfo, char *pErrMsg)
{
    pErrMsg[0] = 0;
    if (!pInitInfo || !strstr(pInitInfo, "\"IP\"") || !strstr(pInitInfo, "\"ORG_ID\""))
        return fail(pErrMsg, "初始化参数缺少IP或ORG_ID");
    inited = 1;
    return 0;
}

/* Social security card: "area|certno|cardno|card_sn|name" and the card string. */
int ReadCardBas(char *pCardInfo, char *pBusiCardInfo)
{
    pBusiCardInfo[0] = 0;
    if (ready(pCardInfo)) return -1;
    sprintf(pCardInfo, "%s|%s|%s|%08lX|%s", admdvs, certno, certno, token(certno, 1) & 0xFFFFFFFFUL, psn_name);
    sprintf(pBusiCardInfo, "%016lX%016lX", token(certno, 2), token(certno, 3));
    return 0;
}

/* Identity card: "name|gender|nation|birth|address|certno" and the card string. */
int ReadSFZ(char *pOutBuff, char *pOutBusiBuff)
{
    pOutBusiBuff[0] = 0;
    if (ready(pOutBuff)) return -1;
    int odd = strlen(certno) == 18 && (certno[16] - '0') % 2 == 1;
    sprintf(pOutBuff, "%s|%s|01|%.8s||%s", psn_name, odd ? "1" : "2", strlen(certno) == 18 ? certno + 6 : "", certno);
    sprintf(pOutBusiBuff, "%016lX", token(certno, 4));
    return 0;
}

/* Electronic voucher query (transType ec.query): the voucher's holder and token as JSON. */
int EcQuery(const char *pInData, char *pOutData)
{
    if (!pInData || !strstr(pInData, "ec.query")) return fail(pOutData, "{\"code\":-1,\"message\":\"不支持的交易类型\"}");
    if (ready(pOutData)) return -1;
    sprintf(pOutData, "{\"code\":0,\"message\":\"成功\",\"data\":{\"idNo\":\"%s\",\"userName\":\"%s\",\"idType\":\"01\","
            "\"ecToken\":\"%016lX%016lX\",\"insuOrg\":\"%s\"}}", certno, psn_name, token(certno, 5), token(certno, 6), admdvs);
    return 0;
}

int ChangePIN(char *pOutBuff)
{
    if (ready(pOutBuff)) return -1;
    strcpy(pOutBuff, "密码修改成功");
    return 0;
}

int DailySinIn(char *pOutData)
{
    if (!inited) return fail(pOutData, "读卡器未初始化");
    strcpy(pOutData, "签到成功");
    return 0;
}
