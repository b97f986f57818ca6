/*
 * Maps the SYMBOL_PRIVATE entity type of the BELRATOModel model to an Entity Framework
 * EntityObject with five required string properties, ID being the entity key. Each setter follows
 * the same path: a partial Changing hook, a change report to the object's change tracker, a
 * non-null check through SetValidValue, a change-done report, and a partial Changed hook. Partial
 * hooks with no implementing declaration do nothing, and calls to them are dropped.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace DalroVan.DataModel
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="BELRATOModel", Name="SYMBOL_PRIVATE")]
    public partial class SYMBOL_PRIVATE: EntityObject
    {
        /// <summary>
        /// Fills every non-nullable property through its setter, so the hooks and the null checks
        /// run for each value. If any argument is null, that setter throws and the instance is
        /// never returned.
        /// </summary>
        public static SYMBOL_PRIVATE CreateSYMBOL_PRIVATE(string id, string mEMBER_USER_ID, string nAME, string iMAGE_URL, string dATA)
        {
            SYMBOL_PRIVATE sYMBOL_PRIVATE = new SYMBOL_PRIVATE();
            sYMBOL_PRIVATE.ID = id;
            sYMBOL_PRIVATE.MEMBER_USER_ID = mEMBER_USER_ID;
            sYMBOL_PRIVATE.NAME = nAME;
            sYMBOL_PRIVATE.IMAGE_URL = iMAGE_URL;
            sYMBOL_PRIVATE.DATA = dATA;
            return sYMBOL_PRIVATE;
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
                // Only the key setter compares values first, so assigning the ID it already holds
                // raises no hook and no change report.
                if (_ID != value)
                {
                    // The Changing hook runs before ReportPropertyChanging, so it sees the old _ID
                    // while receiving the new value.
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // With isNullable false, SetValidValue throws on null. By then the Changing
                    // report has already been raised, and _ID keeps its old value.
                    _ID = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Holds the key. It is null until the setter or the factory assigns it.
        /// </summary>
        private string _ID;
        partial void OnIDChanging(string value);
        partial void OnIDChanged();
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string MEMBER_USER_ID
        {
            get
            {
                return _MEMBER_USER_ID;
            }
            set
            {
                // There is no equality check here, unlike in the ID setter. Setting the same user
                // id again still runs both hooks and both change reports.
                OnMEMBER_USER_IDChanging(value);
                ReportPropertyChanging("MEMBER_USER_ID");
                _MEMBER_USER_ID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MEMBER_USER_ID");
                OnMEMBER_USER_IDChanged();
            }
        }
        private string _MEMBER_USER_ID;
        partial void OnMEMBER_USER_IDChanging(string value);
        partial void OnMEMBER_USER_IDChanged();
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
                // A null NAME is rejected here, because the column is declared with
                // IsNullable=false.
                _NAME = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NAME");
                OnNAMEChanged();
            }
        }
        private string _NAME;
        partial void OnNAMEChanging(string value);
        partial void OnNAMEChanged();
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
                // DATA follows the same unconditional path as the other non-key setters, and null
                // throws at SetValidValue.
                OnDATAChanging(value);
                ReportPropertyChanging("DATA");
                _DATA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DATA");
                OnDATAChanged();
            }
        }
        private string _DATA;
        partial void OnDATAChanging(string value);
        partial void OnDATAChanged();
    }
}
