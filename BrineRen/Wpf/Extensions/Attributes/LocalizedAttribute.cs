using System;
using System.ComponentModel;

namespace BrineRen.Wpf.Extensions.Attributes
{
    /// <summary>
    /// The text shown for an enum member that has no localization key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class LocalizedAttribute : DescriptionAttribute
    {
        public LocalizedAttribute(string description) : base(description)
        {
        }
    }
}
