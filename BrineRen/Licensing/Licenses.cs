/*
 * Gates features of the add-in behind per-feature license checks, and runs tool entry points so
 * that a license failure becomes a user message instead of an unhandled exception. Each feature
 * has a public Check method that forwards to a NoInlining companion. That companion hands the Slps
 * execution engine two identifiers and an empty argument array: one identifier belongs to the
 * feature, and the other is shared by every check. The launcher methods first prepare the Sp.Agent
 * stores through VerifyStores, then run the caller's delegate. They catch NotLicensedException or
 * LicenseProxyException and show one fixed message. The Check methods return nothing, so a refused
 * check surfaces only as an exception, which a launcher turns into that message when the check
 * runs inside its delegate.
 */
namespace BrineRen.Licensing
{
    using System;

    /// <summary>
    /// Static holder with no fields: every member is a static method or a nested type, so this
    /// class caches no license result between calls and each check goes to the engine again.
    /// </summary>
    public static class Licenses
    {
        /// <summary>
        /// Public entry for this feature's check. It adds no logic and only forwards, so its
        /// outcome, including any exception, is whatever the companion method produces. Every
        /// CheckFor...License method in this class follows the same two-method shape.
        /// </summary>
        public static void CheckForCncExporterLicense()
        {
            CheckForCncExporterLicenseWithoutProxy();
        }

