namespace CommonLib.IXLANO_API
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MARKUP_DATA", Namespace="http://schemas.datacontract.org/2004/07/DalroVan.DataModel", IsReference=true)]
    public class MARKUP_DATA : EntityObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dATAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int dATA_TYPEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> gROUP_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string iDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mARKUPINFO_VERSION_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MARKUP_INFO_VERSION mARKUP_INFO_VERSIONField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EntityReferenceOfMARKUP_INFO_VERSIONitJtO6kG mARKUP_INFO_VERSIONReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int pAGENUMBERField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sYMBOL_IDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DATA {
            get {
                return this.dATAField;
            }
            set {
                if ((object.ReferenceEquals(this.dATAField, value) != true)) {
                    this.dATAField = value;
                    this.RaisePropertyChanged("DATA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DATA_TYPE {
            get {
                return this.dATA_TYPEField;
            }
            set {
                if ((this.dATA_TYPEField.Equals(value) != true)) {
                    this.dATA_TYPEField = value;
                    this.RaisePropertyChanged("DATA_TYPE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> GROUP_ID {
            get {
                return this.gROUP_IDField;
            }
            set {
                if ((this.gROUP_IDField.Equals(value) != true)) {
                    this.gROUP_IDField = value;
                    this.RaisePropertyChanged("GROUP_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID {
            get {
                return this.iDField;
            }
            set {
                if ((object.ReferenceEquals(this.iDField, value) != true)) {
                    this.iDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MARKUPINFO_VERSION_ID {
            get {
                return this.mARKUPINFO_VERSION_IDField;
            }
            set {
                if ((object.ReferenceEquals(this.mARKUPINFO_VERSION_IDField, value) != true)) {
                    this.mARKUPINFO_VERSION_IDField = value;
                    this.RaisePropertyChanged("MARKUPINFO_VERSION_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MARKUP_INFO_VERSION MARKUP_INFO_VERSION {
            get {
                return this.mARKUP_INFO_VERSIONField;
            }
            set {
                if ((object.ReferenceEquals(this.mARKUP_INFO_VERSIONField, value) != true)) {
                    this.mARKUP_INFO_VERSIONField = value;
                    this.RaisePropertyChanged("MARKUP_INFO_VERSION");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EntityReferenceOfMARKUP_INFO_VERSIONitJtO6kG MARKUP_INFO_VERSIONReference {
            get {
                return this.mARKUP_INFO_VERSIONReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.mARKUP_INFO_VERSIONReferenceField, value) != true)) {
                    this.mARKUP_INFO_VERSIONReferenceField = value;
                    this.RaisePropertyChanged("MARKUP_INFO_VERSIONReference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PAGENUMBER {
            get {
                return this.pAGENUMBERField;
            }
            set {
                if ((this.pAGENUMBERField.Equals(value) != true)) {
                    this.pAGENUMBERField = value;
                    this.RaisePropertyChanged("PAGENUMBER");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SYMBOL_ID {
            get {
                return this.sYMBOL_IDField;
            }
            set {
                if ((object.ReferenceEquals(this.sYMBOL_IDField, value) != true)) {
                    this.sYMBOL_IDField = value;
                    this.RaisePropertyChanged("SYMBOL_ID");
                }
            }
        }
    }
}
