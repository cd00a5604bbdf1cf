/*
 * Stand-in for the Fujian card reader libraries that plug-in 017 (ZnybIybIxdaFen HisClass.ReadCar) calls:
 * fzyktclient.dll (ykt_opendevice, ykt_closedevice) and fjinterface.dll (SSSE_GetYKTCardno); vendor native code
 * and a device that cannot be had here. This one file is built twice, as libfzyktclient.so and libfjinterface.so,
 * into the output folder, where Mono finds them. The card on the reader is the file fjcard.ini (cardno=..., the
 * social-security card number, with the person's other keys for fjybjk.dll) in $FJYBJK_DIR, else the current folder;
 * with no such file, or no cardno in it, there is no card. Return 0 is success; messages go to errmsg.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static void message(char *buf, const char *text) { if (buf) strcpy(buf, text); }

int ykt_opendevice(int nDeviceType, int nCom, int nBaud, const char *pRegion, char *pWarnmsg, char *pErrmsg)
{
    message(pWarnmsg, "");
    if (!pRegion || !*pRegion) { message(pErrmsg, "打开读卡器失败:地区码为空"); return -1; }
    message(pErrmsg, "");
    return 0;
}

int ykt_closedevice(char *pWarnmsg, char *pErrmsg)
{
    message(pWarnmsg, ""); message(pErrmsg, "");
    return 0;
}

int SSSE_GetYKTCardno(const char *city, char *cardtype, char *cardno, char *warnmsg, char *errmsg)
{
    char path[1024], line[1024];
    const char *dir = getenv("FJYBJK_DIR");
    snprintf(path, sizeof path, "%s/fjcard.ini", dir && *dir ? dir : ".");
    FILE *f = fopen(path, "r");
    message(warnmsg, "");
    if (f)
    {
        while (fgets(line, sizeof line, f))
        {
            line[strcspn(line, "\r\n")] = 0;
            if (strncmp(line, "cardno=", 7) == 0 && line[7])
            {
                fclose(f);
                message(cardtype, "1"); message(cardno, line + 7); message(errmsg, "");
                return 0;
            }
        }
        fclose(f);
    }
    message(errmsg, "读卡失败:读卡器上没有卡");
    return -1;
}
