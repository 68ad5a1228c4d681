using BrineRen.Common.Model;

namespace BrineRen.Common.DTO
{
    /// <summary>
    /// A version number major.minor.patch; two versions are equal when all three parts are.
    /// </summary>
    public class SemanticVersion
    {
        public SemanticVersion(int major, int minor, int patch)
        {
            Major = major;
            Minor = minor;
            Patch = patch;
        }

        public int Major { get; }

        public int Minor { get; }

        public int Patch { get; }

        /// <summary>
        /// The version as a list entry, keyed by its full number and shown under the given caption.
        /// </summary>
        public DisplayModel<SemanticVersion> ToDisplayModel(string displayName)
        {
            return new DisplayModel<SemanticVersion>(ToString(), displayName, this);
        }

        public override bool Equals(object obj)
        {
            return obj is SemanticVersion other && other.Major == Major && other.Minor == Minor && other.Patch == Patch;
        }

        public override int GetHashCode()
        {
            return (Major * 397 ^ Minor) * 397 ^ Patch;
        }

        public override string ToString()
        {
            return string.Format("{0}.{1}.{2}", Major, Minor, Patch);
        }
    }
}
