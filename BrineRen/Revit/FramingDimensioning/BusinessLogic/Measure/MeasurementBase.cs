using BrineRen.GeometryAnalyzer;
using BrineRen.Geometry;
using BrineRen.Geometry.Extensions;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using BrineRen.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using MeasurementCategory = BrineRen.Revit.FramingDimensioning.BusinessLogic.Measure.Enums.MeasurementCategory;

namespace BrineRen.Revit.FramingDimensioning.BusinessLogic.Measure
{
    /// <summary>
    /// Shared state for one framing dimension: its line, direction, references and the
    /// sloped-member directions. MeasureLine stays null until a caller assigns it.
    /// </summary>
    public class MeasurementBase
    {
        #region Types & Constructors

        /// <summary>
        /// Η πραγματική διεύθυνση μέτρησης στο επικλινές στατικό.
        /// 
        /// ΣΗΜΕΙΩΣΗ: Η διεύθυνση στο μοντέλο θεωρείται κάθετη στον άξονα του στοιχείου
        /// όμως στο στατικό ο άξονας του στοιχείου είναι σε κλίση
        /// και γίνεται όντως μέτρηση κάθετα στην κάτοψη.
        ///</summary>
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }

        /// <summary>
        /// Η κάθετη στην πραγματική διεύθυνση διάστασης στο επικλινές στατικό.
        /// </summary>
        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }

        /// <summary>
        /// Υποδηλώνει ότι η κατεύθυνση της διάστασης πρέπει να αντιστραφεί.
        /// </summary>
        public bool FlipDimension { get; set; }
        #endregion



        public virtual Line MeasureLine { get; set; }
        public virtual ReferenceArray References { get; set; }
        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }
        public virtual XYZ Direction { get; set; }
        public MeasurementCategory MeasurementCategoryType { get; set; }
        public string Tag { get; set; }

        public MeasurementBase()
        {
            // The assigned properties are virtual, so these assignments run any derived override
            // before the derived constructor body has run.
            Initialize();
        }

        private void Initialize()
        {
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
            // Starts as the zero vector, which points nowhere, until a caller sets a real
            // direction.
            Direction  = XYZ.Zero;
        }

        /// <summary>
        /// Move {MeasurementBase} to a new line segment, given a point.
        /// </summary>
        /// <param name="point"></param>
        public virtual void MoveTo(XYZ point)
        {
            // The property is reassigned to the returned line rather than the old line being
            // changed.
            MeasureLine = LineExtensions.MoveTo(MeasureLine, point);
        }

        /// <summary>
        /// Only the Sloped category counts; every other category is treated as not sloped.
        /// </summary>
        public bool IsSlopedStrFraming()
        {
            return MeasurementCategoryType == MeasurementCategory.Sloped;
        }
    }
}
