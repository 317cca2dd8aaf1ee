/*
 * A description attribute whose text is rebuilt on each read: the key given to the base
 * constructor goes to Localization.GetString with the stored default, and the result is wrapped in
 * prefix and postfix.
 */
using Ac.Mui;
using System.Text;

namespace QuataTix.SplitExtentions.HelperClasses {
    public class LocalizedAttributeSplitExtensions:System.ComponentModel.DescriptionAttribute {
        string _defaultValue;
        string _postfix;
        string _prefix;
        public LocalizedAttributeSplitExtensions( string displayNameKey,string defaultValue,string prefix,string postfix) : base( displayNameKey ) {
            _defaultValue = defaultValue;
            _prefix = prefix;
            _postfix = postfix;
        }
        /// <summary>
        /// Passes empty prefix and postfix, so Description is just the lookup result.
        /// </summary>
        public LocalizedAttributeSplitExtensions( string displayNameKey,string defaultValue) : this(displayNameKey,defaultValue,"","") {
        }
        public override string Description {
            get {
                return _prefix+ Localization.GetString( DescriptionValue, _defaultValue )+_postfix ;
            }
        }
    }
}
