/*
 * Loads XAML resource dictionaries that hold templates and styles and merges them into a tree
 * configuration window, so the window can find the templates its combo boxes, headers, tabs and
 * other settings pages ask for. SetTemplateDictionaries pulls ten dictionaries from the
 * BrineRen.Revit.FramingExtensions4D assembly. SetTrussNumberingTemplateDictionaries adds one
 * truss-member mark dictionary from whichever assembly contains this code. Both should run before
 * the window needs those templates, since a resource key that cannot be found leaves the content
 * without its template.
 */
using BrineRen.CommonControls.UI.TreeConfiguration;
using System;
using System.Windows;

namespace BrineRen.Revit.FramingExtensions4D
{
    public static class TreeConfigWindowHelper
    {
        public static void SetTemplateDictionaries(TreeConfigMainWindow window)
        {
            // A pack URI of the form application:,,,/Assembly;component/path names a XAML file
            // compiled into that assembly; setting Source loads it at once and throws if the
            // assembly or file cannot be found.
            var resourceDictionaryComboBox = new ResourceDictionary() { Source = new Uri("pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component/Forms/Dictionaries/ComboBox.xaml", UriKind.RelativeOrAbsolute) };
            var resourceDictionaryHeaderTemplates = new ResourceDictionary() { Source = new Uri("pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component/Forms/Dictionaries/HeaderTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var resourceDictionarySmartAssemblies = new ResourceDictionary() { Source = new Uri("pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component/Forms/SmartAssemblies/Templates.xaml", UriKind.RelativeOrAbsolute) };
            var resourceDictionarySmartAssembliesConfigVmTemplates = new ResourceDictionary() { Source = new Uri("pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component/Forms/SmartAssemblies/ConfigTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var resourceDictionaryTabTemplates = new ResourceDictionary() { Source = new Uri("pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component/Forms/PartConfiguration/View/TabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var resourceDictionaryJoinConfigVmTabTemplates = new ResourceDictionary() { Source = new Uri("pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component/Classes/Joins/CustomFramingJoins/ViewModel/CustomJoinVmTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var resourceDictionaryJoinRoofTabTemplates = new ResourceDictionary() { Source = new Uri("pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component/Classes/Roof/HipValley/HipValleyConfigVmTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var resourceDictionaryTabTemplatesSmartDims = new ResourceDictionary() { Source = new Uri("pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component/Forms/FramingDimensioning/UI/Resources/TemplateResources/TabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var cncMarksTemplates = new ResourceDictionary() { Source = new Uri("pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component/Classes/CNC/MarkingConfig/Templates.xaml", UriKind.RelativeOrAbsolute) };
            var resourceDictionaryNumberingTemplates = new ResourceDictionary() { Source = new Uri("pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component/Classes/Mark/NumberingSetup/View/NumberingSetupTabTemplates.xaml", UriKind.RelativeOrAbsolute) };

            // In WPF lookup the window's own resources are searched first, then the merged
            // dictionaries from last added to first, so for a duplicate key the later dictionary
            // in this list wins.
            window.Resources.MergedDictionaries.Add(resourceDictionaryComboBox);
            window.Resources.MergedDictionaries.Add(resourceDictionaryHeaderTemplates);
            window.Resources.MergedDictionaries.Add(resourceDictionarySmartAssemblies);
            window.Resources.MergedDictionaries.Add(resourceDictionarySmartAssembliesConfigVmTemplates);
            window.Resources.MergedDictionaries.Add(resourceDictionaryTabTemplates);
            window.Resources.MergedDictionaries.Add(resourceDictionaryJoinConfigVmTabTemplates);
            window.Resources.MergedDictionaries.Add(resourceDictionaryJoinRoofTabTemplates);
            window.Resources.MergedDictionaries.Add(resourceDictionaryTabTemplatesSmartDims);
            window.Resources.MergedDictionaries.Add(cncMarksTemplates);
            window.Resources.MergedDictionaries.Add(resourceDictionaryNumberingTemplates);
        }

        /// <summary>
        /// Called on its own; because it appends after whatever is already merged, running it after
        /// SetTemplateDictionaries lets its keys win any duplicates.
        /// </summary>
        public static void SetTrussNumberingTemplateDictionaries(TreeConfigMainWindow window)
        {
            // The assembly name is read at runtime from the executing assembly, unlike the fixed
            // name used above, so the path must exist in whichever assembly holds this class.
            var TrussNumberingTemplates = new ResourceDictionary()
            {
                Source = new Uri("pack://application:,,,/" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Name + ";component/TrussRT/TrussMemberMark/View/TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute)
            };
            // Each call appends another copy; nothing checks whether the dictionary is already
            // merged.
            window.Resources.MergedDictionaries.Add(TrussNumberingTemplates);
        }
    }
}
