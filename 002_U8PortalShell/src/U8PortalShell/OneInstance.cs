using System;
using System.Runtime.InteropServices;

namespace U8PortalShell
{
    internal abstract class OneInstance
    {
        [DllImport("Kernel32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr OpenMutex(uint dwDesiredAccess, int bInheritHandle, string lpName);
        [DllImport("Kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr CreateMutex(IntPtr lpMutexAttributes, int bInitialOwner, string lpName);
        /// <summary>
        /// Returns true only when no mutex with this name existed. The handle is never closed, so
        /// the mutex stays held until this process exits and marks the name as running.
        /// </summary>
        public static bool IsFirst(string appId)
        {
            bool first = false;
            // A zero handle means no mutex with this name could be opened, so this may be the
            // first instance.
            if (OpenMutex(2031617, 0, appId) == IntPtr.Zero)
            {
                // Another instance may create it between the two calls: then the handle is 0 or the
                // error is ERROR_ALREADY_EXISTS (183).
                first = CreateMutex(IntPtr.Zero, 0, appId) != IntPtr.Zero && Marshal.GetLastWin32Error() != 183;
            }
            return first;
        }
    }
}
