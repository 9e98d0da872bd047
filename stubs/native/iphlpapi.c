/* Stand-in for Windows' Iphlpapi.dll, built as libIphlpapi.so so that Mono finds it off Windows.
   Only SendARP, which ARP.GetPhysicalAddress calls, is here. It sends no ARP request: it answers
   from the kernel's neighbour table (complete entries of /proc/net/arp) or, for an address that an
   interface of this machine holds, with that interface's hardware address. Addresses come as
   IPv4 addresses in network byte order in memory, as in Windows. */
#include <stdio.h>
#include <string.h>
#include <ifaddrs.h>
#include <arpa/inet.h>
#include <netinet/in.h>
#include <netpacket/packet.h>

#define NO_ERROR 0
#define ERROR_BAD_NET_NAME 67
#define ATF_COM 0x2

static int from_neighbour_table(unsigned int dest, unsigned char *mac)
{
    char line[256], ip[64], hw[64];
    unsigned int type, flags;
    struct in_addr address;
    int found = 0;
    FILE *table = fopen("/proc/net/arp", "r");
    if (table == NULL)
        return 0;
    if (fgets(line, sizeof line, table) != NULL) /* header line */
        while (!found && fgets(line, sizeof line, table) != NULL)
            found = sscanf(line, "%63s 0x%x 0x%x %63s", ip, &type, &flags, hw) == 4
                && (flags & ATF_COM) && inet_aton(ip, &address) && address.s_addr == dest
                && sscanf(hw, "%hhx:%hhx:%hhx:%hhx:%hhx:%hhx", &mac[0], &mac[1], &mac[2], &mac[3], &mac[4], &mac[5]) == 6;
    fclose(table);
    return found;
}

static int from_own_interface(unsigned int dest, unsigned char *mac)
{
    struct ifaddrs *list, *a, *b;
    int found = 0;
    if (getifaddrs(&list) != 0)
        return 0;
    for (a = list; a != NULL && !found; a = a->ifa_next)
        if (a->ifa_addr != NULL && a->ifa_addr->sa_family == AF_INET
            && ((struct sockaddr_in *)a->ifa_addr)->sin_addr.s_addr == dest)
            for (b = list; b != NULL && !found; b = b->ifa_next)
                if (b->ifa_addr != NULL && b->ifa_addr->sa_family == AF_PACKET && strcmp(a->ifa_name, b->ifa_name) == 0
                    && ((struct sockaddr_ll *)b->ifa_addr)->sll_halen == 6)
                {
                    memcpy(mac, ((struct sockaddr_ll *)b->ifa_addr)->sll_addr, 6);
                    found = 1;
                }
    freeifaddrs(list);
    return found;
}

int SendARP(unsigned int DestIP, unsigned int SrcIP, void *pMacAddr, unsigned int *PhyAddrLen)
{
    unsigned char mac[6];
    (void)SrcIP;
    if (*PhyAddrLen < 6 || !(from_neighbour_table(DestIP, mac) || from_own_interface(DestIP, mac)))
        return ERROR_BAD_NET_NAME;
    memcpy(pMacAddr, mac, 6);
    *PhyAddrLen = 6;
    return NO_ERROR;
}
