using BrineRen.CncUtils.Model.FileNamimg;
using BrineRen.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace BrineRen.CncWood.Service.CncDataFormat {
    /// <summary>
    /// Поставщик имен файлов с расширением btl
    /// </summary>
    public class FileNameProviderBtl {
        /// <summary>
        /// Получить поставщика для имен файлов btl
        /// </summary>
        /// <param name="nameProvider">Поставщик имен для документа</param>
        /// <returns></returns>
        public static IFileNameProvider Create(INameProvider<Element> nameProvider)
            => new FileNameProviderByNameProvider(".btl", nameProvider);
    }
}
