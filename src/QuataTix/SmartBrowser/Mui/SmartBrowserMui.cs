/*
 * Forwards localized string lookups and control-text updates to the Localization class, passing
 * this assembly along with the code and default value.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using Ac.Mui;
using Microsoft.Win32;
using System.Windows.Forms;
using QuataTix.SmartBrowser.Mui;

namespace QuataTix.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        /// <summary>
        /// NoInlining keeps GetExecutingAssembly returning this assembly; if the method were
        /// inlined into a caller elsewhere, it could report the caller's assembly instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "") => Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);

        public static void SetControlsText(Control container) => Localization.SetControlsText(container);
    }


    public class SmartBrowserMuiHack
    {
        public SmartBrowserMuiHack()
        {

        }
    }

}
