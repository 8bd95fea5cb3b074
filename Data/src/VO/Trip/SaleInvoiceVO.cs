/*
 * Maps an invoice header row in table tblsaleinvoice through NHibernate attributes, with the key
 * read from column IID. Unlike the project and material classes, the accounts it touches are held
 * as plain int ids such as AIDdebt and AIDcredit rather than mapped references. Nothing is loaded
 * or cascaded through them. Several fields start with fixed defaults that a new invoice keeps
 * unless the caller overrides them.
 */
using System;
using System.Xml.Serialization;
using NHibernate;
using NHibernate.Mapping.Attributes;
using Iesi.Collections;
using Validation;
using System.ComponentModel;

namespace Data.VO.Trip
{
    /// <summary>
    /// رأس فاتورة  
    /// </summary>
    [Serializable]
    [Class(Lazy = true, Table = "tblsaleinvoice")]
    public class SaleInvoiceVO : AppBaseVO
    {
        private int _id;
        /// <summary>
        /// The identity key is stored in column IID and stays 0 until NHibernate inserts the row.
        /// </summary>
        [Id(-1, Name = "Id", Column = "IID", TypeType = typeof(int)), Generator(Class = "identity")]
        [IntAttribute()]
        public override int Id
        {
            get { return _id; }
            set { Set(ref _id, value); }
        }

        /// <summary>
        /// This class has no initializer or generation for Guid, so any value it holds is set by
        /// the caller or loaded from the row.
        /// </summary>
        private Guid _guid;
        [Property()]
        public virtual Guid Guid
        {
            get { return _guid; }
            set { Set(ref _guid, value); }
        }

        private string _iNum;
        /// <summary>
        /// Trip
        /// </summary>
        [Property()]
        public virtual string INum
        {
            get { return _iNum; }
            set { Set(ref _iNum, value); }
        }

        private DateTime _iDate;
        [Property()]
        public virtual DateTime IDate
        {
            get { return _iDate; }
            set { Set(ref _iDate, value); }
        }

        private string _iDoc;
        [Property()]
        public virtual string IDoc
        {
            get { return _iDoc; }
            set { Set(ref _iDoc, value); }
        }

        /// <summary>
        /// IType, CID, Book and PropID below start at 22, 1, "A" and 3 on every new invoice, and
        /// loading a row replaces them with the stored values. None of them has a validation
        /// attribute to restrict what callers set.
        /// </summary>
        private int _iType = 22;
        [Property()]
        public virtual int IType
        {
            get { return _iType; }
            set
            {
                Set(ref _iType, value);
            }
        }

        private int _cID = 1;
        [Property()]
        public virtual int CID
        {
            get { return _cID; }
            set
            {
                Set(ref _cID, value);                
            }
        }

        private string _book = "A";
        [Property()]
        public virtual string Book
        {
            get { return _book; }
            set { Set(ref _book, value); }
        }

        /// <summary>
        /// The members are numbered 2, 5 and 15 rather than in sequence, and under NHibernate's
        /// default enum mapping that number is what the row stores. A stored number outside these
        /// three still loads as a value but matches no named member.
        /// </summary>
        [Description("HowBills")]
        public enum HowBills
        {
            [Description("On Credit")]
            OnCredit = 2,
            [Description("With Out Voucher")]
            WithOutVoucher = 5,
            [Description("Transportation")]
            Transportation = 15
        }

        /// <summary>
        /// A new invoice starts as OnCredit.
        /// </summary>
        private HowBills _howBill = HowBills.OnCredit;
        [Property()]
        public virtual HowBills HowBill
        {
            get { return _howBill; }
            set { Set(ref _howBill, value); }
        }

        private decimal _matTotal;
        /// <summary>
        /// مجموع المواد - لحصر عناصر الفاتورة
        /// </summary>
        [Property()]
        public virtual decimal MatTotal
        {
            get { return _matTotal; }
            set { Set(ref _matTotal, value); }
        }

        /// <summary>
        /// GID, MatCnt and the AID fields are bare integers. The class does not check that they
        /// point at existing rows, and changing one neither loads nor validates a related record.
        /// </summary>
        private int _gID;
        [Property()]
        public virtual int GID
        {
            get { return _gID; }
            set { Set(ref _gID, value); }
        }

        private int _matCnt;
        [Property()]
        public virtual int MatCnt
        {
            get { return _matCnt; }
            set { Set(ref _matCnt, value); }
        }

        private int _aIDdis;
        [Property()]
        public virtual int AIDdis
        {
            get { return _aIDdis; }
            set { Set(ref _aIDdis, value); }
        }

        private int _aIDdebt;
        [Property()]
        public virtual int AIDdebt
        {
            get { return _aIDdebt; }
            set { Set(ref _aIDdebt, value); }
        }

        private int _aIDcredit;
        [Property()]
        public virtual int AIDcredit
        {
            get { return _aIDcredit; }
            set { Set(ref _aIDcredit, value); }
        }

        /// <summary>
        /// Total, LTotal and MTotal are independent stored values, and nothing here recalculates
        /// one from another or from MatTotal.
        /// </summary>
        private decimal _total;
        [Property()]
        public virtual decimal Total
        {
            get { return _total; }
            set { Set(ref _total, value); }
        }

        private decimal _lTotal;
        /// <summary>
        /// الإجمالي المحلي - Performa
        /// </summary>
        [Property()]
        public virtual decimal LTotal
        {
            get { return _lTotal; }
            set { Set(ref _lTotal, value); }
        }

        private decimal _mTotal;
        [Property()]
        public virtual decimal MTotal
        {
            get { return _mTotal; }
            set { Set(ref _mTotal, value); }
        }

        private int _aIDsnd;
        [Property()]
        public virtual int AIDsnd
        {
            get { return _aIDsnd; }
            set { Set(ref _aIDsnd, value); }
        }

        /// <summary>
        /// IsDelete and IsPost are ints, not bool, so any integer can be stored. A new invoice
        /// starts at 0 for both.
        /// </summary>
        private int _isDelete;
        [Property()]
        public virtual int IsDelete
        {
            get { return _isDelete; }
            set { Set(ref _isDelete, value); }
        }

        private int _isPost;
        /// <summary>
        /// - الترحيل
        /// </summary>
        [Property()]
        public virtual int IsPost
        {
            get { return _isPost; }
            set
            {
                Set(ref _isPost, value);
            }
        }

        private int _propID = 3;
        [Property()]
        public virtual int PropID
        {
            get { return _propID; }
            set { Set(ref _propID, value); }
        }

        private string _userName;
        /// <summary>
        /// SalesMan
        /// </summary>
        [Property()]
        public virtual string UserName
        {
            get { return _userName; }
            set { Set(ref _userName, value); }
        }

        private string _note;
        /// <summary>
        /// Reference
        /// </summary>
        [Property()]
        public virtual string Note
        {
            get { return _note; }
            set { Set(ref _note, value); }
        }
    }
}
