/*
 * Reads the app settings, initialises the intercom SDK, builds the configured device, runs the
 * popup window for it and disposes the SDK when that window's message loop ends.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;

namespace DORTATEC.Integration
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Run blocks until the popup closes, so the SDK is disposed only after the window is
            // gone.
            Application.Run(new LinkageForm(Start()));
            LBDLLImport.DisposeLBSDK();
        }

        /// <summary>
        /// Initialises the intercom SDK from the settings and returns the configured intercom device.
        /// </summary>
        internal static IPInterComLB Start()
        {
            NameValueCollection settings = ConfigurationManager.AppSettings;
            // bool.Parse and int.Parse throw when a setting is missing or malformed, so startup
            // stops here.
            PublicMessage.IsAutoOpenIntercom = bool.Parse(settings["IsAutoOpenIntercom"]);
            PublicMessage.g_stiRunMode = int.Parse(settings["LBRunLevel"]);
            // g_stbLBSDKInited is true only when InitLBSDK returns 0.
            PublicMessage.g_stbLBSDKInited = LBDLLImport.InitLBSDK(PublicMessage.g_stiRunMode, settings["LBSerialNumber"], settings["LBUser"], settings["LBPassword"]) == 0;

            IPInterComLB device = new IPInterComLB();
            device.deviceGuid = settings["DeviceGuid"];
            device.deviceName = settings["DeviceName"];
            device.regionGuid = settings["RegionGuid"];
            // A missing key leaves the field null.
            device.addressCode = settings["AddressCode"];
            return device;
        }
    }
}
