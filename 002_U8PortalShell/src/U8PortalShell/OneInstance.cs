using System;
using System.Runtime.InteropServices;

namespace U8PortalShell
{
    internal abstract class OneInstance
    {
        [DllImport("Kernel32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr OpenMutex(uint dwDesiredAccess, int bInheritHandle, string lpName);
        [DllImport("Kernel32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr CreateMutex(IntPtr lpMutexAttributes, int bInitialOwner, string lpName);
        public static bool IsFirst(string appId)
        {
            bool first = false;
            if (OpenMutex(2031617, 0, appId) == IntPtr.Zero)
            {
                CreateMutex(IntPtr.Zero, 0, appId);
                first = true;
            }
            return first;
        }
    }
}
