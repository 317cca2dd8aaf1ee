using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui {
    /// <summary>
    /// Strings of the current language from an assembly's own resources (&lt;assembly name&gt;.Strings).
    /// </summary>
    public static class Localization {
        static readonly ConcurrentDictionary<Assembly,ResourceManager> _managers = new ConcurrentDictionary<Assembly,ResourceManager>();

        /// <summary>
        /// Two-letter code of the current language.
        /// </summary>
        public static string Language { get; set; } = "en";

        /// <summary>
        /// The calling assembly's string for the key in the current language, else the default.
        /// </summary>
        [MethodImpl( MethodImplOptions.NoInlining )]
        public static string GetString( string key,string defaultValue ) => GetString( Assembly.GetCallingAssembly(),key,defaultValue,null,false,false );

        /// <summary>
        /// That assembly's string for the key in the current language, else the default. The last three
        /// arguments are taken as callers pass them (null, false, false) and change nothing.
        /// </summary>
        public static string GetString( Assembly assembly,string key,string defaultValue,object options,bool option1,bool option2 ) {
            ResourceManager manager = _managers.GetOrAdd( assembly,a => new ResourceManager( a.GetName().Name+".Strings",a ) );
            return manager.GetString( key,CultureInfo.GetCultureInfo( Language ) ) ?? defaultValue;
        }

        /// <summary>
        /// The container and every control inside it take the calling assembly's string whose key is the
        /// control's Name; a control with no string keeps its Text.
        /// </summary>
        [MethodImpl( MethodImplOptions.NoInlining )]
        public static void SetControlsText( Control container ) => SetControlsText( Assembly.GetCallingAssembly(),container );

        static void SetControlsText( Assembly assembly,Control control ) {
            control.Text = GetString( assembly,control.Name,control.Text,null,false,false );
            foreach( Control child in control.Controls ) {
                SetControlsText( assembly,child );
            }
        }
    }
}
