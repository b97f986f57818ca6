/*
 * Defines six Entity Framework entity classes for the DeepViewModel conceptual model. Each class
 * is a flat record of scalar columns with no navigation properties. Each one pairs a static
 * factory, which fills exactly the non-nullable columns, with properties whose setters call
 * ReportPropertyChanging, then StructuralObject.SetValidValue, then ReportPropertyChanged, so a
 * change tracker sees every write. Key setters skip all three steps when the new value equals the
 * current one. The DataContract, DataMember and Serializable attributes let the same tracked
 * objects pass through WCF or binary serialization.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace DeepViewDataModel.DataModel
{
    /// <summary>
    /// Entity Framework binds this class to the model entity through the NamespaceName and Name
    /// given here, not through the CLR name. IsReference=true makes DataContractSerializer write an
    /// instance that appears twice in a graph once, and refer to it by id after that.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DeepViewModel", Name="PRINT_DOC")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class PRINT_DOC : EntityObject
    {
        /// <summary>
        /// Fills the twelve non-nullable columns and leaves EXCEPTION and END_DATETIME null. If id,
        /// pROJECT_NO, dOCINFO_ID, cREATE_USER_ID or pDFURL is null, SetValidValue throws inside
        /// the matching setter, so no partly filled object is returned. The result is not attached
        /// to any context until the caller adds it.
        /// </summary>
        public static PRINT_DOC CreatePRINT_DOC(string id, string pROJECT_NO, string dOCINFO_ID, string cREATE_USER_ID, int sTATUS, int cURRENT_PAGE, int tOTAL_PAGE, global::System.DateTime sTART_DATETIME, int iS_EXPORT_FILE, int pRINT_PAGES, string pDFURL, int iS_ONLY_RED)
        {
            PRINT_DOC pRINT_DOC = new PRINT_DOC();
            // Each assignment goes through the public setter, so the factory applies the same null
            // checks and change notifications as any later write. A plain new PRINT_DOC() skips
            // all of them and leaves the required strings null.
            pRINT_DOC.ID = id;
            pRINT_DOC.PROJECT_NO = pROJECT_NO;
            pRINT_DOC.DOCINFO_ID = dOCINFO_ID;
            pRINT_DOC.CREATE_USER_ID = cREATE_USER_ID;
            pRINT_DOC.STATUS = sTATUS;
            pRINT_DOC.CURRENT_PAGE = cURRENT_PAGE;
            pRINT_DOC.TOTAL_PAGE = tOTAL_PAGE;
            pRINT_DOC.START_DATETIME = sTART_DATETIME;
            pRINT_DOC.IS_EXPORT_FILE = iS_EXPORT_FILE;
            pRINT_DOC.PRINT_PAGES = pRINT_PAGES;
            pRINT_DOC.PDFURL = pDFURL;
            pRINT_DOC.IS_ONLY_RED = iS_ONLY_RED;
            return pRINT_DOC;
        }
        /// <summary>
        /// The backing fields carry no DataMember attribute. Serialization reads the public
        /// properties, and deserialization writes through the setters, so SetValidValue checks
        /// incoming data as well.
        /// </summary>
        private string _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // The key setter compares values first. On a fresh object _ID is null, so the
                // first real id passes and is reported. Assigning the same id again does nothing.
                // Entity Framework rejects a changed key on an attached entity, so this guard is
                // what lets the same id be reassigned harmlessly.
                if (_ID != value)
                {
                    // ReportPropertyChanging must run before the field changes so the tracker can
                    // take the original value. ReportPropertyChanged must run after, so it reads
                    // the new value. Swapping the two would record the wrong original.
                    this.ReportPropertyChanging("ID");
                    // With false as the second argument, SetValidValue throws a
                    // ConstraintException for null. An empty string is accepted, so "" is the
                    // smallest value the non-nullable string columns will take.
                    _ID = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private string _PROJECT_NO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string PROJECT_NO
        {
            get
            {
                return _PROJECT_NO;
            }
            set
            {
                // Unlike the key, this setter has no equality guard. Assigning the current
                // PROJECT_NO again still raises both notifications, and the tracker counts it as a
                // write.
                this.ReportPropertyChanging("PROJECT_NO");
                _PROJECT_NO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PROJECT_NO");
            }
        }
        private string _DOCINFO_ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string DOCINFO_ID
        {
            get
            {
                return _DOCINFO_ID;
            }
            set
            {
                this.ReportPropertyChanging("DOCINFO_ID");
                _DOCINFO_ID = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DOCINFO_ID");
            }
        }
        private string _CREATE_USER_ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CREATE_USER_ID
        {
            get
            {
                return _CREATE_USER_ID;
            }
            set
            {
                this.ReportPropertyChanging("CREATE_USER_ID");
                _CREATE_USER_ID = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CREATE_USER_ID");
            }
        }
        /// <summary>
        /// For an int, SetValidValue returns the value unchanged. Any int is stored, including zero
        /// and negatives, and this class gives the numbers no meaning.
        /// </summary>
        private int _STATUS;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int STATUS
        {
            get
            {
                return _STATUS;
            }
            set
            {
                this.ReportPropertyChanging("STATUS");
                _STATUS = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("STATUS");
            }
        }
        /// <summary>
        /// Any int is stored. Nothing here relates CURRENT_PAGE to TOTAL_PAGE, so a caller that
        /// needs an order between them must keep it itself.
        /// </summary>
        private int _CURRENT_PAGE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int CURRENT_PAGE
        {
            get
            {
                return _CURRENT_PAGE;
            }
            set
            {
                this.ReportPropertyChanging("CURRENT_PAGE");
                _CURRENT_PAGE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CURRENT_PAGE");
            }
        }
        private int _TOTAL_PAGE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int TOTAL_PAGE
        {
            get
            {
                return _TOTAL_PAGE;
            }
            set
            {
                this.ReportPropertyChanging("TOTAL_PAGE");
                _TOTAL_PAGE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TOTAL_PAGE");
            }
        }
        /// <summary>
        /// Passing true to SetValidValue allows null. This column starts null after the factory,
        /// because it is not a factory parameter.
        /// </summary>
        private string _EXCEPTION;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EXCEPTION
        {
            get
            {
                return _EXCEPTION;
            }
            set
            {
                this.ReportPropertyChanging("EXCEPTION");
                _EXCEPTION = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EXCEPTION");
            }
        }
        /// <summary>
        /// This column is non-nullable, so the factory requires it. An object made with the bare
        /// constructor holds DateTime.MinValue here until a value is set.
        /// </summary>
        private global::System.DateTime _START_DATETIME;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime START_DATETIME
        {
            get
            {
                return _START_DATETIME;
            }
            set
            {
                this.ReportPropertyChanging("START_DATETIME");
                _START_DATETIME = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("START_DATETIME");
            }
        }
        /// <summary>
        /// Nullable DateTime: it stays null until set explicitly, and SetValidValue passes null
        /// straight through.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _END_DATETIME;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> END_DATETIME
        {
            get
            {
                return _END_DATETIME;
            }
            set
            {
                this.ReportPropertyChanging("END_DATETIME");
                _END_DATETIME = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("END_DATETIME");
            }
        }
        /// <summary>
        /// Stored as an int with no range check, so a value such as 2 or -1 is kept as given.
        /// </summary>
        private int _IS_EXPORT_FILE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int IS_EXPORT_FILE
        {
            get
            {
                return _IS_EXPORT_FILE;
            }
            set
            {
                this.ReportPropertyChanging("IS_EXPORT_FILE");
                _IS_EXPORT_FILE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IS_EXPORT_FILE");
            }
        }
        private int _PRINT_PAGES;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int PRINT_PAGES
        {
            get
            {
                return _PRINT_PAGES;
            }
            set
            {
                this.ReportPropertyChanging("PRINT_PAGES");
                _PRINT_PAGES = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRINT_PAGES");
            }
        }
        /// <summary>
        /// This string is required both by the factory and by the model (IsNullable=false). An
        /// empty string still passes the check.
        /// </summary>
        private string _PDFURL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string PDFURL
        {
            get
            {
                return _PDFURL;
            }
            set
            {
                this.ReportPropertyChanging("PDFURL");
                _PDFURL = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PDFURL");
            }
        }
        /// <summary>
        /// Same plain int handling as the other integer columns: no validation beyond the type.
        /// </summary>
        private int _IS_ONLY_RED;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int IS_ONLY_RED
        {
            get
            {
                return _IS_ONLY_RED;
            }
            set
            {
                this.ReportPropertyChanging("IS_ONLY_RED");
                _IS_ONLY_RED = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IS_ONLY_RED");
            }
        }
    }
    #region 类
    /// <summary>
    /// 打印Excel
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DeepViewModel", Name="PRINT_EXCEL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class PRINT_EXCEL : EntityObject
    {
        /// <summary>
        /// Fills the seven required columns. EXCEPTION, END_DATETIME and FILE_PATH start null.
        /// START_DATETIME is assigned before STATUS only because of the parameter order; the
        /// setters do not depend on each other.
        /// </summary>
        public static PRINT_EXCEL CreatePRINT_EXCEL(string id, string pROJECT_NO, string gROUP_NO, string cREATE_USER_ID, global::System.DateTime sTART_DATETIME, int sTATUS, string dOCUMENT_ID_SET)
        {
            PRINT_EXCEL pRINT_EXCEL = new PRINT_EXCEL();
            pRINT_EXCEL.ID = id;
            pRINT_EXCEL.PROJECT_NO = pROJECT_NO;
            pRINT_EXCEL.GROUP_NO = gROUP_NO;
            pRINT_EXCEL.CREATE_USER_ID = cREATE_USER_ID;
            pRINT_EXCEL.START_DATETIME = sTART_DATETIME;
            pRINT_EXCEL.STATUS = sTATUS;
            pRINT_EXCEL.DOCUMENT_ID_SET = dOCUMENT_ID_SET;
            return pRINT_EXCEL;
        }
        /// <summary>
        /// 打印Excel的ID
        /// </summary>
        private string _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // The same key guard as PRINT_DOC.ID. Reassigning the current string is a no-op,
                // and only a different value reaches the change notifications.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// 项目编号
        /// </summary>
        private string _PROJECT_NO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string PROJECT_NO
        {
            get
            {
                return _PROJECT_NO;
            }
            set
            {
                this.ReportPropertyChanging("PROJECT_NO");
                _PROJECT_NO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PROJECT_NO");
            }
        }
        /// <summary>
        /// 组号
        /// </summary>
        private string _GROUP_NO;
        /// <summary>
        /// A required string, checked by SetValidValue(value, false) on every write.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string GROUP_NO
        {
            get
            {
                return _GROUP_NO;
            }
            set
            {
                this.ReportPropertyChanging("GROUP_NO");
                _GROUP_NO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("GROUP_NO");
            }
        }
        /// <summary>
        /// 操作人 ID
        /// </summary>
        private string _CREATE_USER_ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CREATE_USER_ID
        {
            get
            {
                return _CREATE_USER_ID;
            }
            set
            {
                this.ReportPropertyChanging("CREATE_USER_ID");
                _CREATE_USER_ID = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CREATE_USER_ID");
            }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        private global::System.DateTime _START_DATETIME;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime START_DATETIME
        {
            get
            {
                return _START_DATETIME;
            }
            set
            {
                this.ReportPropertyChanging("START_DATETIME");
                _START_DATETIME = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("START_DATETIME");
            }
        }
        /// <summary>
        /// 完成时间
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _END_DATETIME;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> END_DATETIME
        {
            get
            {
                return _END_DATETIME;
            }
            set
            {
                this.ReportPropertyChanging("END_DATETIME");
                _END_DATETIME = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("END_DATETIME");
            }
        }
        /// <summary>
        /// 异常
        /// </summary>
        private string _EXCEPTION;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EXCEPTION
        {
            get
            {
                return _EXCEPTION;
            }
            set
            {
                this.ReportPropertyChanging("EXCEPTION");
                _EXCEPTION = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EXCEPTION");
            }
        }
        /// <summary>
        /// 状态
        /// </summary>
        private int _STATUS;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int STATUS
        {
            get
            {
                return _STATUS;
            }
            set
            {
                this.ReportPropertyChanging("STATUS");
                _STATUS = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("STATUS");
            }
        }
        /// <summary>
        /// 文档ID集合
        /// </summary>
        private string _DOCUMENT_ID_SET;
        /// <summary>
        /// The whole set is held as one non-nullable string. This class neither parses nor checks
        /// its format, so whatever text the caller builds is stored as is.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string DOCUMENT_ID_SET
        {
            get
            {
                return _DOCUMENT_ID_SET;
            }
            set
            {
                this.ReportPropertyChanging("DOCUMENT_ID_SET");
                _DOCUMENT_ID_SET = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DOCUMENT_ID_SET");
            }
        }
        /// <summary>
        /// Excel文档下载路径
        /// </summary>
        private string _FILE_PATH;
        /// <summary>
        /// Nullable string, written with SetValidValue(value, true). It is not a factory parameter,
        /// so it stays null until assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FILE_PATH
        {
            get
            {
                return _FILE_PATH;
            }
            set
            {
                this.ReportPropertyChanging("FILE_PATH");
                _FILE_PATH = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FILE_PATH");
            }
        }
    }
    /// <summary>
    /// The key of this entity is an int, unlike the string keys of the two print entities.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DeepViewModel", Name="PROJECT_SETTING")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class PROJECT_SETTING : EntityObject
    {
        /// <summary>
        /// All four columns are required, so this entity has no optional column. A null pROJECT_NO,
        /// rEVISION or rESULT throws during construction.
        /// </summary>
        public static PROJECT_SETTING CreatePROJECT_SETTING(int id, string pROJECT_NO, string rEVISION, string rESULT)
        {
            PROJECT_SETTING pROJECT_SETTING = new PROJECT_SETTING();
            pROJECT_SETTING.ID = id;
            pROJECT_SETTING.PROJECT_NO = pROJECT_NO;
            pROJECT_SETTING.REVISION = rEVISION;
            pROJECT_SETTING.RESULT = rESULT;
            return pROJECT_SETTING;
        }
        private int _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // An int key uses the same guard. On a new object _ID is 0, so
                // CreatePROJECT_SETTING(0, ...) hits the guard: 0 == 0 skips the notifications,
                // and the field stays 0. That is the same end state as storing it.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private string _PROJECT_NO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string PROJECT_NO
        {
            get
            {
                return _PROJECT_NO;
            }
            set
            {
                this.ReportPropertyChanging("PROJECT_NO");
                _PROJECT_NO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PROJECT_NO");
            }
        }
        /// <summary>
        /// Required string. SetValidValue(value, false) throws on null on every assignment, not
        /// only in the factory.
        /// </summary>
        private string _REVISION;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string REVISION
        {
            get
            {
                return _REVISION;
            }
            set
            {
                this.ReportPropertyChanging("REVISION");
                _REVISION = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("REVISION");
            }
        }
        /// <summary>
        /// Required string, handled the same way as REVISION.
        /// </summary>
        private string _RESULT;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string RESULT
        {
            get
            {
                return _RESULT;
            }
            set
            {
                this.ReportPropertyChanging("RESULT");
                _RESULT = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("RESULT");
            }
        }
    }
    /// <summary>
    /// A row with an int key and three required strings. This class does not enforce uniqueness of
    /// TYPE together with PROPERTY.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DeepViewModel", Name="PROPERTIES")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class PROPERTIES : EntityObject
    {
        /// <summary>
        /// Every column is a factory parameter. A null tYPE, pROPERTY or vALUE throws before the
        /// object is returned.
        /// </summary>
        public static PROPERTIES CreatePROPERTIES(int id, string tYPE, string pROPERTY, string vALUE)
        {
            PROPERTIES pROPERTIES = new PROPERTIES();
            pROPERTIES.ID = id;
            pROPERTIES.TYPE = tYPE;
            pROPERTIES.PROPERTY = pROPERTY;
            pROPERTIES.VALUE = vALUE;
            return pROPERTIES;
        }
        private int _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // The key guard compares ints, so a repeated id does not report a change.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private string _TYPE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string TYPE
        {
            get
            {
                return _TYPE;
            }
            set
            {
                this.ReportPropertyChanging("TYPE");
                _TYPE = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("TYPE");
            }
        }
        private string _PROPERTY;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string PROPERTY
        {
            get
            {
                return _PROPERTY;
            }
            set
            {
                this.ReportPropertyChanging("PROPERTY");
                _PROPERTY = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PROPERTY");
            }
        }
        /// <summary>
        /// VALUE is non-nullable, so "no value" has to be stored as an empty string, not null.
        /// </summary>
        private string _VALUE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string VALUE
        {
            get
            {
                return _VALUE;
            }
            set
            {
                this.ReportPropertyChanging("VALUE");
                _VALUE = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("VALUE");
            }
        }
    }
    /// <summary>
    /// 正在进行的项目
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DeepViewModel", Name="RUN_PROJECTS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class RUN_PROJECTS : EntityObject
    {
        /// <summary>
        /// No separate ID column here. PROJECT_NO is the key, so the factory's first assignment
        /// sets the entity key.
        /// </summary>
        public static RUN_PROJECTS CreateRUN_PROJECTS(string pROJECT_NO, string pROJECT_NAME, global::System.DateTime rUN_DATETIME, int iS_ACTIVITY)
        {
            RUN_PROJECTS rUN_PROJECTS = new RUN_PROJECTS();
            rUN_PROJECTS.PROJECT_NO = pROJECT_NO;
            rUN_PROJECTS.PROJECT_NAME = pROJECT_NAME;
            rUN_PROJECTS.RUN_DATETIME = rUN_DATETIME;
            rUN_PROJECTS.IS_ACTIVITY = iS_ACTIVITY;
            return rUN_PROJECTS;
        }
        /// <summary>
        /// 项目编号
        /// </summary>
        private string _PROJECT_NO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string PROJECT_NO
        {
            get
            {
                return _PROJECT_NO;
            }
            set
            {
                // This is the only class whose PROJECT_NO setter is guarded, because here
                // PROJECT_NO is the key. Reassigning the same project number is a no-op. The other
                // classes treat PROJECT_NO as an ordinary column and always report.
                if (_PROJECT_NO != value)
                {
                    this.ReportPropertyChanging("PROJECT_NO");
                    _PROJECT_NO = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("PROJECT_NO");
                }
            }
        }
        /// <summary>
        /// 项目名称
        /// </summary>
        private string _PROJECT_NAME;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string PROJECT_NAME
        {
            get
            {
                return _PROJECT_NAME;
            }
            set
            {
                this.ReportPropertyChanging("PROJECT_NAME");
                _PROJECT_NAME = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PROJECT_NAME");
            }
        }
        /// <summary>
        /// 开始运行时间
        /// </summary>
        private global::System.DateTime _RUN_DATETIME;
        /// <summary>
        /// Required DateTime. The factory demands it, and the bare constructor leaves
        /// DateTime.MinValue.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime RUN_DATETIME
        {
            get
            {
                return _RUN_DATETIME;
            }
            set
            {
                this.ReportPropertyChanging("RUN_DATETIME");
                _RUN_DATETIME = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RUN_DATETIME");
            }
        }
        /// <summary>
        /// 是否活动
        /// </summary>
        private int _IS_ACTIVITY;
        /// <summary>
        /// Stored as an int with no check, so any integer value is kept.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int IS_ACTIVITY
        {
            get
            {
                return _IS_ACTIVITY;
            }
            set
            {
                this.ReportPropertyChanging("IS_ACTIVITY");
                _IS_ACTIVITY = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IS_ACTIVITY");
            }
        }
    }
    [EdmEntityTypeAttribute(NamespaceName="DeepViewModel", Name="SERVICE_PROPERTIES")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SERVICE_PROPERTIES : EntityObject
    {
        /// <summary>
        /// Fills ID, SERVICET_TYPE, HOST_NAME and PROCESS_COUNT. SERVICE_ADDRESS and SERVICE_PORT
        /// stay null. A null id or hOST_NAME throws inside its setter.
        /// </summary>
        public static SERVICE_PROPERTIES CreateSERVICE_PROPERTIES(string id, int sERVICET_TYPE, string hOST_NAME, int pROCESS_COUNT)
        {
            SERVICE_PROPERTIES sERVICE_PROPERTIES = new SERVICE_PROPERTIES();
            sERVICE_PROPERTIES.ID = id;
            sERVICE_PROPERTIES.SERVICET_TYPE = sERVICET_TYPE;
            sERVICE_PROPERTIES.HOST_NAME = hOST_NAME;
            sERVICE_PROPERTIES.PROCESS_COUNT = pROCESS_COUNT;
            return sERVICE_PROPERTIES;
        }
        private string _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // The string key is guarded the same way as the other string keys.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Plain int column with no range check. Use the name as it stands, because model mapping
        /// relies on it.
        /// </summary>
        private int _SERVICET_TYPE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SERVICET_TYPE
        {
            get
            {
                return _SERVICET_TYPE;
            }
            set
            {
                this.ReportPropertyChanging("SERVICET_TYPE");
                _SERVICET_TYPE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SERVICET_TYPE");
            }
        }
        /// <summary>
        /// Nullable string, so null and empty are both accepted and stay distinct.
        /// </summary>
        private string _SERVICE_ADDRESS;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SERVICE_ADDRESS
        {
            get
            {
                return _SERVICE_ADDRESS;
            }
            set
            {
                this.ReportPropertyChanging("SERVICE_ADDRESS");
                _SERVICE_ADDRESS = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SERVICE_ADDRESS");
            }
        }
        /// <summary>
        /// Nullable int. SetValidValue does not check the range, so any int, or null, is stored as
        /// given.
        /// </summary>
        private global::System.Nullable<int> _SERVICE_PORT;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> SERVICE_PORT
        {
            get
            {
                return _SERVICE_PORT;
            }
            set
            {
                this.ReportPropertyChanging("SERVICE_PORT");
                _SERVICE_PORT = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SERVICE_PORT");
            }
        }
        /// <summary>
        /// Required string. It is set by the factory and rejected on null afterwards.
        /// </summary>
        private string _HOST_NAME;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string HOST_NAME
        {
            get
            {
                return _HOST_NAME;
            }
            set
            {
                this.ReportPropertyChanging("HOST_NAME");
                _HOST_NAME = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("HOST_NAME");
            }
        }
        /// <summary>
        /// Any int, including zero or a negative, is accepted. This class sets no lower or upper
        /// bound.
        /// </summary>
        private int _PROCESS_COUNT;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int PROCESS_COUNT
        {
            get
            {
                return _PROCESS_COUNT;
            }
            set
            {
                this.ReportPropertyChanging("PROCESS_COUNT");
                _PROCESS_COUNT = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PROCESS_COUNT");
            }
        }
    }
    #endregion
}
