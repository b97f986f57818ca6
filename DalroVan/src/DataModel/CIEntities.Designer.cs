namespace DalroVan.DataModel {
    /// <summary>
    /// Class that represents the CIEntities ObjectContext
    /// </summary>
    public class CIEntities : global::System.Data.Objects.ObjectContext {
        private global::System.Data.Objects.ObjectSet<DOCUMENT_ITEM> _DOCUMENT_ITEM;
        private global::System.Data.Objects.ObjectSet<DOCINFO> _DOCINFO;
        private global::System.Data.Objects.ObjectSet<DOCPAGE> _DOCPAGE;
        private global::System.Data.Objects.ObjectSet<MARKUP_DATA> _MARKUP_DATA;
        private global::System.Data.Objects.ObjectSet<MARKUP_INFO> _MARKUP_INFO;
        private global::System.Data.Objects.ObjectSet<MARKUP_INFO_VERSION> _MARKUP_INFO_VERSION;
        private global::System.Data.Objects.ObjectSet<MARKUP_CHECKLIST> _MARKUP_CHECKLIST;
        private global::System.Data.Objects.ObjectSet<MEMBER> _MEMBER;
        private global::System.Data.Objects.ObjectSet<SIGN_INFO> _SIGN_INFO;
        private global::System.Data.Objects.ObjectSet<TALK> _TALK;
        private global::System.Data.Objects.ObjectSet<CHECK_LIST> _CHECK_LIST;
        private global::System.Data.Objects.ObjectSet<CHECK_LIST_HISTORY> _CHECK_LIST_HISTORY;
        private global::System.Data.Objects.ObjectSet<MEMBER_DEPT_COLOR> _MEMBER_DEPT_COLOR;
        private global::System.Data.Objects.ObjectSet<MEMBER_DEPT_COLORINFO> _MEMBER_DEPT_COLORINFO;

        /// <summary>
        /// Initializes a new CIEntities object using the connection string found in the 'CIEntities' section of the application configuration file.
        /// </summary>
        public CIEntities() : 
                base("name=CIEntities", "CIEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        /// <summary>
        /// Initializes a new CIEntities object.
        /// </summary>
        public CIEntities(string connectionString) : 
                base(connectionString, "CIEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        /// <summary>
        /// Initialize a new CIEntities object.
        /// </summary>
        public CIEntities(global::System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "CIEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #region ObjectSet Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<DOCUMENT_ITEM> DOCUMENT_ITEM {
            get {
                if ((this._DOCUMENT_ITEM == null)) {
                    this._DOCUMENT_ITEM = base.CreateObjectSet<DOCUMENT_ITEM>("DOCUMENT_ITEM");
                }
                return this._DOCUMENT_ITEM;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<DOCINFO> DOCINFO {
            get {
                if ((this._DOCINFO == null)) {
                    this._DOCINFO = base.CreateObjectSet<DOCINFO>("DOCINFO");
                }
                return this._DOCINFO;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<DOCPAGE> DOCPAGE {
            get {
                if ((this._DOCPAGE == null)) {
                    this._DOCPAGE = base.CreateObjectSet<DOCPAGE>("DOCPAGE");
                }
                return this._DOCPAGE;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<MARKUP_DATA> MARKUP_DATA {
            get {
                if ((this._MARKUP_DATA == null)) {
                    this._MARKUP_DATA = base.CreateObjectSet<MARKUP_DATA>("MARKUP_DATA");
                }
                return this._MARKUP_DATA;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<MARKUP_INFO> MARKUP_INFO {
            get {
                if ((this._MARKUP_INFO == null)) {
                    this._MARKUP_INFO = base.CreateObjectSet<MARKUP_INFO>("MARKUP_INFO");
                }
                return this._MARKUP_INFO;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<MARKUP_INFO_VERSION> MARKUP_INFO_VERSION {
            get {
                if ((this._MARKUP_INFO_VERSION == null)) {
                    this._MARKUP_INFO_VERSION = base.CreateObjectSet<MARKUP_INFO_VERSION>("MARKUP_INFO_VERSION");
                }
                return this._MARKUP_INFO_VERSION;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<MARKUP_CHECKLIST> MARKUP_CHECKLIST {
            get {
                if ((this._MARKUP_CHECKLIST == null)) {
                    this._MARKUP_CHECKLIST = base.CreateObjectSet<MARKUP_CHECKLIST>("MARKUP_CHECKLIST");
                }
                return this._MARKUP_CHECKLIST;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<MEMBER> MEMBER {
            get {
                if ((this._MEMBER == null)) {
                    this._MEMBER = base.CreateObjectSet<MEMBER>("MEMBER");
                }
                return this._MEMBER;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<SIGN_INFO> SIGN_INFO {
            get {
                if ((this._SIGN_INFO == null)) {
                    this._SIGN_INFO = base.CreateObjectSet<SIGN_INFO>("SIGN_INFO");
                }
                return this._SIGN_INFO;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<TALK> TALK {
            get {
                if ((this._TALK == null)) {
                    this._TALK = base.CreateObjectSet<TALK>("TALK");
                }
                return this._TALK;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<CHECK_LIST> CHECK_LIST {
            get {
                if ((this._CHECK_LIST == null)) {
                    this._CHECK_LIST = base.CreateObjectSet<CHECK_LIST>("CHECK_LIST");
                }
                return this._CHECK_LIST;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<CHECK_LIST_HISTORY> CHECK_LIST_HISTORY {
            get {
                if ((this._CHECK_LIST_HISTORY == null)) {
                    this._CHECK_LIST_HISTORY = base.CreateObjectSet<CHECK_LIST_HISTORY>("CHECK_LIST_HISTORY");
                }
                return this._CHECK_LIST_HISTORY;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<MEMBER_DEPT_COLOR> MEMBER_DEPT_COLOR {
            get {
                if ((this._MEMBER_DEPT_COLOR == null)) {
                    this._MEMBER_DEPT_COLOR = base.CreateObjectSet<MEMBER_DEPT_COLOR>("MEMBER_DEPT_COLOR");
                }
                return this._MEMBER_DEPT_COLOR;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<MEMBER_DEPT_COLORINFO> MEMBER_DEPT_COLORINFO {
            get {
                if ((this._MEMBER_DEPT_COLORINFO == null)) {
                    this._MEMBER_DEPT_COLORINFO = base.CreateObjectSet<MEMBER_DEPT_COLORINFO>("MEMBER_DEPT_COLORINFO");
                }
                return this._MEMBER_DEPT_COLORINFO;
            }
        }
        #endregion
        #region AddTo Methods
        /// <summary>
        /// Deprecated Method for adding a new object to the DOCUMENT_ITEM EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDOCUMENT_ITEM(DOCUMENT_ITEM dOCUMENT_ITEM) {
            base.AddObject("DOCUMENT_ITEM", dOCUMENT_ITEM);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the DOCINFO EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDOCINFO(DOCINFO dOCINFO) {
            base.AddObject("DOCINFO", dOCINFO);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the DOCPAGE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDOCPAGE(DOCPAGE dOCPAGE) {
            base.AddObject("DOCPAGE", dOCPAGE);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the MARKUP_DATA EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMARKUP_DATA(MARKUP_DATA mARKUP_DATA) {
            base.AddObject("MARKUP_DATA", mARKUP_DATA);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the MARKUP_INFO EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMARKUP_INFO(MARKUP_INFO mARKUP_INFO) {
            base.AddObject("MARKUP_INFO", mARKUP_INFO);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the MARKUP_INFO_VERSION EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMARKUP_INFO_VERSION(MARKUP_INFO_VERSION mARKUP_INFO_VERSION) {
            base.AddObject("MARKUP_INFO_VERSION", mARKUP_INFO_VERSION);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the MARKUP_CHECKLIST EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMARKUP_CHECKLIST(MARKUP_CHECKLIST mARKUP_CHECKLIST) {
            base.AddObject("MARKUP_CHECKLIST", mARKUP_CHECKLIST);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the MEMBER EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMEMBER(MEMBER mEMBER) {
            base.AddObject("MEMBER", mEMBER);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the SIGN_INFO EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSIGN_INFO(SIGN_INFO sIGN_INFO) {
            base.AddObject("SIGN_INFO", sIGN_INFO);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the TALK EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTALK(TALK tALK) {
            base.AddObject("TALK", tALK);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the CHECK_LIST EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCHECK_LIST(CHECK_LIST cHECK_LIST) {
            base.AddObject("CHECK_LIST", cHECK_LIST);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the CHECK_LIST_HISTORY EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCHECK_LIST_HISTORY(CHECK_LIST_HISTORY cHECK_LIST_HISTORY) {
            base.AddObject("CHECK_LIST_HISTORY", cHECK_LIST_HISTORY);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the MEMBER_DEPT_COLOR EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMEMBER_DEPT_COLOR(MEMBER_DEPT_COLOR mEMBER_DEPT_COLOR) {
            base.AddObject("MEMBER_DEPT_COLOR", mEMBER_DEPT_COLOR);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the MEMBER_DEPT_COLORINFO EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMEMBER_DEPT_COLORINFO(MEMBER_DEPT_COLORINFO mEMBER_DEPT_COLORINFO) {
            base.AddObject("MEMBER_DEPT_COLORINFO", mEMBER_DEPT_COLORINFO);
        }
        #endregion
    }
}
