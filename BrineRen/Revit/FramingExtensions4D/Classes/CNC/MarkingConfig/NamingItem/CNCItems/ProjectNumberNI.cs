/*
 * Supplies a CNC naming item. GetValue joins Prefix, the result of
 * CNCElementCollection.GetProjectNumberOrId and Suffix into one string. IsValueEmpty checks
 * CNCElementCollection.GetProjectNumber instead. GUID and DisplayName are serialized as XML
 * attributes, while the selection flags are kept out of XML.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using Autodesk.Revit.DB;

using BrineRen.ElementExtentions.StorageClasses.CNC;

namespace BrineRen.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.NamingItem.CNCItems {
    [System.Serializable]
    public class ProjectNumberNI : INamingItem, INotifyPropertyChanged {
		#region events
		public event PropertyChangedEventHandler PropertyChanged;
		#endregion
		
		/// <summary>
		/// The delegate is copied to a local before the null check, so a subscriber removed after
		/// the check cannot cause a null invocation.
		/// </summary>
		protected void OnPropertyChanged(string name) {
			var handler = PropertyChanged;
			if (handler != null) { handler(this, new PropertyChangedEventArgs(name)); }
		}
		
		#region Properties

		#region  Properties that have side effects goes here

		private bool _isSelected = false;

		[XmlIgnore]
		public bool IsSelected {
			get {
				return _isSelected;
			}
			set {
				_isSelected = value;
			}
		}

		private bool _isSelectedInSelected = false;

		[XmlIgnore]
		public bool IsSelectedSelected {
			get {
				return _isSelectedInSelected;
			}
			set {
				_isSelectedInSelected = value;
			}
		}

		#endregion #endregion Properties that have side effects goes here
		
		[XmlAttribute]
		public string GUID {
			get {
				return _guid;
			}
			set {
				_guid = value;
			}
		}

		[XmlAttribute]
		public string DisplayName {
			get {
				return _displayName;
			}
			set {
				_displayName = value;
			}
		}

		/// <summary>
		/// Returns the same field that DisplayName sets, but is ignored by XML, so only DisplayName
		/// is serialized.
		/// </summary>
		[XmlIgnore]
		public string ActualDisplayName {
			get {
				return _displayName;
			}

		}

		public string Prefix {
			get {
				return _prefix;
			}
			set {
				_prefix = value;
			}
		}

		public string Suffix {
			get {
				return _suffix;
			}
			set {
				_suffix = value;
			}
		}

		#endregion #region Properties

		#region Methods

		public string GetValue(Element element) {
			// Example: Prefix "P-", Suffix "" and a lookup result of "1024" give "P-1024"; a null
			// Prefix or Suffix formats as empty text.
			return string.Format("{0}{1}{2}", Prefix, CNCElementCollection.GetProjectNumberOrId(element), Suffix);
		}
		
		public bool IsValueEmpty(Element element) {
			return string.IsNullOrWhiteSpace(CNCElementCollection.GetProjectNumber(element));
		}

		#endregion #region Methods

		#region fields

		/// <summary>
		/// These defaults stay in place unless deserialization sets the GUID or DisplayName
		/// attributes.
		/// </summary>
		private string _guid = "2E83F5C7-2470-42BF-8C1A-CEF3392FEA33";
		private string _displayName = "Project Number";

		private string _prefix = "";
		private string _suffix = "";

		#endregion #region fields
	}
}
