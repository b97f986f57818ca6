namespace CommonLib.IXLANO_API
{
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// CHECK_LIST_HISTORY에 대한 데이터 계약입니다.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CHECK_LIST_HISTORY", Namespace="http://schemas.datacontract.org/2004/07/DalroVan.DataModel", IsReference=true)]
    [System.SerializableAttribute()]
    public class CHECK_LIST_HISTORY : CommonLib.IXLANO_API.EntityObject
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CHECKLIST_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CREATE_TIMEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IMAGE_URLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REMARKField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REPLYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REVISIONField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string STATUSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string STATUS_DESCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TODOLISTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime UPDATE_TIMEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VENDORField;
        
        /// <summary>
        /// CHECKLIST_ID 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CHECKLIST_ID
        {
            get
            {
                return this.CHECKLIST_IDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CHECKLIST_IDField, value) != true))
                {
                    this.CHECKLIST_IDField = value;
                    this.RaisePropertyChanged("CHECKLIST_ID");
                }
            }
        }
        
        /// <summary>
        /// CREATE_TIME 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CREATE_TIME
        {
            get
            {
                return this.CREATE_TIMEField;
            }
            set
            {
                if ((this.CREATE_TIMEField.Equals(value) != true))
                {
                    this.CREATE_TIMEField = value;
                    this.RaisePropertyChanged("CREATE_TIME");
                }
            }
        }
        
        /// <summary>
        /// ID 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID
        {
            get
            {
                return this.IDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.IDField, value) != true))
                {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// IMAGE_URL 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IMAGE_URL
        {
            get
            {
                return this.IMAGE_URLField;
            }
            set
            {
                if ((object.ReferenceEquals(this.IMAGE_URLField, value) != true))
                {
                    this.IMAGE_URLField = value;
                    this.RaisePropertyChanged("IMAGE_URL");
                }
            }
        }
        
        /// <summary>
        /// REMARK 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string REMARK
        {
            get
            {
                return this.REMARKField;
            }
            set
            {
                if ((object.ReferenceEquals(this.REMARKField, value) != true))
                {
                    this.REMARKField = value;
                    this.RaisePropertyChanged("REMARK");
                }
            }
        }
        
        /// <summary>
        /// REPLY 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string REPLY
        {
            get
            {
                return this.REPLYField;
            }
            set
            {
                if ((object.ReferenceEquals(this.REPLYField, value) != true))
                {
                    this.REPLYField = value;
                    this.RaisePropertyChanged("REPLY");
                }
            }
        }
        
        /// <summary>
        /// REVISION 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string REVISION
        {
            get
            {
                return this.REVISIONField;
            }
            set
            {
                if ((object.ReferenceEquals(this.REVISIONField, value) != true))
                {
                    this.REVISIONField = value;
                    this.RaisePropertyChanged("REVISION");
                }
            }
        }
        
        /// <summary>
        /// STATUS 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string STATUS
        {
            get
            {
                return this.STATUSField;
            }
            set
            {
                if ((object.ReferenceEquals(this.STATUSField, value) != true))
                {
                    this.STATUSField = value;
                    this.RaisePropertyChanged("STATUS");
                }
            }
        }
        
        /// <summary>
        /// STATUS_DESC 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string STATUS_DESC
        {
            get
            {
                return this.STATUS_DESCField;
            }
            set
            {
                if ((object.ReferenceEquals(this.STATUS_DESCField, value) != true))
                {
                    this.STATUS_DESCField = value;
                    this.RaisePropertyChanged("STATUS_DESC");
                }
            }
        }
        
        /// <summary>
        /// TODOLIST 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TODOLIST
        {
            get
            {
                return this.TODOLISTField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TODOLISTField, value) != true))
                {
                    this.TODOLISTField = value;
                    this.RaisePropertyChanged("TODOLIST");
                }
            }
        }
        
        /// <summary>
        /// UPDATE_TIME 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime UPDATE_TIME
        {
            get
            {
                return this.UPDATE_TIMEField;
            }
            set
            {
                if ((this.UPDATE_TIMEField.Equals(value) != true))
                {
                    this.UPDATE_TIMEField = value;
                    this.RaisePropertyChanged("UPDATE_TIME");
                }
            }
        }
        
        /// <summary>
        /// VENDOR 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VENDOR
        {
            get
            {
                return this.VENDORField;
            }
            set
            {
                if ((object.ReferenceEquals(this.VENDORField, value) != true))
                {
                    this.VENDORField = value;
                    this.RaisePropertyChanged("VENDOR");
                }
            }
        }
    }
    
    /// <summary>
    /// CHECK_LIST에 대한 데이터 계약입니다.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CHECK_LIST", Namespace="http://schemas.datacontract.org/2004/07/DalroVan.DataModel", IsReference=true)]
    [System.SerializableAttribute()]
    public class CHECK_LIST : CommonLib.IXLANO_API.EntityObject
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CREATE_TIMEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DOCUMENT_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DOCUMENT_NOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IMAGE_ANCHORField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IMAGE_URLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PAGENUMBERField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PROJECT_NOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REMARKField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REPLYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REVISIONField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REV_0Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REV_1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REV_2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REV_3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REV_4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string STATUSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string STATUS_DESC_CLOSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string STATUS_DESC_OPENField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TODOLISTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UPDATE_TIMEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string USER_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VENDORField;
        
        /// <summary>
        /// CREATE_TIME 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CREATE_TIME
        {
            get
            {
                return this.CREATE_TIMEField;
            }
            set
            {
                if ((this.CREATE_TIMEField.Equals(value) != true))
                {
                    this.CREATE_TIMEField = value;
                    this.RaisePropertyChanged("CREATE_TIME");
                }
            }
        }
        
        /// <summary>
        /// DOCUMENT_ID 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DOCUMENT_ID
        {
            get
            {
                return this.DOCUMENT_IDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DOCUMENT_IDField, value) != true))
                {
                    this.DOCUMENT_IDField = value;
                    this.RaisePropertyChanged("DOCUMENT_ID");
                }
            }
        }
        
        /// <summary>
        /// DOCUMENT_NO 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DOCUMENT_NO
        {
            get
            {
                return this.DOCUMENT_NOField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DOCUMENT_NOField, value) != true))
                {
                    this.DOCUMENT_NOField = value;
                    this.RaisePropertyChanged("DOCUMENT_NO");
                }
            }
        }
        
        /// <summary>
        /// ID 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID
        {
            get
            {
                return this.IDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.IDField, value) != true))
                {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// IMAGE_ANCHOR 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IMAGE_ANCHOR
        {
            get
            {
                return this.IMAGE_ANCHORField;
            }
            set
            {
                if ((object.ReferenceEquals(this.IMAGE_ANCHORField, value) != true))
                {
                    this.IMAGE_ANCHORField = value;
                    this.RaisePropertyChanged("IMAGE_ANCHOR");
                }
            }
        }
        
        /// <summary>
        /// IMAGE_URL 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IMAGE_URL
        {
            get
            {
                return this.IMAGE_URLField;
            }
            set
            {
                if ((object.ReferenceEquals(this.IMAGE_URLField, value) != true))
                {
                    this.IMAGE_URLField = value;
                    this.RaisePropertyChanged("IMAGE_URL");
                }
            }
        }
        
        /// <summary>
        /// PAGENUMBER 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PAGENUMBER
        {
            get
            {
                return this.PAGENUMBERField;
            }
            set
            {
                if ((this.PAGENUMBERField.Equals(value) != true))
                {
                    this.PAGENUMBERField = value;
                    this.RaisePropertyChanged("PAGENUMBER");
                }
            }
        }
        
        /// <summary>
        /// PROJECT_NO 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PROJECT_NO
        {
            get
            {
                return this.PROJECT_NOField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PROJECT_NOField, value) != true))
                {
                    this.PROJECT_NOField = value;
                    this.RaisePropertyChanged("PROJECT_NO");
                }
            }
        }
        
        /// <summary>
        /// REMARK 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string REMARK
        {
            get
            {
                return this.REMARKField;
            }
            set
            {
                if ((object.ReferenceEquals(this.REMARKField, value) != true))
                {
                    this.REMARKField = value;
                    this.RaisePropertyChanged("REMARK");
                }
            }
        }
        
        /// <summary>
        /// REPLY 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string REPLY
        {
            get
            {
                return this.REPLYField;
            }
            set
            {
                if ((object.ReferenceEquals(this.REPLYField, value) != true))
                {
                    this.REPLYField = value;
                    this.RaisePropertyChanged("REPLY");
                }
            }
        }
        
        /// <summary>
        /// REVISION 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string REVISION
        {
            get
            {
                return this.REVISIONField;
            }
            set
            {
                if ((object.ReferenceEquals(this.REVISIONField, value) != true))
                {
                    this.REVISIONField = value;
                    this.RaisePropertyChanged("REVISION");
                }
            }
        }
        
        /// <summary>
        /// REV_0 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string REV_0
        {
            get
            {
                return this.REV_0Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.REV_0Field, value) != true))
                {
                    this.REV_0Field = value;
                    this.RaisePropertyChanged("REV_0");
                }
            }
        }
        
        /// <summary>
        /// REV_1 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string REV_1
        {
            get
            {
                return this.REV_1Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.REV_1Field, value) != true))
                {
                    this.REV_1Field = value;
                    this.RaisePropertyChanged("REV_1");
                }
            }
        }
        
        /// <summary>
        /// REV_2 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string REV_2
        {
            get
            {
                return this.REV_2Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.REV_2Field, value) != true))
                {
                    this.REV_2Field = value;
                    this.RaisePropertyChanged("REV_2");
                }
            }
        }
        
        /// <summary>
        /// REV_3 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string REV_3
        {
            get
            {
                return this.REV_3Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.REV_3Field, value) != true))
                {
                    this.REV_3Field = value;
                    this.RaisePropertyChanged("REV_3");
                }
            }
        }
        
        /// <summary>
        /// REV_4 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string REV_4
        {
            get
            {
                return this.REV_4Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.REV_4Field, value) != true))
                {
                    this.REV_4Field = value;
                    this.RaisePropertyChanged("REV_4");
                }
            }
        }
        
        /// <summary>
        /// STATUS 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string STATUS
        {
            get
            {
                return this.STATUSField;
            }
            set
            {
                if ((object.ReferenceEquals(this.STATUSField, value) != true))
                {
                    this.STATUSField = value;
                    this.RaisePropertyChanged("STATUS");
                }
            }
        }
        
        /// <summary>
        /// STATUS_DESC_CLOSE 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string STATUS_DESC_CLOSE
        {
            get
            {
                return this.STATUS_DESC_CLOSEField;
            }
            set
            {
                if ((object.ReferenceEquals(this.STATUS_DESC_CLOSEField, value) != true))
                {
                    this.STATUS_DESC_CLOSEField = value;
                    this.RaisePropertyChanged("STATUS_DESC_CLOSE");
                }
            }
        }
        
        /// <summary>
        /// STATUS_DESC_OPEN 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string STATUS_DESC_OPEN
        {
            get
            {
                return this.STATUS_DESC_OPENField;
            }
            set
            {
                if ((object.ReferenceEquals(this.STATUS_DESC_OPENField, value) != true))
                {
                    this.STATUS_DESC_OPENField = value;
                    this.RaisePropertyChanged("STATUS_DESC_OPEN");
                }
            }
        }
        
        /// <summary>
        /// TODOLIST 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TODOLIST
        {
            get
            {
                return this.TODOLISTField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TODOLISTField, value) != true))
                {
                    this.TODOLISTField = value;
                    this.RaisePropertyChanged("TODOLIST");
                }
            }
        }
        
        /// <summary>
        /// UPDATE_TIME 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UPDATE_TIME
        {
            get
            {
                return this.UPDATE_TIMEField;
            }
            set
            {
                if ((this.UPDATE_TIMEField.Equals(value) != true))
                {
                    this.UPDATE_TIMEField = value;
                    this.RaisePropertyChanged("UPDATE_TIME");
                }
            }
        }
        
        /// <summary>
        /// USER_ID 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string USER_ID
        {
            get
            {
                return this.USER_IDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.USER_IDField, value) != true))
                {
                    this.USER_IDField = value;
                    this.RaisePropertyChanged("USER_ID");
                }
            }
        }
        
        /// <summary>
        /// VENDOR 필드에 대한 데이터 멤버입니다.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VENDOR
        {
            get
            {
                return this.VENDORField;
            }
            set
            {
                if ((object.ReferenceEquals(this.VENDORField, value) != true))
                {
                    this.VENDORField = value;
                    this.RaisePropertyChanged("VENDOR");
                }
            }
        }
    }
}
