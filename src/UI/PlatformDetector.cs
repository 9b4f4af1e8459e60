using System;

namespace UI
{
    /// <summary>
    /// Tells which kind of system runs the program, from Environment.OSVersion. Windows CE is
    /// reported as WindowsCE; PocketPC, the touch device, is never reported from here.
    /// </summary>
    public class PlatformDetector
    {
        public static Platform GetPlatform()
        {
            switch (Environment.OSVersion.Platform)
            {
                case PlatformID.WinCE:
                    return Platform.WindowsCE;
                case PlatformID.Win32NT:
                    return Platform.Win32NT;
                case PlatformID.Win32S:
                    return Platform.Win32S;
                case PlatformID.Win32Windows:
                    return Platform.Win32Windows;
                default:
                    return Platform.Unknown;
            }
        }
    }
}
