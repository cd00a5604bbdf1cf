/*
 * Stand-in for NationECCode.dll, the national medical-insurance e-voucher / face terminal library
 * (vendor native code that cannot be had here). Built by the build as libNationECCode.so beside
 * Almenix.dll, where Mono finds it for [DllImport("NationECCode.dll")]. It holds the one call the
 * program makes, NationEcTrans(url, inJson, outBuffer), and plays the terminal: the voucher that
 * was "shown" to it is the JSON object in the file $NATIONEC_CARD (fields idNo, idType, userName,
 * ecToken, insuOrg, ...). The reply carries that voucher with the request's outBizNo and orgId;
 * with no voucher shown it answers code 500001 (该电子凭证不存在). The status returned is "0000"
 * once the request is read, "-2" for a request without transType.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* Copies the string value of "key" in json into out (empty when absent). */
static void json_str(const char *json, const char *key, char *out, size_t size)
{
    char pat[64];
    out[0] = 0;
    snprintf(pat, sizeof pat, "\"%s\"", key);
    const char *p = strstr(json, pat);
    if (!p) return;
    p = strchr(p + strlen(pat), ':');
    if (!p) return;
    while (*++p == ' ');
    if (*p != '"') return;
    const char *end = strchr(++p, '"');
    if (!end) return;
    size_t len = (size_t)(end - p);
    if (len >= size) len = size - 1;
    memcpy(out, p, len);
    out[len] = 0;
}

static char *dup_status(const char *s)
{
    char *r = malloc(strlen(s) + 1);
    strcpy(r, s);
    return r;
}

char *NationEcTrans(const char *url, const char *inData, char *outData)
{
    char transType[64], outBizNo[128], orgId[64], card[2048] = "";
    (void)url;
    json_str(inData ? inData : "", "transType", transType, sizeof transType);
    if (!transType[0]) return dup_status("-2");
    json_str(inData, "outBizNo", outBizNo, sizeof outBizNo);
    json_str(inData, "orgId", orgId, sizeof orgId);
    const char *path = getenv("NATIONEC_CARD");
    FILE *f = path && *path ? fopen(path, "r") : NULL;
    if (f)
    {
        size_t n = fread(card, 1, sizeof card - 1, f);
        card[n] = 0;
        fclose(f);
    }
    char *open = strchr(card, '{'), *close = strrchr(card, '}');
    if (!open || !close || close <= open)
    {
        sprintf(outData, "{\"orgId\":\"%s\",\"code\":500001,\"message\":\"该电子凭证不存在\",\"data\":null}", orgId);
        return dup_status("0000");
    }
    *close = 0;
    /* outData is the caller's 4096-character buffer. */
    snprintf(outData, 4000, "{\"orgId\":\"%s\",\"code\":0,\"message\":\"成功\",\"data\":{\"outBizNo\":\"%s\",\"transType\":\"%s\"%s%s}}",
             orgId, outBizNo, transType, open[1] ? "," : "", open + 1);
    return dup_status("0000");
}
