/*
 * Links an inserted smart detail to its host element and to the insertion group recorded on that
 * host, and lets the host's stored info be written back or reloaded. InsertedDetailAndHost finds
 * the rule in that group that produced the detail. SmartDetailHost pairs a host element with an
 * in-memory IHInfo. Persist writes that info onto the host and Refresh overwrites it from the
 * host, so edits must be persisted before any refresh.
 */
using BrineRen.ElementExtentions;
using BrineRen.ElementExtentions.StorageClasses;
using Autodesk.Revit.DB;

namespace BrineRen.Revit.FramingExtensions4D.Forms.SmartDetails.Model {
    public class InsertedDetailAndHost {
        public Element Detail;
        public IEInfo DetailInfo;
        public SmartDetailHost DetailHostInfo;
        /// <summary>
        /// Describes the detail itself in the role of a host for further details, kept apart from
        /// DetailHostInfo, which describes the element hosting this detail.
        /// </summary>
        public SmartDetailHost DetailAsHostForOtherDetailsInfo;
        public InsertedSmartDetailsByConfig DetailsInsertionGroupInHost;

        public InsertedDetailAndHost(IEInfo detailInfo, SmartDetailHost detailHostInfo, InsertedSmartDetailsByConfig detailsInsertionGroupInHost, Element detail, SmartDetailHost detailAsHostForOtherDetailsInfo) {
            this.DetailInfo = detailInfo;
            this.DetailHostInfo = detailHostInfo;
            this.DetailsInsertionGroupInHost = detailsInsertionGroupInHost;
            this.Detail = detail;
            this.DetailAsHostForOtherDetailsInfo = detailAsHostForOtherDetailsInfo;
        }

        /// <summary>
        /// Returns null when there is no insertion group, no entry matches, or any exception
        /// occurs, because the empty catch absorbs all failures.
        /// </summary>
        public InsertedRulesList GetDetailRuleInHost() {
            InsertedRulesList rule = null;
            try {
                if (DetailInfo != null) {
                    // With DetailInfo present, the rule is matched by its rule instance GUID; the
                    // detail element itself is not consulted on this path.
                    rule = DetailsInsertionGroupInHost?.InsertedElementsToHost.Find((x) => {
                        return x.RuleInsatnceGUID == DetailInfo.RuleInsatnceGUID;
                    });
                } else if (Detail.IsValidObject) {
                    rule = DetailsInsertionGroupInHost?.GetRuleByInsertedDetail(Detail?.UniqueId);
                }
            } catch {

            }
            return rule;
        }
    }


    public class SmartDetailHost {
        public ElementOrLinkedElement Host;
        public IHInfo HostInfo;
        public Document CurrentProjectDocument;

        public SmartDetailHost(ElementOrLinkedElement host, IHInfo hostInfo, Document currentProjectDocument) {
            this.CurrentProjectDocument = currentProjectDocument;
            this.Host = host;
            this.HostInfo = hostInfo;
        }

        public bool IsHostInfoIdEqualToHostElementId() {
            // True when both sides are null, since a missing HostInfo and a missing Host instance
            // compare equal.
            return HostInfo?.HostInfo.UId == Host?.Instance?.UniqueId;
        }

        /// <summary>
        /// Does nothing when HostInfo is null.
        /// </summary>
        public void Persist() {
            this.HostInfo?.PersistOn(Host);
        }

        public void Refresh() {
            // Replaces the in-memory HostInfo with what is stored on Host, discarding changes not
            // yet persisted.
            this.HostInfo = IHInfo.GetPersisted(Host);
        }
    }

    /// <summary>
    /// Pairs a host with its insertion group when no single detail element is involved.
    /// </summary>
    public class SmartDetailHostAndInsertedSmartDetailByConfig {
        public SmartDetailHost SmartDetailHost;
        public InsertedSmartDetailsByConfig InsertedSmartDetailsByConfig;

        public SmartDetailHostAndInsertedSmartDetailByConfig(SmartDetailHost smartDetailHost, InsertedSmartDetailsByConfig insertedSmartDetailsByConfig) {
            this.SmartDetailHost = smartDetailHost;
            this.InsertedSmartDetailsByConfig = insertedSmartDetailsByConfig;
        }
    }
}
