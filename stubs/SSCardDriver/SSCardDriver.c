/*
 * Stand-in for SSCardDriver.dll, the social-security card reader with PIN pad (vendor native code
 * that cannot be had here). Built by the build as libSSCardDriver.so beside Almenix.dll, where Mono
 * finds it for [DllImport("SSCardDriver.dll")]. The card lying on the reader is the first line of
 * the file $SSCARD_CARD, in the reader's own layout "area|certno|cardno|card serial|name|"; with no
 * such file the reader answers -2 (无卡). The PIN pad answers the PIN in $SSCARD_PIN, or -31
 * (用户取消密码输入) when none is set.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* Reads the card line into out (at most size-1 bytes); returns 0, or -2 when no card lies there. */
static int read_card(char *out, size_t size)
{
    const char *path = getenv("SSCARD_CARD");
    FILE *f = path && *path ? fopen(path, "r") : NULL;
    if (!f) return -2;
    if (!fgets(out, (int)size, f)) out[0] = 0;
    fclose(f);
    out[strcspn(out, "\r\n")] = 0;
    return out[0] ? 0 : -2;
}

int iReadCardBas(int iType, char *pOutInfo)
{
    (void)iType;
    char card[1024];
    int r = read_card(card, sizeof card);
    if (r == 0) strcpy(pOutInfo, card);
    return r;
}

/* The full read checks that the serial and number given are those of the card on the reader. */
int iReadCard(int iType, int iAuthType, const char *pCardInfo, const char *pFileAddr, char *pOutInfo)
{
    (void)iType; (void)iAuthType; (void)pFileAddr;
    char card[1024], expect[1024];
    int r = read_card(card, sizeof card);
    if (r != 0) return r;
    char *f[5] = { 0 };
    char *p = card;
    for (int i = 0; i < 5 && p; i++) { f[i] = p; p = strchr(p, '|'); if (p) *p++ = 0; }
    snprintf(expect, sizeof expect, "%s|%s|", f[3] ? f[3] : "", f[2] ? f[2] : "");
    if (strcmp(expect, pCardInfo ? pCardInfo : "") != 0) return -22;
    sprintf(pOutInfo, "%s|%s|%s|", f[1] ? f[1] : "", f[4] ? f[4] : "", f[0] ? f[0] : "");
    return 0;
}

static int pin(char *pOutInfo)
{
    const char *p = getenv("SSCARD_PIN");
    if (!p || !*p) return -31;
    strcpy(pOutInfo, p);
    return 0;
}

int iVerifyPIN(int iType, char *pOutInfo) { (void)iType; return pin(pOutInfo); }
int iChangePIN(int iType, char *pOutInfo) { (void)iType; return pin(pOutInfo); }
int iGetPWD(int iTimeOut, int iVoiceType, char *pOutInfo) { (void)iTimeOut; (void)iVoiceType; return pin(pOutInfo); }
