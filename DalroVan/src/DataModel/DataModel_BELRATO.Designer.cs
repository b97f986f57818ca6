using System;

namespace DalroVan.DataModel
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class BELRATOEntities : global::System.Data.Objects.ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new BELRATOEntities object using the connection string found in the 'BELRATOEntities' section of the application configuration file.
        /// </summary>
        public BELRATOEntities() : 
                base("name=BELRATOEntities", "BELRATOEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new BELRATOEntities object.
        /// </summary>
        public BELRATOEntities(string connectionString) : 
                base(connectionString, "BELRATOEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new BELRATOEntities object.
        /// </summary>
        public BELRATOEntities(global::System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "BELRATOEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        #endregion

        #region ObjectSet Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<CONVERTER_DOC> CONVERTER_DOC
        {
            get
            {
                if ((this._CONVERTER_DOC == null))
                {
                    this._CONVERTER_DOC = base.CreateObjectSet<CONVERTER_DOC>("CONVERTER_DOC");
                }
                return this._CONVERTER_DOC;
            }
        }
        private global::System.Data.Objects.ObjectSet<CONVERTER_DOC> _CONVERTER_DOC;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<ERROR_LOG> ERROR_LOG
        {
            get
            {
                if ((this._ERROR_LOG == null))
                {
                    this._ERROR_LOG = base.CreateObjectSet<ERROR_LOG>("ERROR_LOG");
                }
                return this._ERROR_LOG;
            }
        }
        private global::System.Data.Objects.ObjectSet<ERROR_LOG> _ERROR_LOG;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<PROPERTIES> PROPERTIES
        {
            get
            {
                if ((this._PROPERTIES == null))
                {
                    this._PROPERTIES = base.CreateObjectSet<PROPERTIES>("PROPERTIES");
                }
                return this._PROPERTIES;
            }
        }
        private global::System.Data.Objects.ObjectSet<PROPERTIES> _PROPERTIES;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<SYMBOL_PRIVATE> SYMBOL_PRIVATE
        {
            get
            {
                if ((this._SYMBOL_PRIVATE == null))
                {
                    this._SYMBOL_PRIVATE = base.CreateObjectSet<SYMBOL_PRIVATE>("SYMBOL_PRIVATE");
                }
                return this._SYMBOL_PRIVATE;
            }
        }
        private global::System.Data.Objects.ObjectSet<SYMBOL_PRIVATE> _SYMBOL_PRIVATE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<FINAL_PDF> FINAL_PDF
        {
            get
            {
                if ((this._FINAL_PDF == null))
                {
                    this._FINAL_PDF = base.CreateObjectSet<FINAL_PDF>("FINAL_PDF");
                }
                return this._FINAL_PDF;
            }
        }
        private global::System.Data.Objects.ObjectSet<FINAL_PDF> _FINAL_PDF;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<PROJECT_SETTING> PROJECT_SETTING
        {
            get
            {
                if ((this._PROJECT_SETTING == null))
                {
                    this._PROJECT_SETTING = base.CreateObjectSet<PROJECT_SETTING>("PROJECT_SETTING");
                }
                return this._PROJECT_SETTING;
            }
        }
        private global::System.Data.Objects.ObjectSet<PROJECT_SETTING> _PROJECT_SETTING;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<RUN_PROJECTS> RUN_PROJECTS
        {
            get
            {
                if ((this._RUN_PROJECTS == null))
                {
                    this._RUN_PROJECTS = base.CreateObjectSet<RUN_PROJECTS>("RUN_PROJECTS");
                }
                return this._RUN_PROJECTS;
            }
        }
        private global::System.Data.Objects.ObjectSet<RUN_PROJECTS> _RUN_PROJECTS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<SYMBOL_PUBLIC> SYMBOL_PUBLIC
        {
            get
            {
                if ((this._SYMBOL_PUBLIC == null))
                {
                    this._SYMBOL_PUBLIC = base.CreateObjectSet<SYMBOL_PUBLIC>("SYMBOL_PUBLIC");
                }
                return this._SYMBOL_PUBLIC;
            }
        }
        private global::System.Data.Objects.ObjectSet<SYMBOL_PUBLIC> _SYMBOL_PUBLIC;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<FAVORITE_DOC> FAVORITE_DOC
        {
            get
            {
                if ((this._FAVORITE_DOC == null))
                {
                    this._FAVORITE_DOC = base.CreateObjectSet<FAVORITE_DOC>("FAVORITE_DOC");
                }
                return this._FAVORITE_DOC;
            }
        }
        private global::System.Data.Objects.ObjectSet<FAVORITE_DOC> _FAVORITE_DOC;
        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the CONVERTER_DOC EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCONVERTER_DOC(CONVERTER_DOC cONVERTER_DOC)
        {
            base.AddObject("CONVERTER_DOC", cONVERTER_DOC);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ERROR_LOG EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToERROR_LOG(ERROR_LOG eRROR_LOG)
        {
            base.AddObject("ERROR_LOG", eRROR_LOG);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PROPERTIES EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPROPERTIES(PROPERTIES pROPERTIES)
        {
            base.AddObject("PROPERTIES", pROPERTIES);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the SYMBOL_PRIVATE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSYMBOL_PRIVATE(SYMBOL_PRIVATE sYMBOL_PRIVATE)
        {
            base.AddObject("SYMBOL_PRIVATE", sYMBOL_PRIVATE);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the FINAL_PDF EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFINAL_PDF(FINAL_PDF fINAL_PDF)
        {
            base.AddObject("FINAL_PDF", fINAL_PDF);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PROJECT_SETTING EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPROJECT_SETTING(PROJECT_SETTING pROJECT_SETTING)
        {
            base.AddObject("PROJECT_SETTING", pROJECT_SETTING);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the RUN_PROJECTS EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRUN_PROJECTS(RUN_PROJECTS rUN_PROJECTS)
        {
            base.AddObject("RUN_PROJECTS", rUN_PROJECTS);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the SYMBOL_PUBLIC EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSYMBOL_PUBLIC(SYMBOL_PUBLIC sYMBOL_PUBLIC)
        {
            base.AddObject("SYMBOL_PUBLIC", sYMBOL_PUBLIC);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the FAVORITE_DOC EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFAVORITE_DOC(FAVORITE_DOC fAVORITE_DOC)
        {
            base.AddObject("FAVORITE_DOC", fAVORITE_DOC);
        }

        #endregion

    }

    #endregion

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BELRATOModel", Name="CONVERTER_DOC")]
    public class CONVERTER_DOC : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CONVERTER_DOC object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="pROJECT_NO">Initial value of the PROJECT_NO property.</param>
        /// <param name="dOCUMENT_URL">Initial value of the DOCUMENT_URL property.</param>
        /// <param name="dOCUMENT_ID">Initial value of the DOCUMENT_ID property.</param>
        /// <param name="cREATE_DATETIME">Initial value of the CREATE_DATETIME property.</param>
        /// <param name="sTATUS">Initial value of the STATUS property.</param>
        /// <param name="tOTAL_PAGE">Initial value of the TOTAL_PAGE property.</param>
        /// <param name="cURRENT_PAGE">Initial value of the CURRENT_PAGE property.</param>
        /// <param name="rECONVERTER">Initial value of the RECONVERTER property.</param>
        public static CONVERTER_DOC CreateCONVERTER_DOC(string id, string pROJECT_NO, string dOCUMENT_URL, string dOCUMENT_ID, global::System.DateTime cREATE_DATETIME, int sTATUS, int tOTAL_PAGE, int cURRENT_PAGE, int rECONVERTER)
        {
            CONVERTER_DOC cONVERTER_DOC = new CONVERTER_DOC();
            cONVERTER_DOC.ID = id;
            cONVERTER_DOC.PROJECT_NO = pROJECT_NO;
            cONVERTER_DOC.DOCUMENT_URL = dOCUMENT_URL;
            cONVERTER_DOC.DOCUMENT_ID = dOCUMENT_ID;
            cONVERTER_DOC.CREATE_DATETIME = cREATE_DATETIME;
            cONVERTER_DOC.STATUS = sTATUS;
            cONVERTER_DOC.TOTAL_PAGE = tOTAL_PAGE;
            cONVERTER_DOC.CURRENT_PAGE = cURRENT_PAGE;
            cONVERTER_DOC.RECONVERTER = rECONVERTER;
            return cONVERTER_DOC;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private string _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PROJECT_NO
        {
            get
            {
                return _PROJECT_NO;
            }
            set
            {
                this.ReportPropertyChanging("PROJECT_NO");
                _PROJECT_NO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PROJECT_NO");
            }
        }
        private string _PROJECT_NO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DOCUMENT_URL
        {
            get
            {
                return _DOCUMENT_URL;
            }
            set
            {
                this.ReportPropertyChanging("DOCUMENT_URL");
                _DOCUMENT_URL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DOCUMENT_URL");
            }
        }
        private string _DOCUMENT_URL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DOCUMENT_ID
        {
            get
            {
                return _DOCUMENT_ID;
            }
            set
            {
                this.ReportPropertyChanging("DOCUMENT_ID");
                _DOCUMENT_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DOCUMENT_ID");
            }
        }
        private string _DOCUMENT_ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CREATE_DATETIME
        {
            get
            {
                return _CREATE_DATETIME;
            }
            set
            {
                this.ReportPropertyChanging("CREATE_DATETIME");
                _CREATE_DATETIME = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CREATE_DATETIME");
            }
        }
        private global::System.DateTime _CREATE_DATETIME;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int STATUS
        {
            get
            {
                return _STATUS;
            }
            set
            {
                this.ReportPropertyChanging("STATUS");
                _STATUS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("STATUS");
            }
        }
        private int _STATUS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TOTAL_PAGE
        {
            get
            {
                return _TOTAL_PAGE;
            }
            set
            {
                this.ReportPropertyChanging("TOTAL_PAGE");
                _TOTAL_PAGE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TOTAL_PAGE");
            }
        }
        private int _TOTAL_PAGE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CURRENT_PAGE
        {
            get
            {
                return _CURRENT_PAGE;
            }
            set
            {
                this.ReportPropertyChanging("CURRENT_PAGE");
                _CURRENT_PAGE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CURRENT_PAGE");
            }
        }
        private int _CURRENT_PAGE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EXCEPTION
        {
            get
            {
                return _EXCEPTION;
            }
            set
            {
                this.ReportPropertyChanging("EXCEPTION");
                _EXCEPTION = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EXCEPTION");
            }
        }
        private string _EXCEPTION;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> END_DATETIME
        {
            get
            {
                return _END_DATETIME;
            }
            set
            {
                this.ReportPropertyChanging("END_DATETIME");
                _END_DATETIME = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("END_DATETIME");
            }
        }
        private Nullable<global::System.DateTime> _END_DATETIME;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> START_DATETIME
        {
            get
            {
                return _START_DATETIME;
            }
            set
            {
                this.ReportPropertyChanging("START_DATETIME");
                _START_DATETIME = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("START_DATETIME");
            }
        }
        private Nullable<global::System.DateTime> _START_DATETIME;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SERVICE_ID
        {
            get
            {
                return _SERVICE_ID;
            }
            set
            {
                this.ReportPropertyChanging("SERVICE_ID");
                _SERVICE_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SERVICE_ID");
            }
        }
        private string _SERVICE_ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RECONVERTER
        {
            get
            {
                return _RECONVERTER;
            }
            set
            {
                this.ReportPropertyChanging("RECONVERTER");
                _RECONVERTER = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RECONVERTER");
            }
        }
        private int _RECONVERTER;

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CIModel", Name="SIGN_INFO")]
    public class SIGN_INFO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SIGN_INFO object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sIGN_STR">Initial value of the SIGN_STR property.</param>
        /// <param name="mEMBER_USER_ID">Initial value of the MEMBER_USER_ID property.</param>
        /// <param name="cREATE_DATE">Initial value of the CREATE_DATE property.</param>
        public static SIGN_INFO CreateSIGN_INFO(string id, string sIGN_STR, string mEMBER_USER_ID, global::System.DateTime cREATE_DATE)
        {
            SIGN_INFO sIGN_INFO = new SIGN_INFO();
            sIGN_INFO.ID = id;
            sIGN_INFO.SIGN_STR = sIGN_STR;
            sIGN_INFO.MEMBER_USER_ID = mEMBER_USER_ID;
            sIGN_INFO.CREATE_DATE = cREATE_DATE;
            return sIGN_INFO;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private string _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SIGN_STR
        {
            get
            {
                return _SIGN_STR;
            }
            set
            {
                this.ReportPropertyChanging("SIGN_STR");
                _SIGN_STR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("SIGN_STR");
            }
        }
        private string _SIGN_STR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MEMBER_USER_ID
        {
            get
            {
                return _MEMBER_USER_ID;
            }
            set
            {
                this.ReportPropertyChanging("MEMBER_USER_ID");
                _MEMBER_USER_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MEMBER_USER_ID");
            }
        }
        private string _MEMBER_USER_ID;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("CREATE_DATE");
                _CREATE_DATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CREATE_DATE");
            }
        }
        private global::System.DateTime _CREATE_DATE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODIFY_DATE
        {
            get
            {
                return _MODIFY_DATE;
            }
            set
            {
                this.ReportPropertyChanging("MODIFY_DATE");
                _MODIFY_DATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODIFY_DATE");
            }
        }
        private Nullable<global::System.DateTime> _MODIFY_DATE;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("CIModel", "FK_SIGNINFO_MEMBER", "MEMBER")]
        public MEMBER MEMBER
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MEMBER>("CIModel.FK_SIGNINFO_MEMBER", "MEMBER").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MEMBER>("CIModel.FK_SIGNINFO_MEMBER", "MEMBER").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MEMBER> MEMBERReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MEMBER>("CIModel.FK_SIGNINFO_MEMBER", "MEMBER");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MEMBER>("CIModel.FK_SIGNINFO_MEMBER", "MEMBER", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CIModel", Name="TALK")]
    public class TALK : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TALK object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="tEXT">Initial value of the TEXT property.</param>
        /// <param name="tIMESTAMP">Initial value of the TIMESTAMP property.</param>
        /// <param name="mSGTYPE">Initial value of the MSGTYPE property.</param>
        /// <param name="mSGSIDE">Initial value of the MSGSIDE property.</param>
        /// <param name="mEMBER_ID">Initial value of the MEMBER_ID property.</param>
        /// <param name="dOCUMENT_ID">Initial value of the DOCUMENT_ID property.</param>
        /// <param name="mEMBER_NAME">Initial value of the MEMBER_NAME property.</param>
        /// <param name="aNGLE">Initial value of the ANGLE property.</param>
        public static TALK CreateTALK(int id, string tEXT, global::System.DateTime tIMESTAMP, byte mSGTYPE, byte mSGSIDE, string mEMBER_ID, string dOCUMENT_ID, string mEMBER_NAME, int aNGLE)
        {
            TALK tALK = new TALK();
            tALK.ID = id;
            tALK.TEXT = tEXT;
            tALK.TIMESTAMP = tIMESTAMP;
            tALK.MSGTYPE = mSGTYPE;
            tALK.MSGSIDE = mSGSIDE;
            tALK.MEMBER_ID = mEMBER_ID;
            tALK.DOCUMENT_ID = dOCUMENT_ID;
            tALK.MEMBER_NAME = mEMBER_NAME;
            tALK.ANGLE = aNGLE;
            return tALK;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TEXT
        {
            get
            {
                return _TEXT;
            }
            set
            {
                this.ReportPropertyChanging("TEXT");
                _TEXT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("TEXT");
            }
        }
        private string _TEXT;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime TIMESTAMP
        {
            get
            {
                return _TIMESTAMP;
            }
            set
            {
                this.ReportPropertyChanging("TIMESTAMP");
                _TIMESTAMP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TIMESTAMP");
            }
        }
        private global::System.DateTime _TIMESTAMP;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte MSGTYPE
        {
            get
            {
                return _MSGTYPE;
            }
            set
            {
                this.ReportPropertyChanging("MSGTYPE");
                _MSGTYPE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MSGTYPE");
            }
        }
        private byte _MSGTYPE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte MSGSIDE
        {
            get
            {
                return _MSGSIDE;
            }
            set
            {
                this.ReportPropertyChanging("MSGSIDE");
                _MSGSIDE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MSGSIDE");
            }
        }
        private byte _MSGSIDE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<double> RECT_X
        {
            get
            {
                return _RECT_X;
            }
            set
            {
                this.ReportPropertyChanging("RECT_X");
                _RECT_X = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RECT_X");
            }
        }
        private Nullable<double> _RECT_X;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<double> RECT_Y
        {
            get
            {
                return _RECT_Y;
            }
            set
            {
                this.ReportPropertyChanging("RECT_Y");
                _RECT_Y = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RECT_Y");
            }
        }
        private Nullable<double> _RECT_Y;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<double> RECT_WIDTH
        {
            get
            {
                return _RECT_WIDTH;
            }
            set
            {
                this.ReportPropertyChanging("RECT_WIDTH");
                _RECT_WIDTH = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RECT_WIDTH");
            }
        }
        private Nullable<double> _RECT_WIDTH;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<double> RECT_HEIGHT
        {
            get
            {
                return _RECT_HEIGHT;
            }
            set
            {
                this.ReportPropertyChanging("RECT_HEIGHT");
                _RECT_HEIGHT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RECT_HEIGHT");
            }
        }
        private Nullable<double> _RECT_HEIGHT;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> PAGENUMBER
        {
            get
            {
                return _PAGENUMBER;
            }
            set
            {
                this.ReportPropertyChanging("PAGENUMBER");
                _PAGENUMBER = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PAGENUMBER");
            }
        }
        private Nullable<int> _PAGENUMBER;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MEMBER_ID
        {
            get
            {
                return _MEMBER_ID;
            }
            set
            {
                this.ReportPropertyChanging("MEMBER_ID");
                _MEMBER_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MEMBER_ID");
            }
        }
        private string _MEMBER_ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DOCUMENT_ID
        {
            get
            {
                return _DOCUMENT_ID;
            }
            set
            {
                this.ReportPropertyChanging("DOCUMENT_ID");
                _DOCUMENT_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DOCUMENT_ID");
            }
        }
        private string _DOCUMENT_ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MEMBER_NAME
        {
            get
            {
                return _MEMBER_NAME;
            }
            set
            {
                this.ReportPropertyChanging("MEMBER_NAME");
                _MEMBER_NAME = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MEMBER_NAME");
            }
        }
        private string _MEMBER_NAME;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ANGLE
        {
            get
            {
                return _ANGLE;
            }
            set
            {
                this.ReportPropertyChanging("ANGLE");
                _ANGLE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ANGLE");
            }
        }
        private int _ANGLE;

        #endregion

    }

    #endregion

}
