/*
 * Stand-in for readcard.dll, the Shanxi card-reader library that plug-in ZnybIybShanXiSheng calls
 * (vendor native code that cannot be had here). Built as libreadcard.so into the output folder, where
 * Mono finds it for [DllImport("readcard.dll")]. It is no reader: the card "in the reader" is the file
 * readcard.ini in $READCARD_DIR (else the current directory) with a line certno=<ID number>; each call
 * checks its input and answers the number that the insurance transactions take as the certificate.
 * Returns 0 with errinfo empty on success, -1 with errinfo set otherwise.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <ctype.h>

/* The certificate number of the card in the reader, or 0 when there is none. */
static int card_certno(char *out, size_t size)
{
    const char *dir = getenv("READCARD_DIR");
    char path[1024], line[256];
    snprintf(path, sizeof path, "%s/readcard.ini", (dir && *dir) ? dir : ".");
    FILE *f = fopen(path, "r");
    if (!f) return 0;
    int found = 0;
    while (!found && fgets(line, sizeof line, f))
    {
        if (strncmp(line, "certno=", 7) != 0) continue;
        char *v = line + 7;
        v[strcspn(v, "\r\n")] = 0;
        snprintf(out, size, "%s", v);
        found = *v != 0;
    }
    fclose(f);
    return found;
}

/* An 18-character resident identity number: 17 digits and a digit or X. */
static int valid_idno(const char *s)
{
    if (!s || strlen(s) != 18) return 0;
    for (int i = 0; i < 17; i++) if (!isdigit((unsigned char)s[i])) return 0;
    return isdigit((unsigned char)s[17]) || s[17] == 'X' || s[17] == 'x';
}

static int fail(char *errinfo, const char *msg)
{
    strcpy(errinfo, msg);
    return -1;
}

static int from_card(char *Retstr, char *errinfo)
{
    char certno[64];
    errinfo[0] = 0;
    Retstr[0] = 0;
    if (!card_certno(certno, sizeof certno)) return fail(errinfo, "未检测到社保卡");
    strcpy(Retstr, certno);
    return 0;
}

/* Reads the social security card: its holder's certificate number. */
int ReadSSECard_s_Social(char *Retstr, char *errinfo, const char *orgno)
{
    if (!orgno || !*orgno) { Retstr[0] = 0; return fail(errinfo, "机构编号不能为空"); }
    return from_card(Retstr, errinfo);
}

/* Authenticates an identity card by number and name. */
int readIDcard(const char *idcard, const char *name, char *Retstr, char *errinfo)
{
    Retstr[0] = 0;
    errinfo[0] = 0;
    if (!valid_idno(idcard)) return fail(errinfo, "身份证号无效");
    if (!name || !*name) return fail(errinfo, "姓名不能为空");
    strcpy(Retstr, idcard);
    return 0;
}

/* Authenticates the card in the reader for a payment (xfmx: consumption detail "a|b|c"). */
int ReadydSSECard_Social(const char *xfmx, const char *aab034, const char *baa001, char *Retstr, char *errinfo, const char *orgno)
{
    if (!xfmx || !strchr(xfmx, '|')) { Retstr[0] = 0; return fail(errinfo, "消费明细格式错误"); }
    if (!baa001 || !*baa001) { Retstr[0] = 0; return fail(errinfo, "参保地不能为空"); }
    return from_card(Retstr, errinfo);
}

/* Authenticates the electronic insurance voucher shown (the card file stands for the scanned code). */
int Certificate(const char *name, const char *aae011, const char *orgId, const char *aab034, char *Retstr, char *errinfo)
{
    if (!orgId || !*orgId) { Retstr[0] = 0; return fail(errinfo, "定点机构编号不能为空"); }
    return from_card(Retstr, errinfo);
}
