using System;

#region EDM Relationship Metadata

[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("CIModel", "FK_DOCINFOMARKUPINFO", "DOCINFO", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(DalroVan.DataModel.DOCINFO), "MARKUP_INFO", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(DalroVan.DataModel.MARKUP_INFO), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("CIModel", "FK_DOCINFODOCPAGE", "DOCINFO", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(DalroVan.DataModel.DOCINFO), "DOCPAGE", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(DalroVan.DataModel.DOCPAGE), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("CIModel", "FK_MARKUPINFOMARKUPINFO_VERSION", "MARKUP_INFO", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(DalroVan.DataModel.MARKUP_INFO), "MARKUP_INFO_VERSION", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(DalroVan.DataModel.MARKUP_INFO_VERSION), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("CIModel", "FK_MARKUPINFO_VERSIONMARKUPDATA", "MARKUP_INFO_VERSION", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(DalroVan.DataModel.MARKUP_INFO_VERSION), "MARKUP_DATA", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(DalroVan.DataModel.MARKUP_DATA), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("CIModel", "FK_SIGNINFO_MEMBER", "MEMBER", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(DalroVan.DataModel.MEMBER), "SIGN_INFO", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(DalroVan.DataModel.SIGN_INFO), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("CIModel", "FK_MEMBER_DEPT_COLORINFO_MEMBER_DEPT_COLOR", "MEMBER_DEPT_COLOR", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(DalroVan.DataModel.MEMBER_DEPT_COLOR), "MEMBER_DEPT_COLORINFO", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(DalroVan.DataModel.MEMBER_DEPT_COLORINFO), true)]

#endregion

namespace DalroVan.DataModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CIModel", Name="DOCUMENT_ITEM")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class DOCUMENT_ITEM : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new DOCUMENT_ITEM object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="pROJECT_NO">Initial value of the PROJECT_NO property.</param>
        /// <param name="dOCUMENT_ID">Initial value of the DOCUMENT_ID property.</param>
        public static DOCUMENT_ITEM CreateDOCUMENT_ITEM(global::System.String id, global::System.String pROJECT_NO, global::System.String dOCUMENT_ID)
        {
            DOCUMENT_ITEM dOCUMENT_ITEM = new DOCUMENT_ITEM();
            dOCUMENT_ITEM.ID = id;
            dOCUMENT_ITEM.PROJECT_NO = pROJECT_NO;
            dOCUMENT_ITEM.DOCUMENT_ID = dOCUMENT_ID;
            return dOCUMENT_ITEM;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PROJECT_NO
        {
            get
            {
                return _PROJECT_NO;
            }
            set
            {
                OnPROJECT_NOChanging(value);
                ReportPropertyChanging("PROJECT_NO");
                _PROJECT_NO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PROJECT_NO");
                OnPROJECT_NOChanged();
            }
        }
        private global::System.String _PROJECT_NO;
        partial void OnPROJECT_NOChanging(global::System.String value);
        partial void OnPROJECT_NOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DOCUMENT_ID
        {
            get
            {
                return _DOCUMENT_ID;
            }
            set
            {
                OnDOCUMENT_IDChanging(value);
                ReportPropertyChanging("DOCUMENT_ID");
                _DOCUMENT_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DOCUMENT_ID");
                OnDOCUMENT_IDChanged();
            }
        }
        private global::System.String _DOCUMENT_ID;
        partial void OnDOCUMENT_IDChanging(global::System.String value);
        partial void OnDOCUMENT_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DOCUMENT_NO
        {
            get
            {
                return _DOCUMENT_NO;
            }
            set
            {
                OnDOCUMENT_NOChanging(value);
                ReportPropertyChanging("DOCUMENT_NO");
                _DOCUMENT_NO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DOCUMENT_NO");
                OnDOCUMENT_NOChanged();
            }
        }
        private global::System.String _DOCUMENT_NO;
        partial void OnDOCUMENT_NOChanging(global::System.String value);
        partial void OnDOCUMENT_NOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DOCUMENT_NAME
        {
            get
            {
                return _DOCUMENT_NAME;
            }
            set
            {
                OnDOCUMENT_NAMEChanging(value);
                ReportPropertyChanging("DOCUMENT_NAME");
                _DOCUMENT_NAME = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DOCUMENT_NAME");
                OnDOCUMENT_NAMEChanged();
            }
        }
        private global::System.String _DOCUMENT_NAME;
        partial void OnDOCUMENT_NAMEChanging(global::System.String value);
        partial void OnDOCUMENT_NAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String GROUP_NO
        {
            get
            {
                return _GROUP_NO;
            }
            set
            {
                OnGROUP_NOChanging(value);
                ReportPropertyChanging("GROUP_NO");
                _GROUP_NO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GROUP_NO");
                OnGROUP_NOChanged();
            }
        }
        private global::System.String _GROUP_NO;
        partial void OnGROUP_NOChanging(global::System.String value);
        partial void OnGROUP_NOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String REVISION
        {
            get
            {
                return _REVISION;
            }
            set
            {
                OnREVISIONChanging(value);
                ReportPropertyChanging("REVISION");
                _REVISION = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REVISION");
                OnREVISIONChanged();
            }
        }
        private global::System.String _REVISION;
        partial void OnREVISIONChanging(global::System.String value);
        partial void OnREVISIONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ORIGINAL_FILE
        {
            get
            {
                return _ORIGINAL_FILE;
            }
            set
            {
                OnORIGINAL_FILEChanging(value);
                ReportPropertyChanging("ORIGINAL_FILE");
                _ORIGINAL_FILE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ORIGINAL_FILE");
                OnORIGINAL_FILEChanged();
            }
        }
        private global::System.String _ORIGINAL_FILE;
        partial void OnORIGINAL_FILEChanging(global::System.String value);
        partial void OnORIGINAL_FILEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RESULT_FILE
        {
            get
            {
                return _RESULT_FILE;
            }
            set
            {
                OnRESULT_FILEChanging(value);
                ReportPropertyChanging("RESULT_FILE");
                _RESULT_FILE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RESULT_FILE");
                OnRESULT_FILEChanged();
            }
        }
        private global::System.String _RESULT_FILE;
        partial void OnRESULT_FILEChanging(global::System.String value);
        partial void OnRESULT_FILEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RESULT
        {
            get
            {
                return _RESULT;
            }
            set
            {
                OnRESULTChanging(value);
                ReportPropertyChanging("RESULT");
                _RESULT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RESULT");
                OnRESULTChanged();
            }
        }
        private global::System.String _RESULT;
        partial void OnRESULTChanging(global::System.String value);
        partial void OnRESULTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ENSEMBLEINFO_URL
        {
            get
            {
                return _ENSEMBLEINFO_URL;
            }
            set
            {
                OnENSEMBLEINFO_URLChanging(value);
                ReportPropertyChanging("ENSEMBLEINFO_URL");
                _ENSEMBLEINFO_URL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENSEMBLEINFO_URL");
                OnENSEMBLEINFO_URLChanged();
            }
        }
        private global::System.String _ENSEMBLEINFO_URL;
        partial void OnENSEMBLEINFO_URLChanging(global::System.String value);
        partial void OnENSEMBLEINFO_URLChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CIModel", Name="DOCINFO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class DOCINFO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new DOCINFO object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="pROJECT_NO">Initial value of the PROJECT_NO property.</param>
        /// <param name="dOCUMENT_ID">Initial value of the DOCUMENT_ID property.</param>
        /// <param name="pAGE_COUNT">Initial value of the PAGE_COUNT property.</param>
        public static DOCINFO CreateDOCINFO(global::System.String id, global::System.String pROJECT_NO, global::System.String dOCUMENT_ID, global::System.Int32 pAGE_COUNT)
        {
            DOCINFO dOCINFO = new DOCINFO();
            dOCINFO.ID = id;
            dOCINFO.PROJECT_NO = pROJECT_NO;
            dOCINFO.DOCUMENT_ID = dOCUMENT_ID;
            dOCINFO.PAGE_COUNT = pAGE_COUNT;
            return dOCINFO;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PROJECT_NO
        {
            get
            {
                return _PROJECT_NO;
            }
            set
            {
                OnPROJECT_NOChanging(value);
                ReportPropertyChanging("PROJECT_NO");
                _PROJECT_NO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PROJECT_NO");
                OnPROJECT_NOChanged();
            }
        }
        private global::System.String _PROJECT_NO;
        partial void OnPROJECT_NOChanging(global::System.String value);
        partial void OnPROJECT_NOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DOCUMENT_ID
        {
            get
            {
                return _DOCUMENT_ID;
            }
            set
            {
                OnDOCUMENT_IDChanging(value);
                ReportPropertyChanging("DOCUMENT_ID");
                _DOCUMENT_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DOCUMENT_ID");
                OnDOCUMENT_IDChanged();
            }
        }
        private global::System.String _DOCUMENT_ID;
        partial void OnDOCUMENT_IDChanging(global::System.String value);
        partial void OnDOCUMENT_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ORIGINAL_FILE
        {
            get
            {
                return _ORIGINAL_FILE;
            }
            set
            {
                OnORIGINAL_FILEChanging(value);
                ReportPropertyChanging("ORIGINAL_FILE");
                _ORIGINAL_FILE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ORIGINAL_FILE");
                OnORIGINAL_FILEChanged();
            }
        }
        private global::System.String _ORIGINAL_FILE;
        partial void OnORIGINAL_FILEChanging(global::System.String value);
        partial void OnORIGINAL_FILEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PAGE_COUNT
        {
            get
            {
                return _PAGE_COUNT;
            }
            set
            {
                OnPAGE_COUNTChanging(value);
                ReportPropertyChanging("PAGE_COUNT");
                _PAGE_COUNT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PAGE_COUNT");
                OnPAGE_COUNTChanged();
            }
        }
        private global::System.Int32 _PAGE_COUNT;
        partial void OnPAGE_COUNTChanging(global::System.Int32 value);
        partial void OnPAGE_COUNTChanged();

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("CIModel", "FK_DOCINFODOCPAGE", "DOCPAGE")]
        public global::System.Data.Objects.DataClasses.EntityCollection<DOCPAGE> DOCPAGE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DOCPAGE>("CIModel.FK_DOCINFODOCPAGE", "DOCPAGE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DOCPAGE>("CIModel.FK_DOCINFODOCPAGE", "DOCPAGE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("CIModel", "FK_DOCINFOMARKUPINFO", "MARKUP_INFO")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MARKUP_INFO> MARKUP_INFO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MARKUP_INFO>("CIModel.FK_DOCINFOMARKUPINFO", "MARKUP_INFO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MARKUP_INFO>("CIModel.FK_DOCINFOMARKUPINFO", "MARKUP_INFO", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CIModel", Name="DOCPAGE")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class DOCPAGE : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new DOCPAGE object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="dOCINFO_ID">Initial value of the DOCINFO_ID property.</param>
        /// <param name="pAGE_NUMBER">Initial value of the PAGE_NUMBER property.</param>
        /// <param name="pAGE_ANGLE">Initial value of the PAGE_ANGLE property.</param>
        public static DOCPAGE CreateDOCPAGE(global::System.String id, global::System.String dOCINFO_ID, global::System.Int32 pAGE_NUMBER, global::System.Int32 pAGE_ANGLE)
        {
            DOCPAGE dOCPAGE = new DOCPAGE();
            dOCPAGE.ID = id;
            dOCPAGE.DOCINFO_ID = dOCINFO_ID;
            dOCPAGE.PAGE_NUMBER = pAGE_NUMBER;
            dOCPAGE.PAGE_ANGLE = pAGE_ANGLE;
            return dOCPAGE;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PAGE_NUMBER
        {
            get
            {
                return _PAGE_NUMBER;
            }
            set
            {
                OnPAGE_NUMBERChanging(value);
                ReportPropertyChanging("PAGE_NUMBER");
                _PAGE_NUMBER = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PAGE_NUMBER");
                OnPAGE_NUMBERChanged();
            }
        }
        private global::System.Int32 _PAGE_NUMBER;
        partial void OnPAGE_NUMBERChanging(global::System.Int32 value);
        partial void OnPAGE_NUMBERChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PAGE_WIDTH
        {
            get
            {
                return _PAGE_WIDTH;
            }
            set
            {
                OnPAGE_WIDTHChanging(value);
                ReportPropertyChanging("PAGE_WIDTH");
                _PAGE_WIDTH = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PAGE_WIDTH");
                OnPAGE_WIDTHChanged();
            }
        }
        private global::System.String _PAGE_WIDTH;
        partial void OnPAGE_WIDTHChanging(global::System.String value);
        partial void OnPAGE_WIDTHChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PAGE_HEIGHT
        {
            get
            {
                return _PAGE_HEIGHT;
            }
            set
            {
                OnPAGE_HEIGHTChanging(value);
                ReportPropertyChanging("PAGE_HEIGHT");
                _PAGE_HEIGHT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PAGE_HEIGHT");
                OnPAGE_HEIGHTChanged();
            }
        }
        private global::System.String _PAGE_HEIGHT;
        partial void OnPAGE_HEIGHTChanging(global::System.String value);
        partial void OnPAGE_HEIGHTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PAGE_ANGLE
        {
            get
            {
                return _PAGE_ANGLE;
            }
            set
            {
                OnPAGE_ANGLEChanging(value);
                ReportPropertyChanging("PAGE_ANGLE");
                _PAGE_ANGLE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PAGE_ANGLE");
                OnPAGE_ANGLEChanged();
            }
        }
        private global::System.Int32 _PAGE_ANGLE;
        partial void OnPAGE_ANGLEChanging(global::System.Int32 value);
        partial void OnPAGE_ANGLEChanged();

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("CIModel", "FK_DOCINFODOCPAGE", "DOCINFO")]
        public DOCINFO DOCINFO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DOCINFO>("CIModel.FK_DOCINFODOCPAGE", "DOCINFO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DOCINFO>("CIModel.FK_DOCINFODOCPAGE", "DOCINFO").Value = value;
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
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DOCINFO>("CIModel.FK_DOCINFODOCPAGE", "DOCINFO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DOCINFO>("CIModel.FK_DOCINFODOCPAGE", "DOCINFO", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CIModel", Name="MARKUP_DATA")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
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
            MARKUP_DATA mARKUP_DATA = new MARKUP_DATA();
            mARKUP_DATA.ID = id;
            mARKUP_DATA.PAGENUMBER = pAGENUMBER;
            mARKUP_DATA.DATA = dATA;
            mARKUP_DATA.MARKUPINFO_VERSION_ID = mARKUPINFO_VERSION_ID;
            mARKUP_DATA.DATA_TYPE = dATA_TYPE;
            return mARKUP_DATA;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int64> GROUP_ID
        {
            get
            {
                return _GROUP_ID;
            }
            set
            {
                OnGROUP_IDChanging(value);
                ReportPropertyChanging("GROUP_ID");
                _GROUP_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GROUP_ID");
                OnGROUP_IDChanged();
            }
        }
        private Nullable<global::System.Int64> _GROUP_ID;
        partial void OnGROUP_IDChanging(Nullable<global::System.Int64> value);
        partial void OnGROUP_IDChanged();

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("CIModel", "FK_MARKUPINFO_VERSIONMARKUPDATA", "MARKUP_INFO_VERSION")]
        public MARKUP_INFO_VERSION MARKUP_INFO_VERSION
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MARKUP_INFO_VERSION>("CIModel.FK_MARKUPINFO_VERSIONMARKUPDATA", "MARKUP_INFO_VERSION").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MARKUP_INFO_VERSION>("CIModel.FK_MARKUPINFO_VERSIONMARKUPDATA", "MARKUP_INFO_VERSION").Value = value;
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
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MARKUP_INFO_VERSION>("CIModel.FK_MARKUPINFO_VERSIONMARKUPDATA", "MARKUP_INFO_VERSION");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MARKUP_INFO_VERSION>("CIModel.FK_MARKUPINFO_VERSIONMARKUPDATA", "MARKUP_INFO_VERSION", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CIModel", Name="MARKUP_CHECKLIST")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MARKUP_CHECKLIST : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MARKUP_CHECKLIST object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static MARKUP_CHECKLIST CreateMARKUP_CHECKLIST(global::System.String id)
        {
            MARKUP_CHECKLIST mARKUP_CHECKLIST = new MARKUP_CHECKLIST();
            mARKUP_CHECKLIST.ID = id;
            return mARKUP_CHECKLIST;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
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

        #endregion
    }

    #endregion
    
}
