// Stand-in for UnityEngine.SystemInfo: what the device says about itself, taken from the machine.
using System;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public static class SystemInfo
    {
        public static string deviceModel { get; } = Environment.MachineName;

        public static string operatingSystem { get; } = RuntimeInformation.OSDescription;

        /// <summary>A fixed id for this machine: a hash of its name and the user's.</summary>
        public static string deviceUniqueIdentifier { get; } =
            Convert.ToHexString(System.Security.Cryptography.SHA1.HashData(System.Text.Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName))).ToLowerInvariant();
    }
}
