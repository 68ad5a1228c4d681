using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using BrineRen.Revit.InsertExtensions.Model.Base;

namespace BrineRen.Revit.InsertExtensions.Searching.ElementSearchers
{
    /// <summary>
    /// Finds the elements around a host, each with the transform from its document (the host's or a
    /// linked one) into the host's document.
    /// </summary>
    public interface IElementSearcher
    {
        IEnumerable<Tuple<Element, Transform>> Search(ElementHost elementHost);
    }
}
