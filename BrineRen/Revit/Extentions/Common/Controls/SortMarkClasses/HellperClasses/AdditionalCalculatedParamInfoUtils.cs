/*
 * Builds placeholder parameter entries for a sort-mark parameter list, each tagged with one of
 * three fixed GUID strings, and recognizes them later by that string. Captions come from
 * TranslationUtilities, with an English default given beside each key. The Is... extension methods
 * compare a uid to the same fields the constructors stamp, so an entry built here is found again
 * by its uid.
 */
using System;
using BrineRen.BimCore.Models.Parameters;
using BrineRen.ElementExtentions;
using BrineRen.Revit.Extentions.Utilities;
using Autodesk.Revit.DB;

namespace BrineRen.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
    public static class AdditionalCalculatedParamInfoUtils
    {
        /// <summary>
        /// The constructors and the checks both read these fields. The checks use exact string
        /// equality, so a lowercase or braced form of the same GUID does not match.
        /// </summary>
        public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
        public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
        public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

        public static ParamInfo ConstructByConfigurationParamInfo()
        {
            return new ParamInfo(ByConfigParamGuid,
                TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
        }

        public static ParamInfo ConstructCreateSharedParamParamInfo()
        {
            return new ParamInfo(CreateSharedParamGuid,
                TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
        }

        /// <summary>
        /// Carries the same uid and caption as ConstructCreateSharedParamParamInfo, but as a
        /// ParameterInfo with no storage type, flagged virtual.
        /// </summary>
        public static ParameterInfo ConstructCreateSharedParamParameterInfo()
        {
            return new ParameterInfo(
                    TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"),
                    StorageType.None)
                {
                    Virtual = true,
                    Uid = CreateSharedParamGuid
                };
        }

        /// <summary>
        /// Marks the value as calculated, integer and read-only rather than read from an element.
        /// </summary>
        public static ParamInfo ConstructSortMarkNumberParameterData()
        {
            return new ParamInfo()
            {
                Uid = CalculatedSortMarkParamGuid,
                Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
                Source = BimCore.Enums.ParameterSource.Calculated,
                ParamStorageType = StorageType.Integer,
                IsReadOnly = true
            };
        }


        /// <summary>
        /// A null uid returns false.
        /// </summary>
        public static Boolean IsByConfigParam(this string uid)
        {
            return uid==ByConfigParamGuid;
        }

        public static Boolean IsCreateSharedParamGuid(this string uid)
        {
            return uid == CreateSharedParamGuid;
        }

        public static Boolean IsCalculatedSortMarkParamGuid(this string uid)
        {
            return uid == CalculatedSortMarkParamGuid;
        }

    }







}
