/*
 * Maps the SYMBOL_PUBLIC entity type of BELRATOModel onto an EntityObject keyed by ID, with
 * DEPARTMENT, IMAGE_URL, DATA and NAME as required strings. Values enter through the factory or
 * the setters. Each setter wraps SetValidValue, which refuses null, between change reports to the
 * tracker and optional partial hooks. IsReference=true on the data contract makes serialization
 * keep object identity instead of copying repeated references.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace DalroVan.DataModel
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="BELRATOModel", Name="SYMBOL_PUBLIC")]
    public partial class SYMBOL_PUBLIC: EntityObject
    {
        /// <summary>
        /// Assigns ID first and NAME last, and each assignment runs that property's full setter. A
        /// null argument throws from its setter, and no entity is returned.
        /// </summary>
        public static SYMBOL_PUBLIC CreateSYMBOL_PUBLIC(string id, string dEPARTMENT, string iMAGE_URL, string dATA, string nAME)
        {
            SYMBOL_PUBLIC sYMBOL_PUBLIC = new SYMBOL_PUBLIC();
            sYMBOL_PUBLIC.ID = id;
            sYMBOL_PUBLIC.DEPARTMENT = dEPARTMENT;
            sYMBOL_PUBLIC.IMAGE_URL = iMAGE_URL;
            sYMBOL_PUBLIC.DATA = dATA;
            sYMBOL_PUBLIC.NAME = nAME;
            return sYMBOL_PUBLIC;
        }
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Reassigning an identical key is a no-op. Any other change, including a change to
                // null, goes through the reports before SetValidValue rejects null.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // SetValidValue with false turns a null ID into an exception after
                    // ReportPropertyChanging has fired, so the key field is left unchanged.
                    _ID = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Entity key storage. It stays null on a bare new instance until it is set.
        /// </summary>
        private string _ID;
        partial void OnIDChanging(string value);
        partial void OnIDChanged();
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string DEPARTMENT
        {
            get
            {
                return _DEPARTMENT;
            }
            set
            {
                // Unlike the ID setter, this one does not compare values, so an equal DEPARTMENT
                // still produces both change reports and both hooks.
                OnDEPARTMENTChanging(value);
                ReportPropertyChanging("DEPARTMENT");
                _DEPARTMENT = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DEPARTMENT");
                OnDEPARTMENTChanged();
            }
        }
        private string _DEPARTMENT;
        partial void OnDEPARTMENTChanging(string value);
        partial void OnDEPARTMENTChanged();
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string IMAGE_URL
        {
            get
            {
                return _IMAGE_URL;
            }
            set
            {
                // The OnIMAGE_URLChanging hook receives the incoming value before it is checked
                // for null.
                OnIMAGE_URLChanging(value);
                ReportPropertyChanging("IMAGE_URL");
                _IMAGE_URL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("IMAGE_URL");
                OnIMAGE_URLChanged();
            }
        }
        private string _IMAGE_URL;
        partial void OnIMAGE_URLChanging(string value);
        partial void OnIMAGE_URLChanged();
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string DATA
        {
            get
            {
                return _DATA;
            }
            set
            {
                OnDATAChanging(value);
                ReportPropertyChanging("DATA");
                // DATA is non-nullable in the model, so null throws here, between the two change
                // reports.
                _DATA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DATA");
                OnDATAChanged();
            }
        }
        private string _DATA;
        partial void OnDATAChanging(string value);
        partial void OnDATAChanged();
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string NAME
        {
            get
            {
                return _NAME;
            }
            set
            {
                OnNAMEChanging(value);
                ReportPropertyChanging("NAME");
                // NAME follows the same unconditional path. The Changed hook runs only if
                // SetValidValue accepted the value.
                _NAME = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NAME");
                OnNAMEChanged();
            }
        }
        private string _NAME;
        partial void OnNAMEChanging(string value);
        partial void OnNAMEChanged();
    }
}
