/*
 * Opens the part or sheathing configuration window as a modal dialog in one of three modes: plain
 * editing with host link controls, modification of one configuration with a hide-unused-tabs
 * checkbox, and opening modification. InitializeConfigurationWindow picks the window id, title key
 * and settings file from T. It returns null when that window is already open, and otherwise builds
 * the form with either a repository-wide manager or a single-configuration manager. Each public
 * method then adds its own controls and handlers to that form before calling ShowDialog, which
 * blocks until the window closes. Host link data lives in one FrameHostTypesMegaConfig per window,
 * kept in step with configuration duplicate, rename and delete events.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Xml.Serialization;
using BrineRen.Common.UI;
using BrineRen.CommonControls.Resources.CustomConstrols;
using BrineRen.CommonControls.UI.TreeConfiguration;
using BrineRen.DataAnalytics.GoogleAnalytics;
using BrineRen.ElementExtentions;
using BrineRen.Repository.Configuration;
using BrineRen.Repository.Configuration.Interfaces;
using BrineRen.Repository.Localization;
using BrineRen.Revit.Extentions;
using BrineRen.Revit.FramingExtensions4D.Classes.Parts.Split.Modify;
using BrineRen.Revit.FramingExtensions4D.Forms.HostLink;
using BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.Controllers;
using BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration;
using BrineRen.Repository.Repositories.Implementations;
using BrineRen.Utilities.AppDomainUtils;
using BrineRen.Wpf.Extensions.Converters;
using Autodesk.Revit.UI;
using Config = BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;

namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// Holds only static entry points and constants, so every call builds a fresh window and no
    /// state is kept between calls.
    /// </summary>
    public class TMainWindow2PartOrSheathingConfigurationShower
    {
        #region Constants

        /// <summary>
        /// Identity of the sheathing window: the GUID is handed to TMainWindow2Shower as the window
        /// id, the key is looked up for the title, and window settings are bound to the file name.
        /// </summary>
        private const String SheathingConfigWindowGuid = "885E2319-03C4-4244-A7D1-415637538664";
        private const String SheathingConfigWindowTitleMessageKey = "cSheathingConfigurationForm";
        private const String SheathingConfigWindowSettingsFilename = "SheathingConfigutationWindowSettings.xml";

        /// <summary>
        /// The same three values for the part window; InitializeConfigurationWindow chooses between
        /// the two sets by comparing T with SheathingConfigurationVM and PartConfigurationVM.
        /// </summary>
        private const String PartConfigWindowGuid = "E15FBE58-E4A4-471E-B4D3-7E87CDA0374A";
        private const String PartConfigWindowTitleMessageKey = "globalCaptionPartSettingsForm";
        private const String PartConfigWindowSettingsFilename = "PartConfigutationWindowSettings.xml";

        /// <summary>
        /// Localization key for the label of the checkbox that ShowFormForModification adds under
        /// the menu.
        /// </summary>
        private const String HideUnusedTabsLabelKey = "labelHideUnusedTabs";

        #endregion

        /// <summary>
        /// Shows user form
        /// </summary>
        public static bool? ShowForm<T>(UIApplication uiApp)
            where T : class, Repository.Configuration.IXmlConfiguration, Repository.Configuration.IXmlConfigurationWithPersistance<T>, new()
        {
            // Null comes back when a window with the same id is already open; it is passed on, so
            // callers can tell a window that was never shown apart from a dialog result.
            var tMainWindow2Shower = InitializeConfigurationWindow<T>(uiApp);

            if (tMainWindow2Shower == null)
            {
                return null;
            }
            // Host link info is read from the active document, so this relies on ActiveUIDocument
            // being non-null.
            AddHostLinkControls(uiApp.ActiveUIDocument.Document, tMainWindow2Shower);

            // All controls and handlers must be in place before this point, because ShowDialog
            // does not return until the window closes; its true, false or null result is returned
            // as is.
            return tMainWindow2Shower.Form.ShowDialog();
        }

        /// <summary>
        /// Adds the expandable host link panel under the menu and wires it both ways: changes to
        /// the configuration list are mirrored into the host link data, and picking a layer in the
        /// panel selects the matching configuration. It expects the repository-wide manager that is
        /// created when isModification is false.
        /// </summary>
        private static void AddHostLinkControls<T>(Autodesk.Revit.DB.Document document, TMainWindow2Shower<PartOrSheathingConfigurationTreeWindowVM<T>> shower)
            where T : class, Repository.Configuration.IXmlConfiguration, Repository.Configuration.IXmlConfigurationWithPersistance<T>, new()
        {
            // Both flags are decided once from T; for any other T both are false, and the
            // duplicate, rename, delete and layer handlers do nothing.
            bool isSheathingConfig = typeof(T) == typeof(SheathingConfigurationVM);
            bool isPanelingConfig = typeof(T) == typeof(PartConfigurationVM);

            var hostLinkButton = new HostLinkButton();

            // One link info object serves the whole window; the panel shows it, and every handler
            // below changes this same instance.
            FrameHostTypesMegaConfig frameHostTypesConfig = FrameHostTypesMegaConfig.GetAllLinkInfo(document);

            var hostLinkSettings = new HostLinkSettings(frameHostTypesConfig);
            // The panel's Visibility follows the button's IsExpanded through
            // BoolToVisibleOrHidden, so expanding the button shows the settings.
            var binding = new Binding("IsExpanded");
            binding.Source = hostLinkButton;
            binding.Converter = new BoolToVisibleOrHidden();
            hostLinkSettings.SetBinding(UIElement.VisibilityProperty, binding);
            shower.Form.gridForCustomControlsAfterMenu.Children.Add(hostLinkButton);
            // The second row is reset to one column before the panel is added, so the panel takes
            // the whole row width.
            shower.Form.SecondRowGridPlaceholder.ColumnDefinitions.Clear();
            shower.Form.SecondRowGridPlaceholder.ColumnDefinitions.Add(new ColumnDefinition());
            shower.Form.SecondRowGridPlaceholder.Children.Add(hostLinkSettings);

            // Only a click on OK persists the link data; nothing else in this method calls
            // Persist, so link edits are not saved here when the window is closed any other way.
            shower.Form.buttonOk.Click += (sender, args) =>
            {
                frameHostTypesConfig.Persist();
            };

            // ShowForm always builds a PartOrSheathingConfigurationVmConfigManager in
            // InitializeConfigurationWindow, which is the type this cast expects.
            var configManager = shower.ConfigManager as PartOrSheathingConfigurationVmConfigManager<T>;

            configManager.ConfigurationDuplicated += (sender, args) =>
            {
                // The new configuration is looked up by its GUID in the shared repository's base
                // info; when no entry matches, the link data is left unchanged.
                var newConfigBase = PartOrSheathingConfigurationVmRepository<T>.GetRepository().GetConfigBaseInfo()
                    .Find(x => x.GUID == args.ConfigurationId);

                if (newConfigBase == null)
                {
                    return;
                }

                // The link entry uses the configuration name for both name arguments, with type
                // NONE and 0 as the other values.
                var newConfig = new Ac.Revit.Framing4D.UI.ViewModels.FrameConfigurationBase(newConfigBase.ConfigurationName,
                    newConfigBase.GUID, Config.ConfigurationType.NONE, 0, newConfigBase.ConfigurationName);
                if (isSheathingConfig)
                {
                    frameHostTypesConfig.AddNewSheathingConfig(newConfig);
                }
                else if (isPanelingConfig)
                {
                    frameHostTypesConfig.AddNewPanelingConfig(newConfig);
                }
            };

            configManager.ConfigurationRenamed += (sender, args) =>
            {
                // Renames are matched by configuration id, so the link entry keeps its identity
                // and only its name changes.
                if (isSheathingConfig)
                {
                    frameHostTypesConfig.RenameSheathingConfig(args.ConfigurationId, args.ConfigurationName);
                }
                else if (isPanelingConfig)
                {
                    frameHostTypesConfig.RenamePanelingConfig(args.ConfigurationId, args.ConfigurationName);
                }
            };

            configManager.ConfigurationDeleted += (sender, args) =>
            {
                // Deletion also goes by id and removes the entry from the sheathing list or the
                // paneling list, whichever matches this window.
                if (isSheathingConfig)
                {
                    frameHostTypesConfig.DeleteSheathingConfig(args.ConfigurationId);
                }
                else if (isPanelingConfig)
                {
                    frameHostTypesConfig.DeletePanelingConfig(args.ConfigurationId);
                }
            };

            hostLinkSettings.FamilyTypeLayersSettings.LayerSelected += (sender, args) =>
            {
                // Only selections that come from the SheathingPaneling or Row sources move the
                // combo box; selections from other sources are ignored.
                if ((args.SelectionSource != LayerSelectionSource.SheathingPaneling &&
                     args.SelectionSource != LayerSelectionSource.Row))
                {
                    return;
                }

                // The sheathing window follows only layers that FrameLayerTypeUtils reports as
                // sheathing.
                if ((isSheathingConfig && !Revit.FramingExtensions4D.Frame.Layers.FrameLayerTypeUtils.IsSheathing(args.LayerType)))
                {
                    return;
                }
                // The part window follows only these eight layer types: Frame, Nailer, Siding,
                // WoodLog, Batting, SecondaryFrame, VerticalSiding and Paneling.
                if ((isPanelingConfig && args.LayerType != Revit.FramingExtensions4D.Frame.Layers.FrameLayerType.Frame && args.LayerType != Revit.FramingExtensions4D.Frame.Layers.FrameLayerType.Nailer &&
                        args.LayerType != Revit.FramingExtensions4D.Frame.Layers.FrameLayerType.Siding && args.LayerType != Revit.FramingExtensions4D.Frame.Layers.FrameLayerType.WoodLog &&
                        args.LayerType != Revit.FramingExtensions4D.Frame.Layers.FrameLayerType.Batting && args.LayerType != Revit.FramingExtensions4D.Frame.Layers.FrameLayerType.SecondaryFrame &&
                        args.LayerType != Revit.FramingExtensions4D.Frame.Layers.FrameLayerType.VerticalSiding && args.LayerType != Revit.FramingExtensions4D.Frame.Layers.FrameLayerType.Paneling))
                {
                    return;
                }

                // Items are matched by configuration name, not by id; with duplicate names the
                // first item in the list wins, and with no match the selection stays as it is.
                var cbItem = configManager.cbConfigs.Items.OfType<T>()
                    .FirstOrDefault(x => x.ConfigurationName == args.SheathingPanelingConfigName);

                if (cbItem == null)
                {
                    return;
                }

                configManager.cbConfigs.SelectedItem = cbItem;
            };
        }

        /// <summary>
        /// Shows user form
        /// </summary>
        public static bool? ShowFormForModification<T>(UIApplication uiApp, GenericRepository<T> repository, PartLayerMetadata partLayerMetadata)
            where T : class, Repository.Configuration.IXmlConfiguration, Repository.Configuration.IXmlConfigurationWithPersistance<T>, new()
        {
            // Modification mode uses the caller's repository and a single-configuration manager.
            var shower = InitializeConfigurationWindow<T>(uiApp, repository, true);
            if (shower == null)
            {
                return null;
            }

            // The binding path is set only when the effective view model is one of the two known
            // types; the checkbox binding below uses it.
            String pathBinding = null;

            {
                // The effective view model gets visibility settings built from the part layer
                // metadata; the part view model is tried only when it is not a sheathing one.
                var effectiveSheathingVm = shower.ConfigManager.GetCurentConfigVM().EffectiveConfigurationVm as SheathingConfigurationVM;
                if (effectiveSheathingVm != null)
                {
                    pathBinding = "HideUnusedTabs";
                    effectiveSheathingVm.Visibility = new SheathingConfigurationVM.VisibilitySettings(partLayerMetadata);
                }
                else
                {
                    var effectivePartVm = shower.ConfigManager.GetCurentConfigVM().EffectiveConfigurationVm as PartConfigurationVM;
                    if (effectivePartVm != null)
                    {
                        pathBinding = "HideUnusedTabs";
                        effectivePartVm.Visibility = new PartConfigurationVM.VisibilitySettings(partLayerMetadata);
                    }
                }
            }

            // This is the first binding source; the ConfigurationChanged handler below rebinds the
            // checkbox whenever the configuration changes.
            var currentConfigVm = shower.ConfigManager.GetCurentConfigVM();

            var hideUnusedTabsCheckbox = new CheckBox
            {
                Content = Ac.Mui.Localization.GetString(HideUnusedTabsLabelKey),
            };
            // Checking and unchecking run the same two steps: the form is refreshed, and then the
            // tab holding the first visible node is made active.
            hideUnusedTabsCheckbox.Checked += (s, e) =>
            {
                shower.Form.Refresh();
                shower.Form.SetActiveTabWithFirstVisibleNode();
            };
            hideUnusedTabsCheckbox.Unchecked += (s, e) =>
            {
                shower.Form.Refresh();
                shower.Form.SetActiveTabWithFirstVisibleNode();
            };
            // IsChecked binds two-way by default in WPF, so ticking the box writes HideUnusedTabs
            // on the view model, and the view model's value sets the initial tick.
            var binding = new Binding(pathBinding)
            {
                Source = currentConfigVm.EffectiveConfigurationVm,
            };
            hideUnusedTabsCheckbox.SetBinding(CheckBox.IsCheckedProperty, binding);

            shower.Form.gridForCustomControlsAfterMenu.Children.Add(hideUnusedTabsCheckbox);

            (shower.ConfigManager as SinglePartOrSheathingConfigurationVmConfigManager<T>).ConfigurationChanged += (sender, args) =>
            {
                // A newly selected configuration gets fresh visibility settings from the same
                // metadata, and the checkbox is rebound to it; without the rebind, the box would
                // keep driving the previous view model.
                var vm = args.ConfigVm as SheathingConfigurationVM;
                if (vm != null)
                {
                    vm.Visibility = new SheathingConfigurationVM.VisibilitySettings(partLayerMetadata);

                    var b = new Binding(pathBinding)
                    {
                        Source = vm,
                    };
                    hideUnusedTabsCheckbox.SetBinding(CheckBox.IsCheckedProperty, b);
                }
                else
                {
                    var partConfigurationVm = args.ConfigVm as PartConfigurationVM;
                    if (partConfigurationVm != null)
                    {
                        partConfigurationVm.Visibility = new PartConfigurationVM.VisibilitySettings(partLayerMetadata);

                        var b = new Binding(pathBinding)
                        {
                            Source = partConfigurationVm,
                        };
                        hideUnusedTabsCheckbox.SetBinding(CheckBox.IsCheckedProperty, b);
                    }
                }
            };
            // Returns the result of the modal dialog, as ShowForm does.
            return shower.Form.ShowDialog();
        }

        /// <summary>
        /// Shows user form
        /// </summary>
        public static bool? ShowFormForOpeningsModification<T>(UIApplication uiApp, GenericRepository<T> repository, PartLayerMetadata partLayerMetadata)
            where T : class, Repository.Configuration.IXmlConfiguration, Repository.Configuration.IXmlConfigurationWithPersistance<T>, new()
        {
            // Only opening metadata is accepted; any other type, or null, returns false and no
            // window is created.
            var partLayerMetadataCast = partLayerMetadata as ModifyOpeningPartLayerMetadata;

            if (partLayerMetadataCast == null)
            {
                return false;
            }

            var shower = InitializeConfigurationWindow<T>(uiApp, repository, true);
            if (shower == null)
            {
                return null;
            }

            {
                // Uses the same dispatch as ShowFormForModification, but the effective view model
                // is updated for opening modification instead of getting visibility settings.
                var effectiveSheathingVm = shower.ConfigManager.GetCurentConfigVM().EffectiveConfigurationVm as SheathingConfigurationVM;
                if (effectiveSheathingVm != null)
                {
                    effectiveSheathingVm.UpdateForOpeningModification(partLayerMetadataCast);
                }
                else
                {
                    var effectivePartVm = shower.ConfigManager.GetCurentConfigVM().EffectiveConfigurationVm as PartConfigurationVM;
                    if (effectivePartVm != null)
                    {
                        effectivePartVm.UpdateForOpeningModification(partLayerMetadataCast);
                    }
                }
            }

            (shower.ConfigManager as SinglePartOrSheathingConfigurationVmConfigManager<T>).ConfigurationChanged += (sender, args) =>
            {
                // On each configuration switch the new view model is updated the same way, and
                // then the tab with the first visible node is made active again.
                var vm = args.ConfigVm as SheathingConfigurationVM;
                if (vm != null)
                {
                    vm.UpdateForOpeningModification(partLayerMetadataCast);
                }
                else
                {
                    var partConfigurationVm = args.ConfigVm as PartConfigurationVM;
                    if (partConfigurationVm != null)
                    {
                        partConfigurationVm.UpdateForOpeningModification(partLayerMetadataCast);
                    }
                }

                shower.Form.SetActiveTabWithFirstVisibleNode();
            };

            // This mode hides btSaveA and the more-options menu; Hidden keeps their layout space.
            shower.Form.btSaveA.Visibility = Visibility.Hidden;
            shower.Form.MoreOptionsMenu.Visibility = Visibility.Hidden;
            // Picks the starting tab after the update above and before the window is shown.
            shower.Form.SetActiveTabWithFirstVisibleNode();

            return shower.Form.ShowDialog();
        }

        /// <summary>
        /// Builds the window shared by all three modes and returns null when a window with the same
        /// id is already open.
        /// </summary>
        private static TMainWindow2Shower<PartOrSheathingConfigurationTreeWindowVM<T>>
            InitializeConfigurationWindow<T>(UIApplication uiApp, GenericRepository<T> repository = null, bool isModification = false)
            where T : class, Repository.Configuration.IXmlConfiguration, Repository.Configuration.IXmlConfigurationWithPersistance<T>, new()
        {
            // For a T other than the two known view models, the id, title key and settings file
            // stay null.
            String windowGuid = null;
            String windowTitle = null;
            String windowSettingsFilename = null;

            if (typeof(T) == typeof(SheathingConfigurationVM))
            {
                windowGuid = SheathingConfigWindowGuid;
                windowTitle = SheathingConfigWindowTitleMessageKey;
                windowSettingsFilename = SheathingConfigWindowSettingsFilename;
            }
            else if (typeof(T) == typeof(PartConfigurationVM))
            {
                windowGuid = PartConfigWindowGuid;
                windowTitle = PartConfigWindowTitleMessageKey;
                windowSettingsFilename = PartConfigWindowSettingsFilename;
            }

            // The second argument is true only in plain editing mode.
            var shower = new TMainWindow2Shower<PartOrSheathingConfigurationTreeWindowVM<T>>(windowGuid, !isModification);

            if (shower.WasAlreadyOpened)
            {
                return null;
            }

            if (isModification)
            {
                shower.ConfigManager =
                    new SinglePartOrSheathingConfigurationVmConfigManager<T>(shower.Form, uiApp.ActiveUIDocument.Document, repository);
            }
            else
            {
                // Plain editing ignores any repository argument and uses the shared repository for
                // T.
                repository = PartOrSheathingConfigurationVmRepository<T>.GetRepository();

                shower.ConfigManager =
                    new PartOrSheathingConfigurationVmConfigManager<T>(shower.Form, uiApp.ActiveUIDocument.Document, repository);
            }

            // Template dictionaries are set on the form before the current configuration is bound
            // to it.
            TreeConfigWindowHelper.SetTemplateDictionaries(shower.Form);

            var currentConfigVm = shower.ConfigManager.GetCurentConfigVM();

            shower.Form.BindCurrentConfig(currentConfigVm);

            // Fixed starting size of 1310 by 700 units.
            shower.Form.Width = 1310;
            shower.Form.Height = 700;

            shower.Form.HelpUrl = ConfigAppDomain.GetHelpUrl();
            // The title is the component display name, a period and a space, then the localized
            // window title.
            shower.Form.Title = $"{ConfigAppDomain.GetComponentDisplayName()}. {Ac.Mui.Localization.GetString(windowTitle)}";
            shower.Form.DocHolder = new DocumentContainer(uiApp, false, true);

            // Window settings are bound to the file chosen for T, so the sheathing and part
            // windows keep separate settings.
            ConfigurabelWindowSettingsAutomatic.BindWindowSettingsToFile(shower.Form, windowSettingsFilename);
            Ga4TrackerHelper.AttachGATrakcingToWindow(shower.Form);

            return shower;
        }
    }
}
