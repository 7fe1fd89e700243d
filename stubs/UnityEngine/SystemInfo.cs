// Stand-in for UnityEngine.SystemInfo: what the device says about itself, taken from the machine (the host may set each).
using System;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public static class SystemInfo
    {
        private static string _deviceUniqueIdentifier;

        public static string deviceModel { get; set; } = Environment.MachineName;

        public static string operatingSystem { get; set; } = RuntimeInformation.OSDescription;

        /// <summary>A fixed id for this machine: a hash of its name and the user's, unless the host sets one.</summary>
        public static string deviceUniqueIdentifier
        {
            get
            {
                if (_deviceUniqueIdentifier == null)
                {
                    byte[] hash = System.Security.Cryptography.SHA1.HashData(System.Text.Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName));
                    _deviceUniqueIdentifier = Convert.ToHexString(hash).ToLowerInvariant();
                }
                return _deviceUniqueIdentifier;
            }
            set { _deviceUniqueIdentifier = value; }
        }
    }
}
