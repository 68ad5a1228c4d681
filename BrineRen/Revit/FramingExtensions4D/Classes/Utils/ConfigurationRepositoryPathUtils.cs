/*
 * Resolves and prepares the folders that hold framing, shop drawing, dimensioning and selection
 * filter configuration files, and drives the dialog where the user picks that storage location.
 * GetPathToCommonToolFolderNotChanging builds a fixed per-user folder and creates it.
 * GetFramingToolsMainToolFolder falls back to that folder when no stored path is set. The
 * configuration getters append subfolder names to GetFramingToolsMainToolFolder's result.
 * ConfigurePath shows the dialog and, once it is confirmed, stores a "Tool Settings" subfolder of
 * the active location in ConfigAppDomain. Results depend on global flags and stored settings, so
 * they can differ between calls.
 */
using System;
using System.IO;

using Ac.Mui;
using BrineRen.Common.DTO;
using BrineRen.CommonControls.Services;
using BrineRen.CommonControls.UI.RepositoriesUI.RepositoryPath.View;
using BrineRen.Utilities;
using BrineRen.Utilities.AppDomainUtils;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Utils
{
  public static class ConfigurationRepositoryPathUtils
  {
    /// <summary>
    /// Builds the paths controller without showing any dialog, loads it, and returns true only when
    /// loading yields at least one configuration entry; a null directory falls back to the stored
    /// user-specific folder value, or an empty string.
    /// </summary>
    public static bool CreateDefaultConfigurationFilesLocationUserSettingsPathXml(string configDirectoryPath = null)
    {
      configDirectoryPath = configDirectoryPath ?? ConfigAppDomain.GetValue(@"PelreLiaRevitBidExtentionsA98.SpecialFolderForUserSpecificFiles", @"");

      string initialPersonalPath = GetPathToCommonToolFolderNotChanging();

      return new ConfigurePathsShower()
        .SetRepositoryDirectory(configDirectoryPath)
        .SetInitialPersonalPath(initialPersonalPath)
        .CreateConfigurePathsController()
        .Load()
        .Configs.Count > 0;
    }

    public static bool ConfigurePath(string formTitle, string formSubtitle = null, string configDirectoryPath = null)
    {
      configDirectoryPath = configDirectoryPath ?? ConfigAppDomain.GetValue(@"PelreLiaRevitBidExtentionsA98.SpecialFolderForUserSpecificFiles", @"");

      string initialPersonalPath = GetPathToCommonToolFolderNotChanging();

      bool isOk = new ConfigurePathsShower()
        .SetTitle(formTitle)
        .SetMainOuterGroupBoxHeader(formSubtitle ?? Localization.GetString("labelSelectWhereToStoreFramingConfigFiles"))
        .SetRepositoryDirectory(configDirectoryPath)
        .SetInitialPersonalPath(initialPersonalPath)
        .ShowDialog();

      if (isOk)
      {
        // Once the dialog is confirmed, a new controller reads the active location back from the
        // same repository directory.
        string pathToCommon = ConfigurePathsController.Create().SetDirectoryPath(configDirectoryPath).GetActiveLocation();
        // The window path is stored only when that location exists; otherwise the earlier stored
        // value is left as it was.
        if (InputOutputUtilities.DirectoryExists(pathToCommon))
        {
          string selectionWindowPath = System.IO.Path.Combine(pathToCommon, "Tool Settings");
          ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsA98.SpecialFolderForUserSpecificFiles.Window", selectionWindowPath);
        }
      }

      return isOk;
    }

    public static string GetPathToCommonToolFolderNotChanging()
    {
      string platformFolder;
      // With IsTruss set, the tool folder is used directly; otherwise the path is the roaming
      // application data folder, then the tool name folder, then the common setting folder.
      if (GLOBAL_PARAMETERS.IsTruss)
      {
        platformFolder = ApplicationData.GetApplicationDataAndToolFolder();
      }
      else
      {
        string productFolder = ApplicationData.GetFolderNameInFolder(ApplicationData.GetToolNameFolderName(), Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
        platformFolder = ApplicationData.GetFolderNameInFolder(GLOBAL_STATE.CommonSettingFolderName, productFolder);
      }

      // The folder is created on every call, so callers always receive an existing directory;
      // stored path settings are never consulted here.
      if (!Directory.Exists(platformFolder))
      {
        Directory.CreateDirectory(platformFolder);
      }

      return platformFolder;
    }

    public static string GetFramingToolsMainToolFolder()
    {
      if (GLOBAL_PARAMETERS.IsTruss)
      {
        string trussesFolder = GetPathToCommonToolFolderNotChanging();
        if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
        {
          trussesFolder = Path.Combine(trussesFolder, ConfigAppDomain.GetValue("ApplicationData_SubProductA98CLT", ""));
        }

        return trussesFolder;
      }
      // Outside truss mode the stored path wins; a null path is replaced by the common folder and
      // written back, so later calls find it set.
      ConfigPaths pathSettings = FramingConfigurationPathConfigUtils.GetPathSettingsOld();
      string pathToAppData = pathSettings.GetPath();

      if (pathToAppData == null)
      {
        pathToAppData = GetPathToCommonToolFolderNotChanging();
        FramingConfigurationPathConfigUtils.SetPath(pathSettings, pathToAppData);
      }

      // For these product variants the value computed above is discarded: the path is re-read with
      // GetPathSettings and the sub-product folder name is appended.
      if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
      {
        pathToAppData = FramingConfigurationPathConfigUtils.GetPathSettings();
        pathToAppData = Path.Combine(pathToAppData, ConfigAppDomain.GetValue("ApplicationData_SubProductA98CLT", ""));
      }

      return pathToAppData;
    }

    public static string GetPathToFramingConfigurations()
    {
      return System.IO.Path.Combine(GetPathToFramingConfigurationsMainFolder(), GLOBAL_PARAMETERS.CONF_PREFIX);
    }

    private static string GetPathToFramingConfigurationsMainFolder()
    {
      return System.IO.Path.Combine(GetPathToCommonToolFolder(), "Framing Configurations");
    }

    public static string GetPathToShopDrawingConfigurationsMainFolder()
    {
      // This path and the dimensioning path share the Shop Drawing Configurations folder and both
      // end in the configuration prefix.
      return System.IO.Path.Combine(GetPathToCommonToolFolder(), "Shop Drawing Configurations", "Shop Drawing Configurations", GLOBAL_PARAMETERS.CONF_PREFIX);
    }

    public static string GetPathToFrameDimensioningConfigurationsMainFolder()
    {
      return System.IO.Path.Combine(GetPathToCommonToolFolder(), "Shop Drawing Configurations", "Dimensioning Configurations", GLOBAL_PARAMETERS.CONF_PREFIX);
    }

    public static string GetOrCreatePathToSelectionFiltersConfigurations()
    {
      string selectionConfigPath = Path.Combine(GetPathToCommonToolFolder(), "Selection Filters Configurations");
      try
      {
        Directory.CreateDirectory(selectionConfigPath);
      }
      catch (Exception)
      {
        // Any failure to create the folder yields an empty string instead of an exception, so
        // callers must check for it.
        selectionConfigPath = string.Empty;
      }

      return selectionConfigPath;
    }

    public static string GetPathToCommonToolFolder()
    {
      return GetFramingToolsMainToolFolder();
    }

    public static void DeleteDefaultFramingConfigurationsFolder()
    {
      try
      {
        // The path call recreates the folder if it is absent, and then the whole tree is deleted
        // recursively; every exception is swallowed.
        Directory.Delete(GetPathToCommonToolFolderNotChanging(), true);
      }
      catch { }
    }
  }
}
