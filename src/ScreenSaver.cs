using System;
using System.Runtime.InteropServices;

namespace GarbeLor
{
    /// <summary>
    /// Switches the Windows screen saver, so it stays off while firmware is flashed. Where user32
    /// is not there (Mono on Linux) there is no screen saver to switch: it reports inactive and
    /// does nothing.
    /// </summary>
    public static class ScreenSaver
    {
        private const uint SPI_GETSCREENSAVEACTIVE = 0x0010;
        private const uint SPI_SETSCREENSAVEACTIVE = 0x0011;
        private const uint SPIF_SENDWININICHANGE = 0x0002;

        [DllImport("user32.dll")]
        private static extern bool SystemParametersInfo(uint action, uint param, ref int value, uint winIni);

        public static bool GetScreenSaverActive()
        {
            int active = 0;
            try
            {
                SystemParametersInfo(SPI_GETSCREENSAVEACTIVE, 0, ref active, 0);
            }
            catch (DllNotFoundException)
            {
            }
            catch (EntryPointNotFoundException)
            {
            }
            return active != 0;
        }

        public static void SetScreenSaverActive(int active)
        {
            int unused = 0;
            try
            {
                SystemParametersInfo(SPI_SETSCREENSAVEACTIVE, (uint)active, ref unused, SPIF_SENDWININICHANGE);
            }
            catch (DllNotFoundException)
            {
            }
            catch (EntryPointNotFoundException)
            {
            }
        }
    }
}
