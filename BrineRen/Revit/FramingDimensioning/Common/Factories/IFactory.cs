namespace BrineRen.Revit.FramingDimensioning.Common.Factories;

/// <summary>
/// Makes a T for a key.
/// </summary>
public interface IFactory<out T, in TKey> {
	T Create(TKey key);
}
