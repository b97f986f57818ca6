namespace CommonLib.IXLANO_API
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MARKUP_INFO_VERSION", Namespace="http://schemas.datacontract.org/2004/07/DalroVan.DataModel", IsReference=true)]
    public class MARKUP_INFO_VERSION : EntityObject
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime cREATE_DATEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string iDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mARKUPINFO_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MARKUP_DATA[] mARKUP_DATAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MARKUP_INFO mARKUP_INFOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EntityReferenceOfMARKUP_INFOitJtO6kG mARKUP_INFOReferenceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CREATE_DATE {
            get {
                return this.cREATE_DATEField;
            }
            set {
                if ((this.cREATE_DATEField.Equals(value) != true)) {
                    this.cREATE_DATEField = value;
                    this.RaisePropertyChanged("CREATE_DATE");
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
        public string MARKUPINFO_ID {
            get {
                return this.mARKUPINFO_IDField;
            }
            set {
                if ((object.ReferenceEquals(this.mARKUPINFO_IDField, value) != true)) {
                    this.mARKUPINFO_IDField = value;
                    this.RaisePropertyChanged("MARKUPINFO_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MARKUP_DATA[] MARKUP_DATA {
            get {
                return this.mARKUP_DATAField;
            }
            set {
                if ((object.ReferenceEquals(this.mARKUP_DATAField, value) != true)) {
                    this.mARKUP_DATAField = value;
                    this.RaisePropertyChanged("MARKUP_DATA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MARKUP_INFO MARKUP_INFO {
            get {
                return this.mARKUP_INFOField;
            }
            set {
                if ((object.ReferenceEquals(this.mARKUP_INFOField, value) != true)) {
                    this.mARKUP_INFOField = value;
                    this.RaisePropertyChanged("MARKUP_INFO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EntityReferenceOfMARKUP_INFOitJtO6kG MARKUP_INFOReference {
            get {
                return this.mARKUP_INFOReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.mARKUP_INFOReferenceField, value) != true)) {
                    this.mARKUP_INFOReferenceField = value;
                    this.RaisePropertyChanged("MARKUP_INFOReference");
                }
            }
        }
    }
}
