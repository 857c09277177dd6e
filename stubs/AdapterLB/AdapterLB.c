/*
 * Stand-in for the intercom SDK, AdapterLB.dll (native Windows code with the intercom hardware
 * behind it), which can't be had here. It behaves as one line would: one call up at a time, talk
 * and listen only during a call. Built as libAdapterLB.so, which Mono loads for
 * DllImport("AdapterLB.dll"). Strings arrive as UTF-16 (CharSet.Unicode). Each call prints one
 * line on stderr with its name, its number where it has one, and its result.
 */
#include <stdint.h>
#include <stdio.h>

static int inited;
/* the number of the call that is up, 0 when none is up */
static int call_up;

static int has_text(const uint16_t *s)
{
    return s != NULL && s[0] != 0;
}

int InitLBSDK(int runLvl, const uint16_t *sn, const uint16_t *user, const uint16_t *pass)
{
    inited = has_text(sn) && has_text(user) && has_text(pass);
    fprintf(stderr, "AdapterLB: InitLBSDK %d\n", inited ? 0 : 1);
    return inited ? 0 : 1;
}

int CallLBSDK(int number, void *hwd)
{
    int rc = (!inited || number < 1 || call_up != 0) ? 1 : 0;
    if (rc == 0)
        call_up = number;
    fprintf(stderr, "AdapterLB: CallLBSDK %d %d\n", number, rc);
    return rc;
}

int HungupLBSDK(int number)
{
    call_up = 0;
    fprintf(stderr, "AdapterLB: HungupLBSDK %d 0\n", number);
    return 0;
}

int TalkLBSDK(void)
{
    int rc = call_up != 0 ? 0 : 1;
    fprintf(stderr, "AdapterLB: TalkLBSDK %d\n", rc);
    return rc;
}

int ListenLBSDK(void)
{
    int rc = call_up != 0 ? 0 : 1;
    fprintf(stderr, "AdapterLB: ListenLBSDK %d\n", rc);
    return rc;
}

int DisposeLBSDK(void)
{
    inited = 0;
    call_up = 0;
    fprintf(stderr, "AdapterLB: DisposeLBSDK 0\n");
    return 0;
}
