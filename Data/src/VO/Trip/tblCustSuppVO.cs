/*
 * Maps a row of tblCustSupp: a party record with contact text fields, a kind taken from MTypes,
 * and an account reference. The key is generated by the database and read from column MID. Because
 * the account reference cascades all operations, saving or deleting this row also saves or deletes
 * its AccountVO. Lazy loading relies on every mapped member being virtual, so NHibernate proxies
 * can override them.
 */
using System;
using System.ComponentModel;
using Data.VO.Account;

using Validation;
using NHibernate.Mapping.Attributes;


namespace Data.VO.Trip
{
    [Serializable]
    [Class(Lazy = true, Table = "tblCustSupp")]
    public class tblCustSuppVO : AppNameBaseVO
    {
        /// <summary>
        /// The values are distinct powers of two, but the enum carries no Flags attribute. A new
        /// record therefore holds 0 in MType, which matches no named member until a kind is
        /// assigned.
        /// </summary>
        public enum MTypes
        {
            [Description("Customer")]
            Customer = 1,
            [Description("Supplier")]
            Supplier = 2,
            [Description("CustomerMain")]
            CustomerMain = 4,
            [Description("SupplierMain")]
            SupplierMain = 8,
        }
        public tblCustSuppVO()
        {

        }
        private int _id;

        /// <summary>
        /// The key column is MID, the same name TripVO uses for its reference to this type. It
        /// remains 0 until the database assigns it on insert.
        /// </summary>
        [Id(-1, Name = "Id", Column = "MID", TypeType = typeof(int))]
        [Int]

        [Generator(Class = "identity")]
        public override int Id
        {
            get { return _id; }
            set { Set(ref _id, value); }
        }



        private string _mNo;

        [Property]
        [String]
        public virtual string MNo
        {
            get { return _mNo; }
            set { Set(ref _mNo, value); }
        }

        private string _code;

        [Property]
        [String]
        public virtual string Code
        {
            get { return _code; }
            set { Set(ref _code, value); }
        }

        private string _phone;

        [Property]
        [String]
        public virtual string Phone
        {
            get { return _phone; }
            set { Set(ref _phone, value); }
        }

        private string _eMail;

        [Property]
        [String]
        public virtual string EMail
        {
            get { return _eMail; }
            set { Set(ref _eMail, value); }
        }

        private string _address;

        [Property]
        [String]
        public virtual string Address
        {
            get { return _address; }
            set { Set(ref _address, value); }
        }

        private string _fax;

        [Property]
        public virtual string Fax
        {
            get { return _fax; }
            set { Set(ref _fax, value); }
        }

        private string _site;

        [Property]
        [String]
        public virtual string Site
        {
            get { return _site; }
            set { Set(ref _site, value); }
        }

        private string _tawn;

        [Property]
        public virtual string Tawn
        {
            get { return _tawn; }
            set { Set(ref _tawn, value); }
        }

        private MTypes _mType;

        [Property]
        public virtual MTypes MType
        {
            get { return _mType; }
            set { Set(ref _mType, value); }
        }
        private AccountVO _aID;
        /// <summary>
        /// Cascade all carries save, update and delete through to the account. Sharing one
        /// AccountVO between two records would therefore let deleting either record remove the
        /// shared account.
        /// </summary>
        [ManyToOne(2, ClassType = typeof(AccountVO), Cascade = "all", ForeignKey = "FK_tblCustoomerVO_Account_AccountVO")]
        public virtual AccountVO AID
        {
            get { return _aID; }
            set { Set(ref _aID, value); }
        }
    }
}
