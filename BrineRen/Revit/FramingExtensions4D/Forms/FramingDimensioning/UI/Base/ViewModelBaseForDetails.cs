using System;
using BrineRen.Wpf.Extensions.Base;

namespace BrineRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    /// <summary>
    /// Base of the dimensioning screens' view models: asks its view to close with a result.
    /// </summary>
    public abstract class ViewModelBaseForDetails : BindableBase
    {
        /// <summary> Raised by CloseView; the view closes with the given dialog result. </summary>
        public event Action<bool> Close;

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
