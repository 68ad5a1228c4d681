// Example host for the BrineRen libraries: it plays the part of the Revit add-in command. It builds a
// small model on the Revit stand-in and prints what a handful of the libraries' jobs return. Like the
// tests, it starts behind the licence check: it calls no licence method.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using BrineRen.BimCore.Models.Parameters;
using BrineRen.CncUtils.BuisnessLogic.Providers;
using BrineRen.CncWood;
using BrineRen.CncWood.BuisnessLogic.PreExportDataCollection;
using BrineRen.CncWood.ExporterConfiguration;
using BrineRen.CncWood.Service.CncDataFormat;
using BrineRen.CncWood.UI.Configuration.MainExportConfiguration.Models;
using BrineRen.ElementExtentions;
using BrineRen.ElementExtentions.StorageClasses.CNC.DataClasses;
using BrineRen.Revit.Extentions.Common.Controls.RoomData.HellperClasses;
using BrineRen.Revit.Extentions.InsertElements.ByCategory.RulesConfiguration;
using BrineRen.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.NamingRules;
using BrineRen.Revit.FramingExtensions4D.Classes.Utils;
using BrineRen.Utilities.AppDomainUtils;

namespace BrineRen.Example
{
    public static class Program
    {
        /// <summary>
        /// Runs its steps in order and prints one line for each result; later steps use the
        /// elements and parameters that earlier ones set up.
        /// </summary>
        public static void Main()
        {
            // The host add-in names the folder for the user's own files before any tool runs.
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsA98.SpecialFolderForUserSpecificFiles",
                System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BrineRen", "User Files"));

            // AddElement hands back the element it adds, so the materials can be referred to by
            // their ids when the layers are built below.
            var doc = new Document();
            var walls = new Category(BuiltInCategory.OST_Walls);
            Material cladding = doc.AddElement(new Material { Name = "Timber cladding" });
            Material plaster = doc.AddElement(new Material { Name = "Gypsum board" });

            // The exterior type's layers are cladding first and gypsum board second, in the order
            // they are passed to Layers.
            WallType exteriorType = doc.AddElement(new WallType { Name = "Exterior timber frame", Category = walls });
            exteriorType.SetCompoundStructure(Layers(cladding, plaster));
            exteriorType.AddParameter("CNC Export Configuration").Set("Timber frame 200");
            // The partition type gets the same parameter name but no value, so the wall types
            // differ: one has the parameter set and one has it empty.
            WallType partitionType = doc.AddElement(new WallType { Name = "Partition", Category = walls });
            partitionType.SetCompoundStructure(Layers(plaster, plaster));
            partitionType.AddParameter("CNC Export Configuration");

            // The wall uses the exterior type, so it carries that type's layers and parameters.
            Wall wall = doc.AddElement(new Wall { Name = "W1", Category = walls, WallType = exteriorType });
            wall.AddParameter("Mark").Set("W1");
            // Mark is on the wall itself and Level is on its type; both names go to the naming
            // rule below.
            exteriorType.AddParameter("Level").Set("L1");

            // Both calls below share id, passed by reference, so each printed id is whatever the
            // call just before it left there, or -1 if nothing was written.
            long id = -1;
            Console.WriteLine("Exterior material: " + WallMaterials.GetWallExteriorMaterial(ref wall, ref id) + " (id " + id + ")");
            Console.WriteLine("Interior material: " + WallMaterials.GetWallInteriorMaterial(ref wall, ref id) + " (id " + id + ")");

            // The manager reaches doc through the active UIDocument of the UIApplication that the
            // container wraps, and it checks wall types.
            var parameterCheck = new FrameHostCncConfigParameterManager(new DocumentContainer(new UIApplication { ActiveUIDocument = new UIDocument(doc) }, false, false), HostType.Wall);
            Console.WriteLine("CNC configuration parameter on some wall types: " + parameterCheck.CheckIfCncConfigParameterIsAvailable());
            Console.WriteLine("CNC configuration parameter set on all wall types: " + parameterCheck.CheckIfCncConfigParameterIsInAllElements());

            // Each parameter info uses its name for both constructor arguments, and the same list
            // is passed twice.
            List<IParamInfo> parameters = new[] { "Mark", "Level" }.Select(n => (IParamInfo)new ParamInfo(n, n)).ToList();
            NamingRuleByParameter namingRule = NamingRuleByParameter.InitNamigRulesViewModel(parameters, parameters);
            // The same naming rule goes to both providers, so the two file names for the wall can
            // be compared.
            Console.WriteLine("BTL file name: " + FileNameProviderBtl.Create(namingRule).GetFileName(wall));
            Console.WriteLine("CDT file name: " + FileNameProviderCdt4.Create(namingRule).GetFileName(wall));

            // Core.SawType is static state; it is set before the export tree is built and is also
            // printed in the heading.
            Core.SawType = CncType.Cdt4;
            var exportTree = new MainExportConfigTreeWindowVM(new ExportConfiguration(), new FileNamingPartsFiller(parameters, parameters));
            Console.WriteLine("Export configuration tree for " + Core.SawType + ":");
            foreach (var node in exportTree.TreeNodes)
            {
                // One line for each top-level node, with the number of tabs its provider holds.
                Console.WriteLine("  " + node.DisplayName + " (" + node.TabsProvider.Count + " tabs)");
            }

            Console.WriteLine("Framing configuration folder: " + ConfigurationRepositoryPathUtils.GetPathToFramingConfigurations());
        }

        /// <summary>
        /// Builds one layer for each material, in argument order, with only the material id set;
        /// the same material may repeat, as it does for the partition.
        /// </summary>
        private static CompoundStructure Layers(params Material[] materials) =>
            CompoundStructure.CreateSimpleCompoundStructure(
                materials.Select(m => new CompoundStructureLayer { MaterialId = m.Id }).ToList());
    }
}
