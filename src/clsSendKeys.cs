/*
 * Injects simulated key presses through the native keybd_event call in coredll.dll. The byte
 * constants name standard Windows virtual-key codes. SendKeyButton sends a press, waits, then
 * sends a release for one such code.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Wp7Theme
{
    public class clsSendKeys
    {
        /// <summary>
        /// Values follow the Windows virtual-key table. Codes 0x30 to 0x5A are not declared here;
        /// digits and letters use their uppercase character codes, so (byte)'A' gives 0x41.
        /// </summary>
        public const byte VK_LBUTTON = 0x1;
        public const byte VK_RBUTTON = 0x2;
        public const byte VK_CANCEL = 0x3;
        public const byte VK_MBUTTON = 0x4;
        public const byte VK_BACK = 0x8;
        public const byte VK_TAB = 0x9;
        public const byte VK_CLEAR = 0xC;
        public const byte VK_RETURN = 0xD;
        public const byte VK_SHIFT = 0x10;
        public const byte VK_CONTROL = 0x11;
        public const byte VK_MENU = 0x12;
        public const byte VK_PAUSE = 0x13;
        public const byte VK_CAPITAL = 0x14;
        public const byte VK_ESCAPE = 0x1B;
        public const byte VK_SPACE = 0x20;
        public const byte VK_PRIOR = 0x21;
        public const byte VK_NEXT = 0x22;
        public const byte VK_END = 0x23;
        public const byte VK_HOME = 0x24;
        public const byte VK_LEFT = 0x25;
        public const byte VK_UP = 0x26;
        public const byte VK_RIGHT = 0x27;
        public const byte VK_DOWN = 0x28;
        public const byte VK_SELECT = 0x29;
        public const byte VK_EXECUTE = 0x2B;
        public const byte VK_SNAPSHOT = 0x2C;
        public const byte VK_INSERT = 0x2D;
        public const byte VK_DELETE = 0x2E;
        public const byte VK_HELP = 0x2F;
        public const byte VK_LWIN = 0x5B;
        public const byte VK_RWIN = 0x5C;
        public const byte VK_APPS = 0x5D;
        /// <summary>
        /// Keypad codes run in order from 0x60, so VK_NUMPADn equals 0x60 + n; VK_NUMPAD7 is 0x67.
        /// </summary>
        public const byte VK_NUMPAD0 = 0x60;
        public const byte VK_NUMPAD1 = 0x61;
        public const byte VK_NUMPAD2 = 0x62;
        public const byte VK_NUMPAD3 = 0x63;
        public const byte VK_NUMPAD4 = 0x64;
        public const byte VK_NUMPAD5 = 0x65;
        public const byte VK_NUMPAD6 = 0x66;
        public const byte VK_NUMPAD7 = 0x67;
        public const byte VK_NUMPAD8 = 0x68;
        public const byte VK_NUMPAD9 = 0x69;
        public const byte VK_MULTIPLY = 0x6A;
        public const byte VK_ADD = 0x6B;
        public const byte VK_SEPARATOR = 0x6C;
        public const byte VK_SUBTRACT = 0x6D;
        public const byte VK_DECIMAL = 0x6E;
        public const byte VK_DIVIDE = 0x6F;
        /// <summary>
        /// Function keys are consecutive as well: VK_Fn is 0x6F + n, giving 0x70 for F1 and 0x87
        /// for F24.
        /// </summary>
        public const byte VK_F1 = 0x70;
        public const byte VK_F2 = 0x71;
        public const byte VK_F3 = 0x72;
        public const byte VK_F4 = 0x73;
        public const byte VK_F5 = 0x74;
        public const byte VK_F6 = 0x75;
        public const byte VK_F7 = 0x76;
        public const byte VK_F8 = 0x77;
        public const byte VK_F9 = 0x78;
        public const byte VK_F10 = 0x79;
        public const byte VK_F11 = 0x7A;
        public const byte VK_F12 = 0x7B;
        public const byte VK_F13 = 0x7C;
        public const byte VK_F14 = 0x7D;
        public const byte VK_F15 = 0x7E;
        public const byte VK_F16 = 0x7F;
        public const byte VK_F17 = 0x80;
        public const byte VK_F18 = 0x81;
        public const byte VK_F19 = 0x82;
        public const byte VK_F20 = 0x83;
        public const byte VK_F21 = 0x84;
        public const byte VK_F22 = 0x85;
        public const byte VK_F23 = 0x86;
        public const byte VK_F24 = 0x87;
        public const byte VK_NUMLOCK = 0x90;
        public const byte VK_SCROLL = 0x91;
        public const byte VK_ATTN = 0xF6;
        public const byte VK_CRSEL = 0xF7;
        public const byte VK_EXSEL = 0xF8;
        public const byte VK_EREOF = 0xF9;
        public const byte VK_PLAY = 0xFA;
        public const byte VK_ZOOM = 0xFB;
        public const byte VK_NONAME = 0xFC;
        public const byte VK_PA1 = 0xFD;
        public const byte VK_OEM_CLEAR = 0xFE;

        /// <summary>
        /// SendKeyButton passes 0 for both bScan and dwExtraInfo, so only the key code and dwFlags
        /// vary. A flag of 0 reports a press and 2 reports a release.
        /// </summary>
        [DllImport("coredll.dll", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern void keybd_event(byte bVk, byte bScan, int dwFlags, long dwExtraInfo);
        /// <summary>
        /// Blocks the calling thread for 50 ms between press and release, so the two events reach
        /// the system as separate, spaced input. On the UI thread this also stalls repainting for
        /// that time. The key is not checked against the constants above, so any byte is sent as
        /// given.
        /// </summary>
        public static void SendKeyButton(byte key)
        {
            keybd_event(key, 0, 0, 0); //key down
            System.Threading.Thread.Sleep(50);
            keybd_event(key, 0, 2, 0); // key up
        }

    }
   
    
}
