namespace BrineRen.ElementUtils.StorageClasses
{
    /// <summary> Тип элементов Мастерской. </summary>
    public enum CNCElementType
    {
        /// <summary>
        /// Values follow declaration order from 0, so inserting or reordering members changes the
        /// numbers of later ones.
        /// </summary>
        none, // Обычная балка.
        chord, // Пояс.
        web, // Раскос.
        plate, // Пластина.
        hole, // Отверстие.
        stud, // Стойка.
        log, // Бревно.
        frameBeam, // Элемент фахверка.
        detail, // Деталь.
        panel, // Панель.
        sheathing // Обшивка.
    }
}
