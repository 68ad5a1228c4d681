using System.Collections.Generic;
using System.Linq;
using BrineRen.BimCore.Models.Parameters;

namespace BrineRen.CncUtils.BuisnessLogic.Providers
{
    /// <summary>
    /// The parameters offered for naming exported files and for splitting the export into files, and
    /// the matching of stored naming parts against them.
    /// </summary>
    public class FileNamingPartsFiller
    {
        public FileNamingPartsFiller(List<IParamInfo> fileNamingParams, List<IParamInfo> splitToFilesParams)
        {
            FileNamingParams = fileNamingParams;
            SplitToFilesParams = splitToFilesParams;
        }

        public List<IParamInfo> FileNamingParams { get; }

        public List<IParamInfo> SplitToFilesParams { get; }

        /// <summary>
        /// The stored naming parts, each replaced by the offered parameter of the same uid so that it
        /// carries the current name; a part no parameter matches is kept as stored. Null gives an
        /// empty list.
        /// </summary>
        public List<IParamInfo> FillFileNamingParts(List<IParamInfo> fileNamingParts)
        {
            if (fileNamingParts == null)
                return new List<IParamInfo>();

            return fileNamingParts
                .Select(part => FileNamingParams.Find(x => x.Uid == part.Uid) ?? part)
                .ToList();
        }
    }
}
