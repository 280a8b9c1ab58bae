// A plain stand-in for the Unity engine: only what the blocks call.
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine
{
    /// <summary>
    /// The machine: the operating system, processor, memory and name come from the host; there is
    /// no graphics device, accelerometer, gyroscope, location service or vibrator.
    /// </summary>
    public sealed class SystemInfo
    {
        public static string operatingSystem
        {
            get { return RuntimeInformation.OSDescription; }
        }

        public static string processorType
        {
            get { return RuntimeInformation.ProcessArchitecture.ToString(); }
        }

        public static int processorCount
        {
            get { return Environment.ProcessorCount; }
        }

        /// <summary>In megabytes.</summary>
        public static int systemMemorySize
        {
            // This is the memory the .NET garbage collector may use, which a container limit can
            // lower, where Unity reports the machine's physical memory.
            get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); }
        }

        public static string deviceName
        {
            get { return Environment.MachineName; }
        }

        public static string deviceModel
        {
            get { return "PC"; }
        }

        public static DeviceType deviceType
        {
            get { return DeviceType.Desktop; }
        }

        /// <summary>A hash of the machine name: the same on every call on this machine.</summary>
        public static string deviceUniqueIdentifier
        {
            get
            {
                // Machines with the same name get the same value here; Unity derives it from the
                // device's hardware.
                byte[] hash = SHA1.HashData(Encoding.UTF8.GetBytes(Environment.MachineName));
                return Convert.ToHexString(hash).ToLowerInvariant();
            }
        }

        public static int graphicsMemorySize
        {
            // The graphics values from here on are fixed as if no device existed; Unity reads them
            // from the graphics card.
            get { return 0; }
        }

        public static string graphicsDeviceName
        {
            get { return ""; }
        }

        public static string graphicsDeviceVendor
        {
            get { return ""; }
        }

        public static int graphicsDeviceID
        {
            get { return 0; }
        }

        public static int graphicsDeviceVendorID
        {
            get { return 0; }
        }

        public static string graphicsDeviceVersion
        {
            get { return ""; }
        }

        public static int graphicsShaderLevel
        {
            get { return 0; }
        }

        public static int graphicsPixelFillrate
        {
            get { return -1; }
        }

        public static bool supportsShadows
        {
            get { return false; }
        }

        public static bool supportsRenderTextures
        {
            get { return false; }
        }

        public static bool supportsImageEffects
        {
            get { return false; }
        }

        public static bool supportsVertexPrograms
        {
            get { return false; }
        }

        public static int supportedRenderTargetCount
        {
            get { return 0; }
        }

        /// <summary>No graphics device here, so no render texture format is supported.</summary>
        public static bool SupportsRenderTextureFormat(RenderTextureFormat format)
        {
            return false;
        }

        public static bool supportsAccelerometer
        {
            get { return false; }
        }

        public static bool supportsGyroscope
        {
            get { return false; }
        }

        public static bool supportsLocationService
        {
            get { return false; }
        }

        public static bool supportsVibration
        {
            get { return false; }
        }
    }
}
