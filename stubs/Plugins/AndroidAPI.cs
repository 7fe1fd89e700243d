// Stand-in for the game's Android plug-in (AndroidAPI): the phone's network identity, taken from this machine's own network interfaces.
using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;

public static class AndroidAPI
{
    /// <summary>
    /// "mac|ip" of the first running network interface that is not loopback and has an IPv4
    /// address: the MAC as colon-separated hex pairs, the IPv4 address dotted. Empty parts when the
    /// machine has no such interface.
    /// </summary>
    public static string QueryMacIpAddress()
    {
        foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
        {
            if (nic.OperationalStatus != OperationalStatus.Up || nic.NetworkInterfaceType == NetworkInterfaceType.Loopback)
            {
                continue;
            }
            foreach (UnicastIPAddressInformation address in nic.GetIPProperties().UnicastAddresses)
            {
                if (address.Address.AddressFamily != AddressFamily.InterNetwork)
                {
                    continue;
                }
                byte[] mac = nic.GetPhysicalAddress().GetAddressBytes();
                return BitConverter.ToString(mac).Replace('-', ':').ToLowerInvariant() + "|" + address.Address.ToString();
            }
        }
        return "|";
    }
}
