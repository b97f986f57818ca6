namespace DalroVan.DataModel
{
    using DalroVan.DataModel;
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CIModel", Name="CHECK_LIST")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CHECK_LIST : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CHECK_LIST object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="dOCUMENT_ID">Initial value of the DOCUMENT_ID property.</param>
        /// <param name="uSER_ID">Initial value of the USER_ID property.</param>
        /// <param name="rEVISION">Initial value of the REVISION property.</param>
        /// <param name="pAGENUMBER">Initial value of the PAGENUMBER property.</param>
        /// <param name="iMAGE_URL">Initial value of the IMAGE_URL property.</param>
        /// <param name="sTATUS">Initial value of the STATUS property.</param>
        /// <param name="pROJECT_NO">Initial value of the PROJECT_NO property.</param>
        /// <param name="iMAGE_ANCHOR">Initial value of the IMAGE_ANCHOR property.</param>
        public static CHECK_LIST CreateCHECK_LIST(global::System.String id, global::System.String dOCUMENT_ID, global::System.String uSER_ID, global::System.String rEVISION, global::System.Int32 pAGENUMBER, global::System.String iMAGE_URL, global::System.String sTATUS, global::System.String pROJECT_NO, global::System.String iMAGE_ANCHOR)
        {
            CHECK_LIST cHECK_LIST = new CHECK_LIST();
            cHECK_LIST.ID = id;
            cHECK_LIST.DOCUMENT_ID = dOCUMENT_ID;
            cHECK_LIST.USER_ID = uSER_ID;
            cHECK_LIST.REVISION = rEVISION;
            cHECK_LIST.PAGENUMBER = pAGENUMBER;
            cHECK_LIST.IMAGE_URL = iMAGE_URL;
            cHECK_LIST.STATUS = sTATUS;
            cHECK_LIST.PROJECT_NO = pROJECT_NO;
            cHECK_LIST.IMAGE_ANCHOR = iMAGE_ANCHOR;
            return cHECK_LIST;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.String _ID;
        private global::System.String _DOCUMENT_ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DOCUMENT_ID
        {
            get
            {
                return _DOCUMENT_ID;
            }
            set
            {
                ReportPropertyChanging("DOCUMENT_ID");
                _DOCUMENT_ID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DOCUMENT_ID");
            }
        }
        private global::System.String _USER_ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String USER_ID
        {
            get
            {
                return _USER_ID;
            }
            set
            {
                ReportPropertyChanging("USER_ID");
                _USER_ID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("USER_ID");
            }
        }
        private global::System.String _REVISION;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String REVISION
        {
            get
            {
                return _REVISION;
            }
            set
            {
                ReportPropertyChanging("REVISION");
                _REVISION = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("REVISION");
            }
        }
        private global::System.Int32 _PAGENUMBER;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PAGENUMBER
        {
            get
            {
                return _PAGENUMBER;
            }
            set
            {
                ReportPropertyChanging("PAGENUMBER");
                _PAGENUMBER = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PAGENUMBER");
            }
        }
        private global::System.String _TODOLIST;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TODOLIST
        {
            get
            {
                return _TODOLIST;
            }
            set
            {
                ReportPropertyChanging("TODOLIST");
                _TODOLIST = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TODOLIST");
            }
        }
        private global::System.String _IMAGE_URL;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String IMAGE_URL
        {
            get
            {
                return _IMAGE_URL;
            }
            set
            {
                ReportPropertyChanging("IMAGE_URL");
                _IMAGE_URL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("IMAGE_URL");
            }
        }
        private global::System.String _STATUS;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String STATUS
        {
            get
            {
                return _STATUS;
            }
            set
            {
                ReportPropertyChanging("STATUS");
                _STATUS = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("STATUS");
            }
        }
        private global::System.String _VENDOR;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VENDOR
        {
            get
            {
                return _VENDOR;
            }
            set
            {
                ReportPropertyChanging("VENDOR");
                _VENDOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VENDOR");
            }
        }
        private global::System.String _REMARK;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REMARK
        {
            get
            {
                return _REMARK;
            }
            set
            {
                ReportPropertyChanging("REMARK");
                _REMARK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REMARK");
            }
        }
        private global::System.String _PROJECT_NO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PROJECT_NO
        {
            get
            {
                return _PROJECT_NO;
            }
            set
            {
                ReportPropertyChanging("PROJECT_NO");
                _PROJECT_NO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PROJECT_NO");
            }
        }
        private global::System.String _REV_4;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REV_4
        {
            get
            {
                return _REV_4;
            }
            set
            {
                ReportPropertyChanging("REV_4");
                _REV_4 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REV_4");
            }
        }
        private global::System.String _REV_3;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REV_3
        {
            get
            {
                return _REV_3;
            }
            set
            {
                ReportPropertyChanging("REV_3");
                _REV_3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REV_3");
            }
        }
        private global::System.String _REV_2;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REV_2
        {
            get
            {
                return _REV_2;
            }
            set
            {
                ReportPropertyChanging("REV_2");
                _REV_2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REV_2");
            }
        }
        private global::System.String _REV_1;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REV_1
        {
            get
            {
                return _REV_1;
            }
            set
            {
                ReportPropertyChanging("REV_1");
                _REV_1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REV_1");
            }
        }
        private global::System.String _REV_0;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REV_0
        {
            get
            {
                return _REV_0;
            }
            set
            {
                ReportPropertyChanging("REV_0");
                _REV_0 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REV_0");
            }
        }
        private global::System.String _IMAGE_ANCHOR;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String IMAGE_ANCHOR
        {
            get
            {
                return _IMAGE_ANCHOR;
            }
            set
            {
                ReportPropertyChanging("IMAGE_ANCHOR");
                _IMAGE_ANCHOR = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("IMAGE_ANCHOR");
            }
        }
        private global::System.Nullable<global::System.DateTime> _CREATE_TIME;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CREATE_TIME
        {
            get
            {
                return _CREATE_TIME;
            }
            set
            {
                ReportPropertyChanging("CREATE_TIME");
                _CREATE_TIME = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CREATE_TIME");
            }
        }
        private global::System.Nullable<global::System.DateTime> _UPDATE_TIME;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> UPDATE_TIME
        {
            get
            {
                return _UPDATE_TIME;
            }
            set
            {
                ReportPropertyChanging("UPDATE_TIME");
                _UPDATE_TIME = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UPDATE_TIME");
            }
        }
        private global::System.String _STATUS_DESC_OPEN;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String STATUS_DESC_OPEN
        {
            get
            {
                return _STATUS_DESC_OPEN;
            }
            set
            {
                ReportPropertyChanging("STATUS_DESC_OPEN");
                _STATUS_DESC_OPEN = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATUS_DESC_OPEN");
            }
        }
        private global::System.String _STATUS_DESC_CLOSE;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String STATUS_DESC_CLOSE
        {
            get
            {
                return _STATUS_DESC_CLOSE;
            }
            set
            {
                ReportPropertyChanging("STATUS_DESC_CLOSE");
                _STATUS_DESC_CLOSE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATUS_DESC_CLOSE");
            }
        }
        private global::System.String _REPLY;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REPLY
        {
            get
            {
                return _REPLY;
            }
            set
            {
                ReportPropertyChanging("REPLY");
                _REPLY = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REPLY");
            }
        }
        private global::System.String _DOCUMENT_NO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DOCUMENT_NO
        {
            get
            {
                return _DOCUMENT_NO;
            }
            set
            {
                ReportPropertyChanging("DOCUMENT_NO");
                _DOCUMENT_NO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DOCUMENT_NO");
            }
        }
        #endregion 
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CIModel", Name="CHECK_LIST_HISTORY")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CHECK_LIST_HISTORY : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CHECK_LIST_HISTORY object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="cHECKLIST_ID">Initial value of the CHECKLIST_ID property.</param>
        /// <param name="rEVISION">Initial value of the REVISION property.</param>
        /// <param name="sTATUS">Initial value of the STATUS property.</param>
        /// <param name="cREATE_TIME">Initial value of the CREATE_TIME property.</param>
        /// <param name="uPDATE_TIME">Initial value of the UPDATE_TIME property.</param>
        public static CHECK_LIST_HISTORY CreateCHECK_LIST_HISTORY(global::System.String id, global::System.String cHECKLIST_ID, global::System.String rEVISION, global::System.String sTATUS, global::System.DateTime cREATE_TIME, global::System.DateTime uPDATE_TIME)
        {
            CHECK_LIST_HISTORY cHECK_LIST_HISTORY = new CHECK_LIST_HISTORY();
            cHECK_LIST_HISTORY.ID = id;
            cHECK_LIST_HISTORY.CHECKLIST_ID = cHECKLIST_ID;
            cHECK_LIST_HISTORY.REVISION = rEVISION;
            cHECK_LIST_HISTORY.STATUS = sTATUS;
            cHECK_LIST_HISTORY.CREATE_TIME = cREATE_TIME;
            cHECK_LIST_HISTORY.UPDATE_TIME = uPDATE_TIME;
            return cHECK_LIST_HISTORY;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.String _ID;
        private global::System.String _CHECKLIST_ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CHECKLIST_ID
        {
            get
            {
                return _CHECKLIST_ID;
            }
            set
            {
                ReportPropertyChanging("CHECKLIST_ID");
                _CHECKLIST_ID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CHECKLIST_ID");
            }
        }
        private global::System.String _REVISION;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String REVISION
        {
            get
            {
                return _REVISION;
            }
            set
            {
                ReportPropertyChanging("REVISION");
                _REVISION = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("REVISION");
            }
        }
        private global::System.String _STATUS;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String STATUS
        {
            get
            {
                return _STATUS;
            }
            set
            {
                ReportPropertyChanging("STATUS");
                _STATUS = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("STATUS");
            }
        }
        private global::System.String _STATUS_DESC;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String STATUS_DESC
        {
            get
            {
                return _STATUS_DESC;
            }
            set
            {
                ReportPropertyChanging("STATUS_DESC");
                _STATUS_DESC = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATUS_DESC");
            }
        }
        private global::System.String _TODOLIST;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TODOLIST
        {
            get
            {
                return _TODOLIST;
            }
            set
            {
                ReportPropertyChanging("TODOLIST");
                _TODOLIST = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TODOLIST");
            }
        }
        private global::System.String _VENDOR;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VENDOR
        {
            get
            {
                return _VENDOR;
            }
            set
            {
                ReportPropertyChanging("VENDOR");
                _VENDOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VENDOR");
            }
        }
        private global::System.String _REMARK;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REMARK
        {
            get
            {
                return _REMARK;
            }
            set
            {
                ReportPropertyChanging("REMARK");
                _REMARK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REMARK");
            }
        }
        private global::System.String _REPLY;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REPLY
        {
            get
            {
                return _REPLY;
            }
            set
            {
                ReportPropertyChanging("REPLY");
                _REPLY = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REPLY");
            }
        }
        private global::System.String _IMAGE_URL;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IMAGE_URL
        {
            get
            {
                return _IMAGE_URL;
            }
            set
            {
                ReportPropertyChanging("IMAGE_URL");
                _IMAGE_URL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IMAGE_URL");
            }
        }
        private global::System.DateTime _CREATE_TIME;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CREATE_TIME
        {
            get
            {
                return _CREATE_TIME;
            }
            set
            {
                ReportPropertyChanging("CREATE_TIME");
                _CREATE_TIME = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CREATE_TIME");
            }
        }
        private global::System.DateTime _UPDATE_TIME;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime UPDATE_TIME
        {
            get
            {
                return _UPDATE_TIME;
            }
            set
            {
                ReportPropertyChanging("UPDATE_TIME");
                _UPDATE_TIME = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UPDATE_TIME");
            }
        }
        #endregion
    }
}
