using System.Reflection;

namespace BrineRen.Utilities
{
    public static class ClassCopyExtensions
    {
        /// <summary>
        /// Copies every instance field that TBase and its base classes declare (auto-property
        /// values included) from source onto target. Fields that only the derived class declares
        /// keep their values. References are shared, not cloned.
        /// </summary>
        public static void CopyBaseClassValuesToDerivedClass<TBase, TDerived>(this TBase source, TDerived target)
            where TDerived : TBase
        {
            for (var type = typeof(TBase); type != null; type = type.BaseType)
            {
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    field.SetValue(target, field.GetValue(source));
                }
            }
        }
    }
}
