/*
 * Stand-in for SiInterface_hsf.dll, the Chongqing national-platform client library that plug-in
 * ZnybInhChongQing (014) calls (vendor native code that cannot be had here). Built as libSiInterface_hsf.so into
 * the output folder, where Mono finds it for [DllImport("SiInterface_hsf.dll")]. It is no insurer: it hands each
 * request on to the insurance centre, as the real library does, and the insurance-centre stand-in
 * (stubs/InsuranceCentre) computes the reply.
 *   INIT(err)                   reads the centre's address: env SIINTERFACE_HSF_URL, else "url=" of
 *                               SiInterface_hsf.ini beside this library; -1 with a message when there is none.
 *   BUSINESS_HANDLE(in, out)    POSTs the JSON envelope to that address and copies the JSON reply into out;
 *                               -1 when INIT did not run, -2 when the input is no JSON object; a centre that
 *                               cannot be reached is answered with infcode -1 and the reason in err_msg.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <netdb.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <unistd.h>

#define OUT_MAX (10 * 1024 - 1) /* the plug-in hands in a 10 KB output buffer */

static char url[512];

static int read_url(void)
{
    const char *env = getenv("SIINTERFACE_HSF_URL");
    if (env && *env) { snprintf(url, sizeof url, "%s", env); return 1; }
    Dl_info info;
    char path[1024], line[600];
    if (!dladdr((void *)read_url, &info) || !info.dli_fname) return 0;
    snprintf(path, sizeof path, "%s", info.dli_fname);
    char *slash = strrchr(path, '/');
    snprintf(slash ? slash + 1 : path, sizeof path - (slash ? slash + 1 - path : 0), "SiInterface_hsf.ini");
    FILE *f = fopen(path, "r");
    if (!f) return 0;
    url[0] = 0;
    while (fgets(line, sizeof line, f))
    {
        line[strcspn(line, "\r\n")] = 0;
        if (!strncmp(line, "url=", 4)) snprintf(url, sizeof url, "%s", line + 4);
    }
    fclose(f);
    return url[0] != 0;
}

int INIT(char *pErrMsg)
{
    pErrMsg[0] = 0;
    if (!read_url()) { strcpy(pErrMsg, "未找到配置文件SiInterface_hsf.ini或其中的url"); return -1; }
    return 0;
}

static void error_reply(char *out, const char *msg)
{
    snprintf(out, OUT_MAX, "{\"infcode\":\"-1\",\"err_msg\":\"%s\",\"output\":null}", msg);
}

int BUSINESS_HANDLE(char *inputData, char *outputData)
{
    char host[256], port[16] = "80", head[1024];
    const char *path;
    outputData[0] = 0;
    if (!url[0]) return -1;
    const char *p = inputData;
    while (*p == ' ' || *p == '\r' || *p == '\n' || *p == '\t') p++;
    if (*p != '{') return -2;

    /* http://host[:port]/path */
    const char *h = strstr(url, "://");
    h = h ? h + 3 : url;
    path = strchr(h, '/');
    size_t hl = path ? (size_t)(path - h) : strlen(h);
    if (hl >= sizeof host) hl = sizeof host - 1;
    memcpy(host, h, hl);
    host[hl] = 0;
    char *colon = strchr(host, ':');
    if (colon) { snprintf(port, sizeof port, "%s", colon + 1); *colon = 0; }
    if (!path) path = "/";

    struct addrinfo hints = { 0 }, *ai;
    hints.ai_family = AF_UNSPEC;
    hints.ai_socktype = SOCK_STREAM;
    if (getaddrinfo(host, port, &hints, &ai)) { error_reply(outputData, "医保中心地址无法解析"); return 0; }
    int s = socket(ai->ai_family, ai->ai_socktype, ai->ai_protocol);
    if (s < 0 || connect(s, ai->ai_addr, ai->ai_addrlen))
    {
        if (s >= 0) close(s);
        freeaddrinfo(ai);
        error_reply(outputData, "无法连接医保中心");
        return 0;
    }
    freeaddrinfo(ai);
    size_t len = strlen(inputData);
    int n = snprintf(head, sizeof head, "POST %s HTTP/1.0\r\nHost: %s:%s\r\nContent-Type: application/json;charset=utf-8\r\n"
                     "Content-Length: %zu\r\n\r\n", path, host, port, len);
    if (send(s, head, n, 0) != n || send(s, inputData, len, 0) != (ssize_t)len)
    {
        close(s);
        error_reply(outputData, "发送失败");
        return 0;
    }
    size_t cap = 16384, got = 0;
    char *buf = malloc(cap);
    ssize_t r;
    while (buf && (r = recv(s, buf + got, cap - got - 1, 0)) > 0)
    {
        got += r;
        if (got + 1 == cap) buf = realloc(buf, cap *= 2);
    }
    close(s);
    if (!buf) { error_reply(outputData, "内存不足"); return 0; }
    buf[got] = 0;
    char *body = strstr(buf, "\r\n\r\n");
    if (!body) error_reply(outputData, "医保中心无应答");
    else if (strlen(body + 4) > OUT_MAX) error_reply(outputData, "输出超过缓冲区长度");
    else strcpy(outputData, body + 4);
    free(buf);
    return 0;
}
