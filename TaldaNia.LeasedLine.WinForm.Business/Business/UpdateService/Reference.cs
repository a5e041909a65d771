/*
 * Declares the data shapes exchanged with the update web service, serialized as XML under the
 * service's type namespace. DownLoadPersoVernParames carries a main version code together with an
 * array of client version entries. PersonalVersionModule describes a single published version with
 * its file, download value, publish time, description, digest and visibility. Both are plain
 * property bags with no logic. Warning 1591 for missing XML docs is suppressed for these public
 * members and restored at the end.
 */
#pragma warning disable 1591

namespace TaldaNia.LeasedLine.WinForm.Business.UpdateService {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DownLoadPersoVernParames {
        
        /// <summary>
        /// Main version code as text; it stays null until set.
        /// </summary>
        private string mainVersionCodeField;
        
        /// <summary>
        /// Array of client versions; the field starts as null, so check for null before iterating.
        /// </summary>
        private VersionInfoModule[] clientVersionsField;
        
        /// <remarks/>
        public string MainVersionCode {
            get {
                return this.mainVersionCodeField;
            }
            set {
                this.mainVersionCodeField = value;
            }
        }
        
        /// <remarks/>
        public VersionInfoModule[] ClientVersions {
            get {
                return this.clientVersionsField;
            }
            set {
                this.clientVersionsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PersonalVersionModule {
        
        /// <summary>
        /// Numeric identity of this version; defaults to 0 until set.
        /// </summary>
        private int versionIDField;
        
        private string versionCodeField;
        
        private string fileNameField;
        
        /// <summary>
        /// Download value is plain text, and its format is not checked here.
        /// </summary>
        private string downloadField;
        
        /// <summary>
        /// DateTime is a value type, so it holds DateTime.MinValue until set rather than null.
        /// </summary>
        private System.DateTime publishTimeField;
        
        /// <summary>
        /// Integer ID that defaults to 0 until set; nothing in this class checks it against
        /// VersionID.
        /// </summary>
        private int refVersionIDField;
        
        private string versionDesField;
        
        /// <summary>
        /// File digest kept as text exactly as received; this class does no hashing or comparison.
        /// </summary>
        private string fileMD5Field;
        
        /// <summary>
        /// Visibility is an int rather than a bool, so any integer is accepted; it defaults to 0.
        /// </summary>
        private int visibleField;
        
        /// <remarks/>
        public int VersionID {
            get {
                return this.versionIDField;
            }
            set {
                this.versionIDField = value;
            }
        }
        
        /// <remarks/>
        public string VersionCode {
            get {
                return this.versionCodeField;
            }
            set {
                this.versionCodeField = value;
            }
        }
        
        /// <remarks/>
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        /// <remarks/>
        public string Download {
            get {
                return this.downloadField;
            }
            set {
                this.downloadField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime PublishTime {
            get {
                return this.publishTimeField;
            }
            set {
                this.publishTimeField = value;
            }
        }
        
        /// <remarks/>
        public int RefVersionID {
            get {
                return this.refVersionIDField;
            }
            set {
                this.refVersionIDField = value;
            }
        }
        
        /// <remarks/>
        public string VersionDes {
            get {
                return this.versionDesField;
            }
            set {
                this.versionDesField = value;
            }
        }
        
        /// <remarks/>
        public string FileMD5 {
            get {
                return this.fileMD5Field;
            }
            set {
                this.fileMD5Field = value;
            }
        }
        
        /// <remarks/>
        public int Visible {
            get {
                return this.visibleField;
            }
            set {
                this.visibleField = value;
            }
        }
    }
}

#pragma warning restore 1591
