using System;

namespace BrineRen.Revit.FramingExtensions4D.Annotations
{
    /// <summary>
    /// Marks the method that raises PropertyChanged, for code analysis tools.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
    }
}
