using Autodesk.Revit.DB;


namespace BrineRen.ElementUtils.StorageClasses
{
    /// <summary> Интерфейс, способный вернуть переносимый класс <see cref="SerializableCurve"/>. </summary>
    public interface ISerializableCurve
    {
        /// <summary> Метод возвращает кривую. </summary>
        /// <returns> <see cref="Curve"/> </returns>
        Curve GetCurve();
    }
}
