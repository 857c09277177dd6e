/*
 * Exposes functions of the native AdapterLB.dll to managed code as static extern methods. Each
 * call goes straight to the library, and every result comes back as a raw int that callers must
 * interpret.
 */
using System;
using System.Runtime.InteropServices;

namespace DORTATEC.Integration
{
    public class LBDLLImport
    {
        /// <summary>
        /// CharSet.Unicode marshals the sn, user and pass strings as UTF-16 wide strings, so the
        /// matching native export must accept wide-character arguments.
        /// </summary>
        [DllImport("AdapterLB.dll", CharSet = CharSet.Unicode)]
        public static extern int InitLBSDK(int runLvl, string sn, string user, string pass);
        [DllImport("AdapterLB.dll", CharSet = CharSet.Unicode)]
        public static extern int SetLBHostSDK(int val);
        [DllImport("AdapterLB.dll", CharSet = CharSet.Unicode)]
        public static extern int SetLBIPAddressBoxSDK(string ip);

        /// <summary>
        /// The IntPtr is passed through unchanged as a pointer-sized value, so callers must supply
        /// a handle that stays valid for the native call.
        /// </summary>
        [DllImport("AdapterLB.dll", CharSet = CharSet.Unicode)]
        public static extern int CallLBSDK(int number,IntPtr hwd);
        [DllImport("AdapterLB.dll", CharSet = CharSet.Unicode)]
        public static extern int AnswerLBSDK(int number);
        [DllImport("AdapterLB.dll", CharSet = CharSet.Unicode)]
        public static extern int HungupLBSDK(int number);
        [DllImport("AdapterLB.dll", CharSet = CharSet.Unicode)]
        public static extern int TalkLBSDK();
        [DllImport("AdapterLB.dll", CharSet = CharSet.Unicode)]
        public static extern int ListenLBSDK();
        [DllImport("AdapterLB.dll", CharSet = CharSet.Unicode)]
        public static extern int DisposeLBSDK();
    }
}
