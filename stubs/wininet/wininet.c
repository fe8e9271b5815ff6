/* Stand-in for Windows' wininet.dll: only InternetGetConnectedState, which the add-in calls
   through DllImport("wininet.dll"); Mono finds this library as libwininet.so. It reports
   whether a network interface other than loopback is up. */
#include <ifaddrs.h>
#include <net/if.h>

int InternetGetConnectedState(int *description, int reserved)
{
    struct ifaddrs *list, *a;
    int connected = 0;
    (void)reserved;
    if (getifaddrs(&list) != 0)
        return 0;
    for (a = list; a != 0; a = a->ifa_next)
        if ((a->ifa_flags & IFF_UP) && !(a->ifa_flags & IFF_LOOPBACK))
            connected = 1;
    freeifaddrs(list);
    if (description)
        *description = connected ? 1 : 0;
    return connected;
}
