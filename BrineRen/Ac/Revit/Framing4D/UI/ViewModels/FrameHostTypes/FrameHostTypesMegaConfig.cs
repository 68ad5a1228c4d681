using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using BrineRen.Revit.FramingExtensions4D.Classes.Utils;
using BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration;

namespace Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes
{
    /// <summary>
    /// The links of the layers of the layered host types to sheathing and paneling
    /// configurations, kept in one file among the framing configurations, by host type UniqueId.
    /// </summary>
    public class FrameHostTypesMegaConfig
    {
        private const string FileName = "FrameHostTypesLinks.xml";

        /// <summary>
        /// Host types of other documents, kept as they were read so that Persist does not drop them.
        /// </summary>
        private List<HostObjectAttrbutesAndLayerInfo> _otherHostTypes = new List<HostObjectAttrbutesAndLayerInfo>();

        /// <summary>
        /// The layered host types of the document with the links of their layers.
        /// </summary>
        public List<HostObjectAttrbutesAndLayerInfo> HostTypes { get; } = new List<HostObjectAttrbutesAndLayerInfo>();

        private readonly List<FrameConfigurationBase> _sheathingConfigs = new List<FrameConfigurationBase>();

        private readonly List<FrameConfigurationBase> _panelingConfigs = new List<FrameConfigurationBase>();

        /// <summary>
        /// The configurations a layer can be linked to: the sheathing ones, then the paneling ones.
        /// </summary>
        public List<FrameConfigurationBase> Configurations => _sheathingConfigs.Concat(_panelingConfigs).ToList();

        /// <summary>
        /// The host types of the document that have layers, with their stored links (a layer
        /// without one is a Frame layer linked to nothing), and the configurations to link.
        /// </summary>
        public static FrameHostTypesMegaConfig GetAllLinkInfo(Document document)
        {
            var config = new FrameHostTypesMegaConfig();
            List<HostObjectAttrbutesAndLayerInfo> stored = File.Exists(GetFilePath())
                ? Load()
                : new List<HostObjectAttrbutesAndLayerInfo>();

            foreach (HostObjAttributes hostType in new FilteredElementCollector(document).WhereElementIsElementType().ToElements()
                         .OfType<HostObjAttributes>().Where(x => x.GetCompoundStructure() != null))
            {
                HostObjectAttrbutesAndLayerInfo info = stored.Find(x => x.UniqueId == hostType.UniqueId)
                                                       ?? new HostObjectAttrbutesAndLayerInfo { UniqueId = hostType.UniqueId };
                info.Name = hostType.Name;
                int layerCount = hostType.GetCompoundStructure().GetLayers().Count;
                info.Layers = info.Layers.Take(layerCount).ToList();
                while (info.Layers.Count < layerCount)
                {
                    info.Layers.Add(new FrameLayerLinkInfo());
                }
                config.HostTypes.Add(info);
            }

            config._otherHostTypes = stored.Where(x => config.HostTypes.All(h => h.UniqueId != x.UniqueId)).ToList();
            config._sheathingConfigs.AddRange(PartOrSheathingConfigurationVmRepository<SheathingConfigurationVM>.GetRepository().GetConfigBaseInfo()
                .Select(x => new FrameConfigurationBase(x.ConfigurationName, x.GUID, ConfigurationType.NONE, (int)StructuralMaterialType.Undefined)));
            config._panelingConfigs.AddRange(PartOrSheathingConfigurationVmRepository<PartConfigurationVM>.GetRepository().GetConfigBaseInfo()
                .Select(x => new FrameConfigurationBase(x.ConfigurationName, x.GUID, ConfigurationType.NONE, (int)StructuralMaterialType.Undefined)));
            return config;
        }

        public void Persist()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(GetFilePath()));
            using (var stream = File.Create(GetFilePath()))
            {
                new XmlSerializer(typeof(List<HostObjectAttrbutesAndLayerInfo>)).Serialize(stream, HostTypes.Concat(_otherHostTypes).ToList());
            }
        }

        public void AddNewSheathingConfig(FrameConfigurationBase configuration)
        {
            _sheathingConfigs.Add(configuration);
        }

        public void AddNewPanelingConfig(FrameConfigurationBase configuration)
        {
            _panelingConfigs.Add(configuration);
        }

        public void RenameSheathingConfig(string guid, string name)
        {
            Rename(_sheathingConfigs, guid, name);
        }

        public void RenamePanelingConfig(string guid, string name)
        {
            Rename(_panelingConfigs, guid, name);
        }

        /// <summary>
        /// Removes the configuration; the layers linked to it are linked to nothing.
        /// </summary>
        public void DeleteSheathingConfig(string guid)
        {
            Delete(_sheathingConfigs, guid);
        }

        public void DeletePanelingConfig(string guid)
        {
            Delete(_panelingConfigs, guid);
        }

        private void Rename(List<FrameConfigurationBase> configurations, string guid, string name)
        {
            configurations.Where(x => x.Guid == guid).ToList().ForEach(x => x.Name = name);
            LinksTo(guid).ForEach(x => x.ConfigurationName = name);
        }

        private void Delete(List<FrameConfigurationBase> configurations, string guid)
        {
            configurations.RemoveAll(x => x.Guid == guid);
            LinksTo(guid).ForEach(x => x.ConfigurationGuid = x.ConfigurationName = null);
        }

        private List<FrameLayerLinkInfo> LinksTo(string guid)
        {
            return HostTypes.Concat(_otherHostTypes).SelectMany(x => x.Layers).Where(x => x.ConfigurationGuid == guid).ToList();
        }

        private static List<HostObjectAttrbutesAndLayerInfo> Load()
        {
            using (var stream = File.OpenRead(GetFilePath()))
            {
                return (List<HostObjectAttrbutesAndLayerInfo>)new XmlSerializer(typeof(List<HostObjectAttrbutesAndLayerInfo>)).Deserialize(stream);
            }
        }

        private static string GetFilePath()
        {
            return Path.Combine(ConfigurationRepositoryPathUtils.GetPathToFramingConfigurations(), FileName);
        }
    }
}
