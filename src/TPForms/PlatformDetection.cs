/*
 * Asks the Windows CE shell for its platform type string through SystemParametersInfoW in
 * coredll.dll. PlatformDetection compares that string with fixed names. Each property read makes a
 * fresh native call. Any failure, including a missing DLL, yields an empty string, so both
 * properties are then false.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace TPForms
{
    internal class PInvoke
    {
        [DllImport("Coredll.dll", EntryPoint = "SystemParametersInfoW", CharSet = CharSet.Unicode)]
        private static extern int SystemParametersInfo4Strings(uint uiAction, uint uiParam, StringBuilder pvParam, uint fWinIni);

        public enum SystemParametersInfoActions : uint
        {
            SPI_GETPLATFORMTYPE = 0x0101,
        }

        public static string GetPlatformType()
        {
            string strPlatformType = string.Empty;

            try
            {
                StringBuilder platformTypeBuffer = new StringBuilder(50);

                // The buffer capacity of 50 characters is passed as the size. A zero return means
                // failure, and any other value means the buffer holds the type name.
                if (SystemParametersInfo4Strings((uint)SystemParametersInfoActions.SPI_GETPLATFORMTYPE, (uint)platformTypeBuffer.Capacity, platformTypeBuffer, 0) == 0)
                {
                    strPlatformType = string.Empty;
                }
                else
                {
                    strPlatformType = platformTypeBuffer.ToString();
                }
            }
            catch 
            {
                strPlatformType = string.Empty;
            }
            return strPlatformType;
        }
    }

    public class PlatformDetection
    {
        public static bool IsSmartphone
        {
            // The comparison is exact and case-sensitive.
            get { return PInvoke.GetPlatformType() == "SmartPhone"; }
        }

        public static bool IsPocketPC
        {
            get { return PInvoke.GetPlatformType() == "PocketPC"; }
        }
    }
}
