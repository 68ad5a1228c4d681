/*
 * Supplies file name providers that join a caller's Revit element naming with the fixed ".CDT"
 * extension.
 */
using System.Runtime;
using Autodesk.Revit.DB;
using BrineRen.CncUtils.Model;
using BrineRen.CncUtils.Model.FileNamimg;
using BrineRen.CncUtils.Model.FileNamimg.Providers;

namespace BrineRen.CncWood.Service.CncDataFormat
{
    public class FileNameProviderCdt4
    {
        private const string Cdt4Extension = ".CDT";

        public static IFileNameProvider Create(
            INameProvider<Element> nameProvider)
        {
            // Each call builds a new provider around the given nameProvider.
            return new FileNameProviderByNameProvider(Cdt4Extension, nameProvider);
        }

    }
}
