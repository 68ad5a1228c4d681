/*
 * Holds a connection block with extra plate settings, and reads the common type info from the
 * first item of that block's definition.
 */
using System.Linq;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using BrineRen.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using BrineRen.Wpf.Extensions.ObservableCollections;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Model
{
    public class PlateSettings
    {
        #region Свойства

        public CustomConnectionBase Block { get; set; }

        /// <summary>
        /// Starts as a new instance, so it is not null unless a caller assigns null.
        /// </summary>
        public PlateAdditionalSettings Settings { get; set; } = new PlateAdditionalSettings();

        #endregion

        #region Методы

        public CommonTypeInfoBase GetFirstCommonTypeInfoBase()
        {
            // Returns null if the block, definition, item list or type definition is null, or if
            // the list is empty; later items are never read.
            return Block?
                .Definition?
                .Items?
                .FirstOrDefault()?
                .TypeDefinition?
                .ToCommonTypeInfoBase();
        }

        #endregion
    }
}