        /// <summary>
        /// NoInlining keeps the JIT from merging this body into CheckForCncExporterLicense, so the
        /// engine call always runs from a separate method frame of its own. The same attribute sits
        /// on each companion method below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForCncExporterLicenseWithoutProxy()
        {
            // Array.Empty returns one cached zero-length array per element type, so no allocation
            // happens per call. The engine gets an argument list with no entries because the check
            // takes no parameters.
            System.Object[] empty = Array.Empty<System.Object>();
            // The first string selects this feature and differs in every method of the class; the
            // second string is identical in all of them. Nothing is returned, so a refused check
            // can only surface as an exception, and neither this method nor its wrapper has a try
            // block to stop it.
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "D8A52710422341679C8BA432E49D4D1C", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// The wrapper is public but its companion below is private, so outside code reaches the
        /// CNC metal exporter check only through this method. Every other companion in the class is
        /// public and can also be called directly.
        /// </summary>
        public static void CheckForCncMetalExporterLicense()
        {
            CheckForCncMetalExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void CheckForCncMetalExporterLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "42B1E1C22EC246CA9D983027E63AE11F", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// BVX exporter check. The BVX2 paneling exporter check further down sends a different
        /// identifier, and neither method calls the other, so a caller needing both features must
        /// invoke both.
        /// </summary>
        public static void CheckForHundeggerBvxExporterLicense()
        {
            CheckForHundeggerBvxExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForHundeggerBvxExporterLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "A4FE37809455436BA6C3DAF92B355ECB", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Stands apart from CheckForCutOpeningFreeLicense further down: each sends its own
        /// identifier, and nothing in this class links the result of one to the other.
        /// </summary>
        public static void CheckForCutOpeningProLicense()
        {
            CheckForCutOpeningProLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForCutOpeningProLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "62BC190780E04EB7B0C36431E023DAD3", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Like every Check method here, it has the Action shape, with no parameters and no return
        /// value. It can be passed directly as a method group to IsSpLicenceValid, or called from a
        /// delegate given to LaunchProtectedTool.
        /// </summary>
        public static void CheckForExcel2RLicense()
        {
            CheckForExcel2RLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForExcel2RLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            // Only the first string differs from the other engine calls. A new pair built on this
            // pattern gets its own first string and keeps the shared second string and the empty
            // argument array.
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "0E01CC4DF9B749D5A5FB8521615BED6C", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Window feature check. It is separate from CheckForSmartWindowLicense below, which sends
        /// another identifier.
        /// </summary>
        public static void CheckForFabWindowLicense()
        {
            CheckForFabWindowLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForFabWindowLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "3DC588AEA81D48D3890069AF03C23311", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Same forwarding shape as the FabWindow check. The two window checks are independent
        /// engine calls, and passing one does not run the other.
        /// </summary>
        public static void CheckForSmartWindowLicense()
        {
            CheckForSmartWindowLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartWindowLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "E530A454A27749DCA712606EEC68E508", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// First of many Smart-prefixed checks. Despite the shared prefix, each one is a standalone
        /// engine call, and no Smart check in this class delegates to another.
        /// </summary>
        public static void CheckForSmartAssembliesLicense()
        {
            CheckForSmartAssembliesLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartAssembliesLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "22E31B47B7DA492282D056089DCB22FD", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Called bare, outside a launcher, a refusal propagates as an exception straight to the
        /// caller and no message box is shown.
        /// </summary>
        public static void CheckForSmartHelpLicense()
        {
            CheckForSmartHelpLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartHelpLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "322F960266C94639B46EE7E6D296027E", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Base SmartBrowser check. The Free, Power, Pro and Simple variants further down each have
        /// their own identifier, and none of them calls this one.
        /// </summary>
        public static void CheckForSmartBrowserLicense()
        {
            CheckForSmartBrowserLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "784E10E3CEC243CBA234FFB7D4A9D291", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Any engine exception passes through this wrapper and its companion untouched, since
        /// neither method catches anything.
        /// </summary>
        public static void CheckForBimTreeLicense()
        {
            CheckForBimTreeLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForBimTreeLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "95AB5DBEE3904CDEAE6B071C6C8FB275", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Independent of CheckForRoofPanelLayoutLicense and of the Floor family further down; each
        /// of those sends its own identifier.
        /// </summary>
        public static void CheckForFloorPanelLayoutLicense()
        {
            CheckForFloorPanelLayoutLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForFloorPanelLayoutLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "4DD15E9634B24BA3BF0790F04343F526", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Panel packer check with the usual wrapper and companion pair. It returns normally when
        /// the engine call does not throw.
        /// </summary>
        public static void CheckForPanelPackerLicense()
        {
            CheckForPanelPackerLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForPanelPackerLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "EA6095DA914B4813BBE9695C306625D9", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// One of three reinforcement checks, along with Column and Wall further down. They are
        /// separate calls, so one of them passing says nothing in this class about the other two.
        /// </summary>
        public static void CheckForBeamReinforcementLicense()
        {
            CheckForBeamReinforcementLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForBeamReinforcementLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "93671F8927BF4A9783E5B213EC2AD38C", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Building energy check. It follows the same forwarding pattern, with its own identifier
        /// in the companion.
        /// </summary>
        public static void CheckForBuildingEnergyLicense()
        {
            CheckForBuildingEnergyLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForBuildingEnergyLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "4D95BB5173A74CE0961CD93B34273287", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Separate from CheckForWeinmannBtlCltExporterLicense further down, even though both names
        /// carry Clt; the two send different identifiers.
        /// </summary>
        public static void CheckForWoodFramingCltLicense()
        {
            CheckForWoodFramingCltLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWoodFramingCltLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "EBE259E4A833474EB4ED1DF0EA0F32AE", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Column reinforcement check, the second of the three reinforcement checks. It is
        /// independent of the beam and wall versions.
        /// </summary>
        public static void CheckForColumnReinforcementLicense()
        {
            CheckForColumnReinforcementLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForColumnReinforcementLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "43BE1123129C44AB8550BD33482A6C42", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Documentation check in the Smart group. Its companion is public, so the engine call can
        /// also be reached without this wrapper.
        /// </summary>
        public static void CheckForSmartDocumentationLicense()
        {
            CheckForSmartDocumentationLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartDocumentationLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "5620F22843144848A9E1DD42C68ABE71", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Dynamic legend check. A caller wanting a bool instead of an exception can pass this
        /// method group to IsSpLicenceValid.
        /// </summary>
        public static void CheckForDynamicLegendLicense()
        {
            CheckForDynamicLegendLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForDynamicLegendLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "869B3EFAF2144139B35D25D46B3B9C72", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Base Floor check. FloorM, FloorC, FloorLt and FloorSip further down each send their own
        /// identifier, and this method does not call any of them.
        /// </summary>
        public static void CheckForFloorLicense()
        {
            CheckForFloorLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForFloorLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "4A64A8D8553F4EED9768B4249BB49086", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Insert elements check with the standard wrapper and companion pair.
        /// </summary>
        public static void CheckForInsertElementsLicense()
        {
            CheckForInsertElementsLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForInsertElementsLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "994CBA89149D40DEA13B3FB9999FD599", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// RasManager check. Its failure, like the others, surfaces only as an exception from the
        /// engine call.
        /// </summary>
        public static void CheckForRasManagerLicense()
        {
            CheckForRasManagerLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRasManagerLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "C08EAC4799454AC59DFD1168190AAA44", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Base Roof check. It is independent of RoofM, RoofMSandwichPanels, RoofSip and
        /// RoofPanelLayout, which appear elsewhere in the class.
        /// </summary>
        public static void CheckForRoofLicense()
        {
            CheckForRoofLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRoofLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "CA62D5F445D647439FCE1E6C6C2CE143", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Connections check in the Smart group. It is a standalone engine call with its own
        /// identifier.
        /// </summary>
        public static void CheckForSmartConnectionsLicense()
        {
            CheckForSmartConnectionsLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartConnectionsLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "DA0AC6451D4441B18D606D3E7B59E1EE", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Diffusers check. It is independent of the sprinklers and hangers checks that follow.
        /// </summary>
        public static void CheckForSmartDiffusersLicense()
        {
            CheckForSmartDiffusersLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartDiffusersLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "EBEA12A08A104362929E3522611C807F", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Dimensions check. It forwards unchanged to its public companion.
        /// </summary>
        public static void CheckForSmartDimensionsLicense()
        {
            CheckForSmartDimensionsLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartDimensionsLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "CB7B0A670A994FEF822B40C87A1C0610", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// SmartFloors check. It is separate from the Floor family, whose members send different
        /// identifiers.
        /// </summary>
        public static void CheckForSmartFloorsLicense()
        {
            CheckForSmartFloorsLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartFloorsLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "540C1761D5F04811AEB929AA2C89FF39", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// SmartHangers check. It is distinct from CheckForMepHangersNewLicense further down.
        /// </summary>
        public static void CheckForSmartHangersLicense()
        {
            CheckForSmartHangersLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartHangersLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "B25A28391C7F4E8B86440C6C4B60EAB1", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Select check in the Smart group. It returns normally unless the engine call throws.
        /// </summary>
        public static void CheckForSmartSelectLicense()
        {
            CheckForSmartSelectLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartSelectLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "07B9EA1E0BDC4DE0A23969899A48D915", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Sheets check with the standard wrapper and companion pair.
        /// </summary>
        public static void CheckForSmartSheetsLicense()
        {
            CheckForSmartSheetsLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartSheetsLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "6F780A909753427F9C28F297B13770F9", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Sprinklers check. It is a standalone call like the diffusers check above.
        /// </summary>
        public static void CheckForSmartSprinklersLicense()
        {
            CheckForSmartSprinklersLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartSprinklersLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "84B0C68149034CD8A68A53579029C189", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// SmartViews check. It is separate from CheckForSmartviewsSipLicense further down, whose
        /// name differs in casing and whose identifier differs as well.
        /// </summary>
        public static void CheckForSmartViewsLicense()
        {
            CheckForSmartViewsLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartViewsLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "C838F87EE6E14DADB87E076C45397537", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// SmartWalls check. It sends a different identifier from the Wall family below, so the two
        /// are not interchangeable.
        /// </summary>
        public static void CheckForSmartWallsLicense()
        {
            CheckForSmartWallsLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartWallsLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "D8D705A749214889931820706BC5C79D", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// First of the two Sort checks. Cope and Mark are separate engine calls.
        /// </summary>
        public static void CheckForSortCopeLicense()
        {
            CheckForSortCopeLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSortCopeLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "1396B4076607495F94D1690CF1AA5D9B", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Second Sort check. It is independent of the Cope check above.
        /// </summary>
        public static void CheckForSortMarkLicense()
        {
            CheckForSortMarkLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSortMarkLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "18F7F64A5F1347C996C0F6C716AD0370", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// UValue check. No parameter is passed to the engine; the empty array is the only argument
        /// list.
        /// </summary>
        public static void CheckForUValueLicense()
        {
            CheckForUValueLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForUValueLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "750D4988C2734077A06A6EBE62C8DB7A", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Base Wall check. The WallM, WallLt, WallSip, WallOak and WallM variant checks further
        /// down each have their own identifier and are never reached from here.
        /// </summary>
        public static void CheckForWallLicense()
        {
            CheckForWallLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWallLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "2CC91936490B40DEBE08A073FD9BBEC1", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Third reinforcement check, alongside beam and column. Its identifier is unique to it.
        /// </summary>
        public static void CheckForWallReinforcementLicense()
        {
            CheckForWallReinforcementLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWallReinforcementLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "678560A80A274EF4AB3D2A244884ED2F", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Roof counterpart of the floor panel layout check above. Each of the two sends its own
        /// identifier.
        /// </summary>
        public static void CheckForRoofPanelLayoutLicense()
        {
            CheckForRoofPanelLayoutLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRoofPanelLayoutLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "191C1F5AF2A340F6AA3EB5D39E0E4E5E", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// RHeating check, with the usual forwarding to a NoInlining companion.
        /// </summary>
        public static void CheckForRHeatingLicense()
        {
            CheckForRHeatingLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRHeatingLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "F1F17D7D6BCA473588BAF11E263F46DD", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// BVX2 paneling exporter check. It is independent of the BVX exporter check near the top
        /// of the class.
        /// </summary>
        public static void CheckForHundeggerBvx2PanelingExporterLicense()
        {
            CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "1CF6770A73C54828B1D9C5E7AD2B3F4F", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Randek exporter check. RandekCdt4 further down is a separate call, so this one passing
        /// says nothing here about that one.
        /// </summary>
        public static void CheckForRandekExporterLicense()
        {
            CheckForRandekExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRandekExporterLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "B8442322C0AD4561B1E658ED0FACABFC", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// First of five Weinmann exporter checks: Btlx, Btl, BtlClt, Wup and WupMetal. Each has
        /// its own identifier.
        /// </summary>
        public static void CheckForWeinmannBtlxExporterLicense()
        {
            CheckForWeinmannBtlxExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlxExporterLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "C000424AFF40481B8DF566859EB59BED", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Weinmann BTL exporter check. It is distinct from the Btlx check just above.
        /// </summary>
        public static void CheckForWeinmannBtlExporterLicense()
        {
            CheckForWeinmannBtlExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlExporterLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "E405651038014B679D88D3A2E54C5B6B", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Weinmann BtlClt exporter check. It is separate from both the Btl check and the
        /// WoodFramingClt check.
        /// </summary>
        public static void CheckForWeinmannBtlCltExporterLicense()
        {
            CheckForWeinmannBtlCltExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlCltExporterLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "E47F1997CE23491CB4E56733133F8E7C", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Weinmann Wup exporter check. WupMetal below has its own identifier.
        /// </summary>
        public static void CheckForWeinmannWupExporterLicense()
        {
            CheckForWeinmannWupExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannWupExporterLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "C54A8BB26D6143D1824EEF0B77D70DDE", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Metal variant of the Wup exporter check. It is an independent engine call.
        /// </summary>
        public static void CheckForWeinmannWupMetalExporterLicense()
        {
            CheckForWeinmannWupMetalExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannWupMetalExporterLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "A8672F53D1114D38910E73F20A6552CF", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// RandekCdt4 exporter check. It does not run the plain Randek check.
        /// </summary>
        public static void CheckForRandekCdt4ExporterLicense()
        {
            CheckForRandekCdt4ExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRandekCdt4ExporterLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "BD25D850B9704366A6F2D4D8F3890968", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Easyframe exporter check. The Ezx variant below is separate.
        /// </summary>
        public static void CheckForEasyframeExporterLicense()
        {
            CheckForEasyframeExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForEasyframeExporterLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "7165377A31764E7891A665141319AB37", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Easyframe Ezx exporter check. It has its own identifier, distinct from the plain
        /// Easyframe check.
        /// </summary>
        public static void CheckForEasyframeEzxExporterLicense()
        {
            CheckForEasyframeEzxExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForEasyframeEzxExporterLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "C6E2C2A9144B4BD494A37379A0C14569", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// SpidaSsf exporter check with the standard pair.
        /// </summary>
        public static void CheckForSpidaSsfExporterLicense()
        {
            CheckForSpidaSsfExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSpidaSsfExporterLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "8EC5CAF7C84648FF81EF7995E6E0ED6B", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// In4HornetSaw check. It forwards unchanged to its companion.
        /// </summary>
        public static void CheckForIn4HornetSawLicense()
        {
            CheckForIn4HornetSawLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForIn4HornetSawLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "1A27FB937AD7444EB29F114B0E335156", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// MitekEhx exporter check with the standard wrapper and companion pair.
        /// </summary>
        public static void CheckForMitekEhxExporterLicense()
        {
            CheckForMitekEhxExporterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForMitekEhxExporterLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "8A5F69444896425DB640A8AC629A765E", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// PostBeamFraming check. It has its own identifier, separate from the Truss and Rafter
        /// checks further down.
        /// </summary>
        public static void CheckForPostBeamFramingLicense()
        {
            CheckForPostBeamFramingLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForPostBeamFramingLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "230C04B8CF5B46369FD895224F69ADD1", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Free counterpart of the CutOpeningPro check near the top. The two are independent calls.
        /// </summary>
        public static void CheckForCutOpeningFreeLicense()
        {
            CheckForCutOpeningFreeLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForCutOpeningFreeLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "59955D41CF864988A1BCCC3FAA24C8CB", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// FloorM check, one of the Floor variants. It does not call the base Floor check.
        /// </summary>
        public static void CheckForFloorMLicense()
        {
            CheckForFloorMLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForFloorMLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "93814C77A9A44E2CA21A9E245EC6BD8B", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// FloorC variant. It is a standalone engine call.
        /// </summary>
        public static void CheckForFloorCLicense()
        {
            CheckForFloorCLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForFloorCLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "88E8A89490844F1ABF4B1C528E53198F", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// FloorLt variant. It sends its own identifier.
        /// </summary>
        public static void CheckForFloorLtLicense()
        {
            CheckForFloorLtLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForFloorLtLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "A2FC489E01A749F4A7835EB8F6D9D788", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// FloorSip variant. It is the last Floor check and is independent of the others.
        /// </summary>
        public static void CheckForFloorSipLicense()
        {
            CheckForFloorSipLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForFloorSipLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "D0A4EBE11EB74C66AA908159B950C482", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// RoofM check, one of the Roof variants. It does not run the base Roof check.
        /// </summary>
        public static void CheckForRoofMLicense()
        {
            CheckForRoofMLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRoofMLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "6851DAE375254A9A8B37A7DE0B835AE5", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// RoofMSandwichPanels check. It is separate from RoofM even though the names share a
        /// prefix.
        /// </summary>
        public static void CheckForRoofMSandwichPanelsLicense()
        {
            CheckForRoofMSandwichPanelsLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRoofMSandwichPanelsLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "B7D83E5B1DBB4A09BCC74BA02F37D08E", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// RoofSip check. It is independent of the other Roof variants.
        /// </summary>
        public static void CheckForRoofSipLicense()
        {
            CheckForRoofSipLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRoofSipLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "734CB6E965A64D33B2A294F913259564", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Free SmartBrowser variant, distinct from the base SmartBrowser check.
        /// </summary>
        public static void CheckForSmartBrowserFreeLicense()
        {
            CheckForSmartBrowserFreeLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserFreeLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "2826C53F53EB421C86A045526018115F", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Power SmartBrowser variant, with its own identifier.
        /// </summary>
        public static void CheckForSmartBrowserPowerLicense()
        {
            CheckForSmartBrowserPowerLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserPowerLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "00994F544D4F4A9F8EA9AF84173D4F66", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Pro SmartBrowser variant. It sends its own identifier and is independent of the Free and
        /// Power variants.
        /// </summary>
        public static void CheckForSmartBrowserProLicense()
        {
            CheckForSmartBrowserProLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserProLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "FA3E55EE9F094CE39C0D3FEC1B37C763", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Simple SmartBrowser variant, the last in that group.
        /// </summary>
        public static void CheckForSmartBrowserSimpleLicense()
        {
            CheckForSmartBrowserSimpleLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserSimpleLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "CCAA704D8B9343E99017233A09B94832", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// LibraryManager check with the standard wrapper and companion pair.
        /// </summary>
        public static void CheckForLibraryManagerLicense()
        {
            CheckForLibraryManagerLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForLibraryManagerLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "8CAF6C66BFD1414AABA3460D91608D15", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// MepHangersNew check. It is distinct from the SmartHangers check above.
        /// </summary>
        public static void CheckForMepHangersNewLicense()
        {
            CheckForMepHangersNewLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForMepHangersNewLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "9B73427B80A8431DBDBFE7143881235E", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// SmartviewsSip check. The name is used as written, and it is separate from SmartViews.
        /// </summary>
        public static void CheckForSmartviewsSipLicense()
        {
            CheckForSmartviewsSipLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartviewsSipLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "B72DC86BEF014A84AFEA3F7C5E0732DC", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// WallM check. It does not call the base Wall check.
        /// </summary>
        public static void CheckForWallMLicense()
        {
            CheckForWallMLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWallMLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "7A6524456C6D4B0DA8243A3A955A4F09", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// WallLt variant. It sends its own identifier.
        /// </summary>
        public static void CheckForWallLtLicense()
        {
            CheckForWallLtLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWallLtLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "D86F6CE808D04DA988A84036B26D2273", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// WallMRockzero variant. It is independent of WallM despite the prefix.
        /// </summary>
        public static void CheckForWallMRockzeroLicense()
        {
            CheckForWallMRockzeroLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWallMRockzeroLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "F6AD463DEBEB4DC5A3A4BFB49A98DB6C", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// WallMSandwichPanels variant. It is separate from the roof sandwich panel check.
        /// </summary>
        public static void CheckForWallMSandwichPanelsLicense()
        {
            CheckForWallMSandwichPanelsLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWallMSandwichPanelsLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "7D2DEE60E22E45E9A3D5215799685B1B", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// WallSip variant. It is a standalone engine call.
        /// </summary>
        public static void CheckForWallSipLicense()
        {
            CheckForWallSipLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWallSipLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "83FE0696BD994F44A9EC8D058CD8D423", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// WallOak variant with the standard forwarding.
        /// </summary>
        public static void CheckForWallOakLicense()
        {
            CheckForWallOakLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWallOakLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "2711A94EB9AC4614AEE48DBD41FA9662", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// WallMCurtainWalls variant. It has its own identifier.
        /// </summary>
        public static void CheckForWallMCurtainWallsLicense()
        {
            CheckForWallMCurtainWallsLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWallMCurtainWallsLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "1794B74C18134258843F408AAE996A0B", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// WallMVentilated variant, the last Wall check.
        /// </summary>
        public static void CheckForWallMVentilatedLicense()
        {
            CheckForWallMVentilatedLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForWallMVentilatedLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "DACE37F074ED4BA390BECAAAFC9BC7AA", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// TrussRt check, first of three Truss checks: Rt, M and Lt.
        /// </summary>
        public static void CheckForTrussRtLicense()
        {
            CheckForTrussRtLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForTrussRtLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "0D6FF43D9DE949BEA7A70B311AE27C5A", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// TrussM check. It is independent of the other Truss checks.
        /// </summary>
        public static void CheckForTrussMLicense()
        {
            CheckForTrussMLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForTrussMLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "1856FB313A914D2B828A059593782436", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// TrussLt check. It sends its own identifier.
        /// </summary>
        public static void CheckForTrussLtLicense()
        {
            CheckForTrussLtLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForTrussLtLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "71634383E7284491BCBAB7963194A484", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Base Rafter check. RafterM below is separate.
        /// </summary>
        public static void CheckForRafterLicense()
        {
            CheckForRafterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRafterLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "E07BFB5B287544F192FE764960C8E2D4", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// RafterM check. It does not run the base Rafter check.
        /// </summary>
        public static void CheckForRafterMLicense()
        {
            CheckForRafterMLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForRafterMLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "02C53101F54C494FAC6F00DA40C6B319", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// SmartCode check with the standard wrapper and companion pair.
        /// </summary>
        public static void CheckForSmartCodeLicense()
        {
            CheckForSmartCodeLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartCodeLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "24FEEAB6F99743488079052132337054", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// SmartCoordinates check. It forwards unchanged to its companion.
        /// </summary>
        public static void CheckForSmartCoordinatesLicense()
        {
            CheckForSmartCoordinatesLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartCoordinatesLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "BEDC22AFCB46452FBA7A34756EFC14CD", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// SmartFilter check, a standalone engine call.
        /// </summary>
        public static void CheckForSmartFilterLicense()
        {
            CheckForSmartFilterLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartFilterLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "27F00FBF306D4B4EA80D685E2D5471AD", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Last per-feature check. The launcher methods below are what turn a thrown refusal into a
        /// message.
        /// </summary>
        public static void CheckForSmartReviewLicense()
        {
            CheckForSmartReviewLicenseWithoutProxy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CheckForSmartReviewLicenseWithoutProxy()
        {
            System.Object[] empty = Array.Empty<System.Object>();
            global::Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, "1679E4A4B3A24CA095690E98DF5EEC26", "1A6C7426D9E7475CAF21D19713BA5713", empty, null, null);
        }

        /// <summary>
        /// Runs a tool's entry delegate under license handling and never lets an exception escape.
        /// License exceptions become a fixed exclamation message; anything else goes to
        /// ExceptionHandler.Show. Exceptions raised anywhere inside startMethod, including from a
        /// CheckFor...License call it makes, are caught here.
        /// </summary>
        public static void LaunchProtectedTool(Action startMethod)
        {
            try
            {
                // A null delegate returns at once, before VerifyStores, so it causes no store
                // setup and no message.
                if(startMethod == null)
                {
                    return;
                }
                // Store preparation runs before the delegate on every launch. It swallows its own
                // errors, so a failure there does not stop startMethod from running.
                VerifyStores();
                // A check must be called inside this delegate for its failure to become the
                // license message. A check called before LaunchProtectedTool throws to that caller
                // instead.
                startMethod();
            }
            catch(Exception ex) when(ex is global::Sp.Agent.Execution.NotLicensedException || ex is LicenseProxyException)
            {
                // The text is the same in all three launchers. The exception itself is neither
                // shown nor logged, so the message does not say which feature failed.
                global::BrineRen.Revit.Extentions.Utilities.MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", System.Windows.Forms.MessageBoxIcon.Exclamation, true, false);
            }
            catch(Exception ex)
            {
                // Every other failure, including ordinary errors inside the tool, goes to the
                // shared exception dialog rather than the license message.
                global::Ac.Gui.Forms.ExceptionHandler.Show(ex);
            }
        }

        /// <summary>
        /// Works like LaunchProtectedTool but reports a bool, and the value startMethod returns is
        /// discarded. The result is true whenever the delegate finishes without throwing, so a
        /// delegate returning false still yields true. False means a null delegate or a caught
        /// exception.
        /// </summary>
        public static bool LaunchProtectedToolFunction(Func<bool> startMethod)
        {
            try
            {
                if(startMethod == null)
                {
                    // A null delegate gives false without touching the stores or showing anything.
                    // By return value alone, callers cannot tell this apart from a failed launch.
                    return false;
                }
                VerifyStores();
                // Checks called in here are covered by the catch blocks below. The bool result of
                // this call is not read.
                startMethod();
                // Reached only when both VerifyStores and the delegate returned normally.
                return true;
            }
            catch(Exception ex) when(ex is global::Sp.Agent.Execution.NotLicensedException || ex is LicenseProxyException)
            {
                // Shows the same fixed message as LaunchProtectedTool, then falls through to
                // return false.
                global::BrineRen.Revit.Extentions.Utilities.MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", System.Windows.Forms.MessageBoxIcon.Exclamation, true, false);
            }
            catch(Exception ex)
            {
                // Non-license failures also end in false, after the exception dialog has been
                // shown.
                global::Ac.Gui.Forms.ExceptionHandler.Show(ex);
            }
            // Reached only after one of the catch blocks has shown its dialog, since the try block
            // returns on every other path.
            return false;
        }

        /// <summary>
        /// Turns a void check into a bool. It returns true if checkLicence returns normally, and
        /// false if the delegate is null or throws a license exception. Only license exceptions are
        /// caught, so any other exception propagates to the caller. A license failure also shows
        /// the message box, so this has a visible side effect even when used as a query. Example:
        /// IsSpLicenceValid(CheckForRoofLicense) gives true when the roof check returns, and false
        /// plus the dialog when it throws NotLicensedException.
        /// </summary>
        public static bool IsSpLicenceValid(Action checkLicence)
        {
            try
            {
                if(checkLicence == null)
                {
                    // A null delegate is reported as not valid, with no message and no store
                    // setup.
                    return false;
                }
                // The same preparation as in the launchers runs before every query, so repeated
                // validity checks repeat it each time.
                VerifyStores();
                checkLicence();
                return true;
            }
            catch(Exception ex) when(ex is global::Sp.Agent.Execution.NotLicensedException || ex is LicenseProxyException)
            {
                // The message appears on every failed query; a caller polling this method would
                // show the dialog each time.
                global::BrineRen.Revit.Extentions.Utilities.MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", System.Windows.Forms.MessageBoxIcon.Exclamation, true, false);
            }
            // Reached only from the license catch block, because a null delegate has already
            // returned above.
            return false;
        }

        /// <summary>
        /// Prepares the Sp.Agent side before a check: first VerifyStoresInitialized, then a call to
        /// Distributed.Acquire. Every exception from either step is discarded, so this method never
        /// throws and callers cannot tell whether it succeeded.
        /// </summary>
        private static void VerifyStores()
        {
            try
            {
                // Runs first. If it throws, Acquire below is skipped because control goes straight
                // to the empty catch.
                global::Sp.Agent.SpAgent.Configuration.VerifyStoresInitialized();
                // The selector delegate ignores its array of string sets and always returns an
                // empty sequence, so Acquire is given no names, whatever sets it passes in.
                global::Sp.Agent.SpAgent.Distributed.Acquire(new Func<System.Collections.Generic.ISet<string>[], System.Collections.Generic.IEnumerable<string>>(_ => Array.Empty<string>()));
            }
            catch { /* ignore */ }
        }

        private static void CheckForLicenseWithProxy(string featureName)
        {
        }

        /// <summary>
        /// Private nested exception type, so code outside Licenses cannot name it and would see it
        /// only as Exception. The filters in all three launchers treat it exactly like
        /// NotLicensedException.
        /// </summary>
        private class LicenseProxyException : Exception
        {
            public LicenseProxyException() { }
        }
    }
}
