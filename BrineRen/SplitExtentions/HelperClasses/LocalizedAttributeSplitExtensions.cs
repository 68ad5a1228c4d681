/*
 * A DescriptionAttribute whose Description is looked up through Localization.GetString each time
 * it is read, from the key and default given to the constructor, and wrapped in optional prefix
 * and postfix text.
 */
using System.ComponentModel;
using Ac.Mui;

namespace BrineRen.SplitExtentions.HelperClasses {
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute {
        private string _defaultValue;
        private string _postfix;
        private string _prefix;

        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix) :
            base(displayNameKey) {
            _defaultValue = defaultValue;
            _prefix = prefix;
            _postfix = postfix;
        }

        /// <summary>
        /// With empty prefix and postfix, Description returns only the lookup result.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) : this(displayNameKey, defaultValue, "", "") {
        }

        public override string Description {
            get {
                // DescriptionValue holds the key that was passed to base.
                return _prefix + Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
            }
        }
    }
}
