using System;

namespace DeepViewDataModel.DataModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DeepViewModel", Name="MARKUP_DATA")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MARKUP_DATA : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new MARKUP_DATA object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="pAGENUMBER">Initial value of the PAGENUMBER property.</param>
        /// <param name="dATA">Initial value of the DATA property.</param>
        /// <param name="mARKUPINFO_VERSION_ID">Initial value of the MARKUPINFO_VERSION_ID property.</param>
        /// <param name="dATA_TYPE">Initial value of the DATA_TYPE property.</param>
        public static MARKUP_DATA CreateMARKUP_DATA(global::System.String id, global::System.Int32 pAGENUMBER, global::System.String dATA, global::System.String mARKUPINFO_VERSION_ID, global::System.Int32 dATA_TYPE)
        {
            MARKUP_DATA markUP_DATA = new MARKUP_DATA();
            markUP_DATA.ID = id;
            markUP_DATA.PAGENUMBER = pAGENUMBER;
            markUP_DATA.DATA = dATA;
            markUP_DATA.MARKUPINFO_VERSION_ID = mARKUPINFO_VERSION_ID;
            markUP_DATA.DATA_TYPE = dATA_TYPE;
            return markUP_DATA;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// There are no comments for Property ID in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.String _ID;
        partial void OnIDChanging(global::System.String value);
        partial void OnIDChanged();
    
        /// <summary>
        /// There are no comments for Property PAGENUMBER in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PAGENUMBER
        {
            get
            {
                return _PAGENUMBER;
            }
            set
            {
                OnPAGENUMBERChanging(value);
                ReportPropertyChanging("PAGENUMBER");
                _PAGENUMBER = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PAGENUMBER");
                OnPAGENUMBERChanged();
            }
        }
        private global::System.Int32 _PAGENUMBER;
        partial void OnPAGENUMBERChanging(global::System.Int32 value);
        partial void OnPAGENUMBERChanged();
    
        /// <summary>
        /// There are no comments for Property DATA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DATA
        {
            get
            {
                return _DATA;
            }
            set
            {
                OnDATAChanging(value);
                ReportPropertyChanging("DATA");
                _DATA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DATA");
                OnDATAChanged();
            }
        }
        private global::System.String _DATA;
        partial void OnDATAChanging(global::System.String value);
        partial void OnDATAChanged();
    
        /// <summary>
        /// There are no comments for Property MARKUPINFO_VERSION_ID in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MARKUPINFO_VERSION_ID
        {
            get
            {
                return _MARKUPINFO_VERSION_ID;
            }
            set
            {
                OnMARKUPINFO_VERSION_IDChanging(value);
                ReportPropertyChanging("MARKUPINFO_VERSION_ID");
                _MARKUPINFO_VERSION_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MARKUPINFO_VERSION_ID");
                OnMARKUPINFO_VERSION_IDChanged();
            }
        }
        private global::System.String _MARKUPINFO_VERSION_ID;
        partial void OnMARKUPINFO_VERSION_IDChanging(global::System.String value);
        partial void OnMARKUPINFO_VERSION_IDChanged();
    
        /// <summary>
        /// There are no comments for Property DATA_TYPE in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DATA_TYPE
        {
            get
            {
                return _DATA_TYPE;
            }
            set
            {
                OnDATA_TYPEChanging(value);
                ReportPropertyChanging("DATA_TYPE");
                _DATA_TYPE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_TYPE");
                OnDATA_TYPEChanged();
            }
        }
        private global::System.Int32 _DATA_TYPE;
        partial void OnDATA_TYPEChanging(global::System.Int32 value);
        partial void OnDATA_TYPEChanged();
    
        /// <summary>
        /// There are no comments for Property SYMBOL_ID in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SYMBOL_ID
        {
            get
            {
                return _SYMBOL_ID;
            }
            set
            {
                OnSYMBOL_IDChanging(value);
                ReportPropertyChanging("SYMBOL_ID");
                _SYMBOL_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SYMBOL_ID");
                OnSYMBOL_IDChanged();
            }
        }
        private global::System.String _SYMBOL_ID;
        partial void OnSYMBOL_IDChanging(global::System.String value);
        partial void OnSYMBOL_IDChanged();

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DeepViewModel", "FK_MARKUPINFO_VERSIONMARKUPDATA", "MARKUP_INFO_VERSION")]
        public MARKUP_INFO_VERSION MARKUP_INFO_VERSION
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MARKUP_INFO_VERSION>("DeepViewModel.FK_MARKUPINFO_VERSIONMARKUPDATA", "MARKUP_INFO_VERSION").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MARKUP_INFO_VERSION>("DeepViewModel.FK_MARKUPINFO_VERSIONMARKUPDATA", "MARKUP_INFO_VERSION").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MARKUP_INFO_VERSION> MARKUP_INFO_VERSIONReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MARKUP_INFO_VERSION>("DeepViewModel.FK_MARKUPINFO_VERSIONMARKUPDATA", "MARKUP_INFO_VERSION");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MARKUP_INFO_VERSION>("DeepViewModel.FK_MARKUPINFO_VERSIONMARKUPDATA", "MARKUP_INFO_VERSION", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DeepViewModel", Name="MARKUP_INFO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MARKUP_INFO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new MARKUP_INFO object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="dOCINFO_ID">Initial value of the DOCINFO_ID property.</param>
        /// <param name="uSER_ID">Initial value of the USER_ID property.</param>
        /// <param name="cREATE_TIME">Initial value of the CREATE_TIME property.</param>
        /// <param name="cONSOLIDATE">Initial value of the CONSOLIDATE property.</param>
        /// <param name="aVOID_CONSOLIDATE">Initial value of the AVOID_CONSOLIDATE property.</param>
        /// <param name="pART_CONSOLIDATE">Initial value of the PART_CONSOLIDATE property.</param>
        public static MARKUP_INFO CreateMARKUP_INFO(global::System.String id, global::System.String dOCINFO_ID, global::System.String uSER_ID, global::System.DateTime cREATE_TIME, global::System.Int32 cONSOLIDATE, global::System.Int32 aVOID_CONSOLIDATE, global::System.Int32 pART_CONSOLIDATE)
        {
            MARKUP_INFO markUP_INFO = new MARKUP_INFO();
            markUP_INFO.ID = id;
            markUP_INFO.DOCINFO_ID = dOCINFO_ID;
            markUP_INFO.USER_ID = uSER_ID;
            markUP_INFO.CREATE_TIME = cREATE_TIME;
            markUP_INFO.CONSOLIDATE = cONSOLIDATE;
            markUP_INFO.AVOID_CONSOLIDATE = aVOID_CONSOLIDATE;
            markUP_INFO.PART_CONSOLIDATE = pART_CONSOLIDATE;
            return markUP_INFO;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// There are no comments for Property ID in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.String _ID;
        partial void OnIDChanging(global::System.String value);
        partial void OnIDChanged();
    
        /// <summary>
        /// There are no comments for Property DOCINFO_ID in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DOCINFO_ID
        {
            get
            {
                return _DOCINFO_ID;
            }
            set
            {
                OnDOCINFO_IDChanging(value);
                ReportPropertyChanging("DOCINFO_ID");
                _DOCINFO_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DOCINFO_ID");
                OnDOCINFO_IDChanged();
            }
        }
        private global::System.String _DOCINFO_ID;
        partial void OnDOCINFO_IDChanging(global::System.String value);
        partial void OnDOCINFO_IDChanged();
    
        /// <summary>
        /// There are no comments for Property USER_ID in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String USER_ID
        {
            get
            {
                return _USER_ID;
            }
            set
            {
                OnUSER_IDChanging(value);
                ReportPropertyChanging("USER_ID");
                _USER_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("USER_ID");
                OnUSER_IDChanged();
            }
        }
        private global::System.String _USER_ID;
        partial void OnUSER_IDChanging(global::System.String value);
        partial void OnUSER_IDChanged();
    
        /// <summary>
        /// There are no comments for Property CREATE_TIME in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CREATE_TIME
        {
            get
            {
                return _CREATE_TIME;
            }
            set
            {
                OnCREATE_TIMEChanging(value);
                ReportPropertyChanging("CREATE_TIME");
                _CREATE_TIME = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CREATE_TIME");
                OnCREATE_TIMEChanged();
            }
        }
        private global::System.DateTime _CREATE_TIME;
        partial void OnCREATE_TIMEChanging(global::System.DateTime value);
        partial void OnCREATE_TIMEChanged();
    
        /// <summary>
        /// There are no comments for Property CONSOLIDATE in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CONSOLIDATE
        {
            get
            {
                return _CONSOLIDATE;
            }
            set
            {
                OnCONSOLIDATEChanging(value);
                ReportPropertyChanging("CONSOLIDATE");
                _CONSOLIDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CONSOLIDATE");
                OnCONSOLIDATEChanged();
            }
        }
        private global::System.Int32 _CONSOLIDATE;
        partial void OnCONSOLIDATEChanging(global::System.Int32 value);
        partial void OnCONSOLIDATEChanged();
    
        /// <summary>
        /// There are no comments for Property DESCRIPTION in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESCRIPTION
        {
            get
            {
                return _DESCRIPTION;
            }
            set
            {
                OnDESCRIPTIONChanging(value);
                ReportPropertyChanging("DESCRIPTION");
                _DESCRIPTION = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESCRIPTION");
                OnDESCRIPTIONChanged();
            }
        }
        private global::System.String _DESCRIPTION;
        partial void OnDESCRIPTIONChanging(global::System.String value);
        partial void OnDESCRIPTIONChanged();
    
        /// <summary>
        /// There are no comments for Property AVOID_CONSOLIDATE in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 AVOID_CONSOLIDATE
        {
            get
            {
                return _AVOID_CONSOLIDATE;
            }
            set
            {
                OnAVOID_CONSOLIDATEChanging(value);
                ReportPropertyChanging("AVOID_CONSOLIDATE");
                _AVOID_CONSOLIDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AVOID_CONSOLIDATE");
                OnAVOID_CONSOLIDATEChanged();
            }
        }
        private global::System.Int32 _AVOID_CONSOLIDATE;
        partial void OnAVOID_CONSOLIDATEChanging(global::System.Int32 value);
        partial void OnAVOID_CONSOLIDATEChanged();
    
        /// <summary>
        /// There are no comments for Property PART_CONSOLIDATE in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PART_CONSOLIDATE
        {
            get
            {
                return _PART_CONSOLIDATE;
            }
            set
            {
                OnPART_CONSOLIDATEChanging(value);
                ReportPropertyChanging("PART_CONSOLIDATE");
                _PART_CONSOLIDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PART_CONSOLIDATE");
                OnPART_CONSOLIDATEChanged();
            }
        }
        private global::System.Int32 _PART_CONSOLIDATE;
        partial void OnPART_CONSOLIDATEChanging(global::System.Int32 value);
        partial void OnPART_CONSOLIDATEChanged();
    
        /// <summary>
        /// There are no comments for Property UPDATE_TIME in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> UPDATE_TIME
        {
            get
            {
                return _UPDATE_TIME;
            }
            set
            {
                OnUPDATE_TIMEChanging(value);
                ReportPropertyChanging("UPDATE_TIME");
                _UPDATE_TIME = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UPDATE_TIME");
                OnUPDATE_TIMEChanged();
            }
        }
        private Nullable<global::System.DateTime> _UPDATE_TIME;
        partial void OnUPDATE_TIMEChanging(Nullable<global::System.DateTime> value);
        partial void OnUPDATE_TIMEChanged();

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DeepViewModel", "FK_DOCINFOMARKUPINFO", "DOCINFO")]
        public DOCINFO DOCINFO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DOCINFO>("DeepViewModel.FK_DOCINFOMARKUPINFO", "DOCINFO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DOCINFO>("DeepViewModel.FK_DOCINFOMARKUPINFO", "DOCINFO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<DOCINFO> DOCINFOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DOCINFO>("DeepViewModel.FK_DOCINFOMARKUPINFO", "DOCINFO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DOCINFO>("DeepViewModel.FK_DOCINFOMARKUPINFO", "DOCINFO", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DeepViewModel", "FK_MARKUPINFOMARKUPINFO_VERSION", "MARKUP_INFO_VERSION")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MARKUP_INFO_VERSION> MARKUP_INFO_VERSION
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MARKUP_INFO_VERSION>("DeepViewModel.FK_MARKUPINFOMARKUPINFO_VERSION", "MARKUP_INFO_VERSION");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MARKUP_INFO_VERSION>("DeepViewModel.FK_MARKUPINFOMARKUPINFO_VERSION", "MARKUP_INFO_VERSION", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DeepViewModel", Name="MARKUP_INFO_VERSION")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MARKUP_INFO_VERSION : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new MARKUP_INFO_VERSION object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mARKUPINFO_ID">Initial value of the MARKUPINFO_ID property.</param>
        /// <param name="cREATE_DATE">Initial value of the CREATE_DATE property.</param>
        public static MARKUP_INFO_VERSION CreateMARKUP_INFO_VERSION(global::System.String id, global::System.String mARKUPINFO_ID, global::System.DateTime cREATE_DATE)
        {
            MARKUP_INFO_VERSION markUP_INFO_VERSION = new MARKUP_INFO_VERSION();
            markUP_INFO_VERSION.ID = id;
            markUP_INFO_VERSION.MARKUPINFO_ID = mARKUPINFO_ID;
            markUP_INFO_VERSION.CREATE_DATE = cREATE_DATE;
            return markUP_INFO_VERSION;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// There are no comments for Property ID in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.String _ID;
        partial void OnIDChanging(global::System.String value);
        partial void OnIDChanged();
    
        /// <summary>
        /// There are no comments for Property MARKUPINFO_ID in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MARKUPINFO_ID
        {
            get
            {
                return _MARKUPINFO_ID;
            }
            set
            {
                OnMARKUPINFO_IDChanging(value);
                ReportPropertyChanging("MARKUPINFO_ID");
                _MARKUPINFO_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MARKUPINFO_ID");
                OnMARKUPINFO_IDChanged();
            }
        }
        private global::System.String _MARKUPINFO_ID;
        partial void OnMARKUPINFO_IDChanging(global::System.String value);
        partial void OnMARKUPINFO_IDChanged();
    
        /// <summary>
        /// There are no comments for Property CREATE_DATE in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CREATE_DATE
        {
            get
            {
                return _CREATE_DATE;
            }
            set
            {
                OnCREATE_DATEChanging(value);
                ReportPropertyChanging("CREATE_DATE");
                _CREATE_DATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CREATE_DATE");
                OnCREATE_DATEChanged();
            }
        }
        private global::System.DateTime _CREATE_DATE;
        partial void OnCREATE_DATEChanging(global::System.DateTime value);
        partial void OnCREATE_DATEChanged();

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DeepViewModel", "FK_MARKUPINFO_VERSIONMARKUPDATA", "MARKUP_DATA")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MARKUP_DATA> MARKUP_DATA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MARKUP_DATA>("DeepViewModel.FK_MARKUPINFO_VERSIONMARKUPDATA", "MARKUP_DATA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MARKUP_DATA>("DeepViewModel.FK_MARKUPINFO_VERSIONMARKUPDATA", "MARKUP_DATA", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DeepViewModel", "FK_MARKUPINFOMARKUPINFO_VERSION", "MARKUP_INFO")]
        public MARKUP_INFO MARKUP_INFO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MARKUP_INFO>("DeepViewModel.FK_MARKUPINFOMARKUPINFO_VERSION", "MARKUP_INFO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MARKUP_INFO>("DeepViewModel.FK_MARKUPINFOMARKUPINFO_VERSION", "MARKUP_INFO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MARKUP_INFO> MARKUP_INFOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MARKUP_INFO>("DeepViewModel.FK_MARKUPINFOMARKUPINFO_VERSION", "MARKUP_INFO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MARKUP_INFO>("DeepViewModel.FK_MARKUPINFOMARKUPINFO_VERSION", "MARKUP_INFO", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DeepViewModel", Name="MEMBER")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MEMBER : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new MEMBER object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="nAME">Initial value of the NAME property.</param>
        public static MEMBER CreateMEMBER(global::System.String id, global::System.String nAME)
        {
            MEMBER member = new MEMBER();
            member.ID = id;
            member.NAME = nAME;
            return member;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// There are no comments for Property ID in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.String _ID;
        partial void OnIDChanging(global::System.String value);
        partial void OnIDChanged();
    
        /// <summary>
        /// There are no comments for Property DEPARTMENT in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DEPARTMENT
        {
            get
            {
                return _DEPARTMENT;
            }
            set
            {
                OnDEPARTMENTChanging(value);
                ReportPropertyChanging("DEPARTMENT");
                _DEPARTMENT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DEPARTMENT");
                OnDEPARTMENTChanged();
            }
        }
        private global::System.String _DEPARTMENT;
        partial void OnDEPARTMENTChanging(global::System.String value);
        partial void OnDEPARTMENTChanged();
    
        /// <summary>
        /// There are no comments for Property NAME in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NAME
        {
            get
            {
                return _NAME;
            }
            set
            {
                OnNAMEChanging(value);
                ReportPropertyChanging("NAME");
                _NAME = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NAME");
                OnNAMEChanged();
            }
        }
        private global::System.String _NAME;
        partial void OnNAMEChanging(global::System.String value);
        partial void OnNAMEChanged();
    
        /// <summary>
        /// There are no comments for Property POSITION in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String POSITION
        {
            get
            {
                return _POSITION;
            }
            set
            {
                OnPOSITIONChanging(value);
                ReportPropertyChanging("POSITION");
                _POSITION = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("POSITION");
                OnPOSITIONChanged();
            }
        }
        private global::System.String _POSITION;
        partial void OnPOSITIONChanging(global::System.String value);
        partial void OnPOSITIONChanged();
    
        /// <summary>
        /// There are no comments for Property EMAIL_ADDRESS in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EMAIL_ADDRESS
        {
            get
            {
                return _EMAIL_ADDRESS;
            }
            set
            {
                OnEMAIL_ADDRESSChanging(value);
                ReportPropertyChanging("EMAIL_ADDRESS");
                _EMAIL_ADDRESS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL_ADDRESS");
                OnEMAIL_ADDRESSChanged();
            }
        }
        private global::System.String _EMAIL_ADDRESS;
        partial void OnEMAIL_ADDRESSChanging(global::System.String value);
        partial void OnEMAIL_ADDRESSChanged();
    
        /// <summary>
        /// There are no comments for Property PASSWORD in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PASSWORD
        {
            get
            {
                return _PASSWORD;
            }
            set
            {
                OnPASSWORDChanging(value);
                ReportPropertyChanging("PASSWORD");
                _PASSWORD = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PASSWORD");
                OnPASSWORDChanged();
            }
        }
        private global::System.String _PASSWORD;
        partial void OnPASSWORDChanging(global::System.String value);
        partial void OnPASSWORDChanged();
    
        /// <summary>
        /// There are no comments for Property COMPANY in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COMPANY
        {
            get
            {
                return _COMPANY;
            }
            set
            {
                OnCOMPANYChanging(value);
                ReportPropertyChanging("COMPANY");
                _COMPANY = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPANY");
                OnCOMPANYChanged();
            }
        }
        private global::System.String _COMPANY;
        partial void OnCOMPANYChanging(global::System.String value);
        partial void OnCOMPANYChanged();
    
        /// <summary>
        /// There are no comments for Property CREATE_DATETIME in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> CREATE_DATETIME
        {
            get
            {
                return _CREATE_DATETIME;
            }
            set
            {
                OnCREATE_DATETIMEChanging(value);
                ReportPropertyChanging("CREATE_DATETIME");
                _CREATE_DATETIME = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CREATE_DATETIME");
                OnCREATE_DATETIMEChanged();
            }
        }
        private Nullable<global::System.DateTime> _CREATE_DATETIME;
        partial void OnCREATE_DATETIMEChanging(Nullable<global::System.DateTime> value);
        partial void OnCREATE_DATETIMEChanged();
    
        /// <summary>
        /// There are no comments for Property MODIFIED_DATETIME in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODIFIED_DATETIME
        {
            get
            {
                return _MODIFIED_DATETIME;
            }
            set
            {
                OnMODIFIED_DATETIMEChanging(value);
                ReportPropertyChanging("MODIFIED_DATETIME");
                _MODIFIED_DATETIME = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODIFIED_DATETIME");
                OnMODIFIED_DATETIMEChanged();
            }
        }
        private Nullable<global::System.DateTime> _MODIFIED_DATETIME;
        partial void OnMODIFIED_DATETIMEChanging(Nullable<global::System.DateTime> value);
        partial void OnMODIFIED_DATETIMEChanged();
    
        /// <summary>
        /// There are no comments for Property ISLICENSE in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ISLICENSE
        {
            get
            {
                return _ISLICENSE;
            }
            set
            {
                OnISLICENSEChanging(value);
                ReportPropertyChanging("ISLICENSE");
                _ISLICENSE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISLICENSE");
                OnISLICENSEChanged();
            }
        }
        private Nullable<global::System.Int32> _ISLICENSE;
        partial void OnISLICENSEChanging(Nullable<global::System.Int32> value);
        partial void OnISLICENSEChanged();

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DeepViewModel", "FK_FAVORIT_DOC_FAVORIT_DOC", "FAVORITE_DOC")]
        public global::System.Data.Objects.DataClasses.EntityCollection<FAVORITE_DOC> FAVORITE_DOC
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FAVORITE_DOC>("DeepViewModel.FK_FAVORIT_DOC_FAVORIT_DOC", "FAVORITE_DOC");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FAVORITE_DOC>("DeepViewModel.FK_FAVORIT_DOC_FAVORIT_DOC", "FAVORITE_DOC", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DeepViewModel", "FK_SIGNINFO_MEMBER", "SIGN_INFO")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SIGN_INFO> SIGN_INFO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SIGN_INFO>("DeepViewModel.FK_SIGNINFO_MEMBER", "SIGN_INFO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SIGN_INFO>("DeepViewModel.FK_SIGNINFO_MEMBER", "SIGN_INFO", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DeepViewModel", "FK_SYMBOL_PRIVATE_MEMBER", "SYMBOL_PRIVATE")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SYMBOL_PRIVATE> SYMBOL_PRIVATE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SYMBOL_PRIVATE>("DeepViewModel.FK_SYMBOL_PRIVATE_MEMBER", "SYMBOL_PRIVATE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SYMBOL_PRIVATE>("DeepViewModel.FK_SYMBOL_PRIVATE_MEMBER", "SYMBOL_PRIVATE", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
