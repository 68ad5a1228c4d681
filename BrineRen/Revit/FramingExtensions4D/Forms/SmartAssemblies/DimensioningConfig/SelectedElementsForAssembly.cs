using Ac.Mui;


namespace BrineRen.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    public class SelectedElementsForAssembly
    {
        /// <summary>
        /// Setters store counts as given; nothing keeps the valid or empty-mark counts within the
        /// total, or non-negative.
        /// </summary>
        private int totalCount;
        private int validCount;
        /// <summary>
        /// Counts are shown unless a caller turns this off.
        /// </summary>
        private bool showSelectedCounts = true;
        private int emptyMarkCount;

        public string PluralElementEmptyMarkCount
        {
            get
            {
                // Only a count of exactly 1 takes the singular label; zero and negative counts get
                // the plural.
                if (EmptyMarkCount == 1)
                    return Localization.GetString("labelElement", "element");
                return Localization.GetString("globalCaptionElements", "elements");
            }
        }

        public string PluralElementValidCount
        {
            get
            {
                // Same rule as the empty-mark label: singular only for exactly 1.
                if (ValidCount == 1)
                    return Localization.GetString("labelElement", "element");
                return Localization.GetString("globalCaptionElements", "elements");
            }
        }

        /// <summary>
        /// Zero or negative counts hide the empty-mark items.
        /// </summary>
        public bool ShowEmptyMarkItems => EmptyMarkCount > 0;

        /// <summary>
        ///     Count of selected Items which are correct.
        /// </summary>
        /// <value>Valid item count.</value>
        public int ValidCount
        {
            get => validCount;
            set => validCount = value;
        }

        /// <summary>
        ///     Count of all selected items.
        /// </summary>
        /// <value>Item count.</value>
        public int TotalCount
        {
            get => totalCount;
            set => totalCount = value;
        }

        public int EmptyMarkCount
        {
            get => emptyMarkCount;
            set => emptyMarkCount = value;
        }

        /// <summary>
        ///     Flag, if element items count is shown.
        /// </summary>
        /// <value>
        ///     <c>true</c> if [indicate selected count]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowSelectedCounts
        {
            get => showSelectedCounts;
            set => showSelectedCounts = value;
        }
    }
}
