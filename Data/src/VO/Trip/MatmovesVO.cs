/*
 * Maps one row of the tblMatMoves table for NHibernate. Each column is a virtual property whose
 * setter stores through the Set helper inherited from AppBaseVO, and the class is declared lazy,
 * so NHibernate can hand out proxies that override those members. Several fields start with preset
 * values, so a freshly constructed row already carries them unless the caller overwrites them
 * before saving. PriceTotal is the only derived value: it is computed from Price and Quant on each
 * read and never stored. Five many-to-one references point to invoice, material, unit and cost
 * rows.
 */
using System;
using Common.VO;
using NHibernate.Mapping.Attributes;
using Validation;


namespace Data.VO.Trip
{
    [Serializable]
    [Class(Lazy = true, Table = "tblMatMoves")]
    public class MatmovesVO : AppBaseVO
    {
        public MatmovesVO()
        {

        }
        private int _id;

        /// <summary>
        /// The key lives in column VID rather than a column named after the property. With the
        /// identity generator it stays at 0 on a new object until NHibernate inserts the row and
        /// reads back the key the database produced.
        /// </summary>
        [Id(-1, Name = "Id", Column = "VID", TypeType = typeof(int))]
        [Int]

        [Generator(Class = "identity")]
        public override int Id
        {
            get { return _id; }
            set { Set(ref _id, value); }
        }

        private string _gUID_Mat;

        [Property]
        public virtual string GUID_Mat
        {
            get { return _gUID_Mat; }
            set { Set(ref _gUID_Mat, value); }
        }

        private int _iType;

        [Property]
        public virtual int IType
        {
            get { return _iType; }
            set { Set(ref _iType, value); }
        }


        /// <summary>
        /// Quant starts at 1, so a new row counts a single unit and PriceTotal equals Price until
        /// the quantity is changed.
        /// </summary>
        private decimal _quant = 1;


        [Property]
        public virtual decimal Quant
        {
            get { return _quant; }
            set { Set(ref _quant, value); }
        }

        private decimal _price;

        [Property]
        public virtual decimal Price
        {
            get { return _price; }
            set { Set(ref _price, value); }
        }

        /// <summary>
        /// Carries no mapping attribute, so it is not persisted and is recomputed on every read.
        /// For example, Price 2.50 and Quant 4 give 10.00; both are decimal, so the product has no
        /// binary rounding.
        /// </summary>
        public virtual decimal PriceTotal
        {
            get { return this.Price * this.Quant; }
        }

        /// <summary>
        /// PropID, MKind, CU, Opt1, Opt2 and WID all start with non-zero presets, so a row saved
        /// without setting them stores these values rather than zero.
        /// </summary>
        private int _propID = 3;

        [Property]
        public virtual int PropID
        {
            get { return _propID; }
            set { Set(ref _propID, value); }
        }

        private int _mKind = 5;

        [Property]
        public virtual int MKind
        {
            get { return _mKind; }
            set { Set(ref _mKind, value); }
        }

        private DateTime _vDate;

        [Property]
        public virtual DateTime VDate
        {
            get { return _vDate; }
            set { Set(ref _vDate, value); }
        }

        private int _ord;

        [Property]
        public virtual int Ord
        {
            get { return _ord; }
            set { Set(ref _ord, value); }
        }

        private string _iNum;

        [Property]
        public virtual string INum
        {
            get { return _iNum; }
            set { Set(ref _iNum, value); }
        }

        /// <summary>
        /// Set to the clock time when the object is constructed. NHibernate also constructs
        /// instances when loading, and the loaded column value then replaces this one.
        /// </summary>
        private DateTime _expDate = DateTime.Now;

        [Property]
        public virtual DateTime ExpDate
        {
            get { return _expDate; }
            set { Set(ref _expDate, value); }
        }

        private string _book;

        [Property]
        public virtual string Book
        {
            get { return _book; }
            set { Set(ref _book, value); }
        }

        private decimal _cU = 1;

        [Property]
        public virtual decimal CU
        {
            get { return _cU; }
            set { Set(ref _cU, value); }
        }

        private int _opt1 = 139266;

        [Property]
        public virtual int Opt1
        {
            get { return _opt1; }
            set { Set(ref _opt1, value); }
        }

        private int _opt2 = 14680264;

        [Property]
        public virtual int Opt2
        {
            get { return _opt2; }
            set { Set(ref _opt2, value); }
        }

        private int _wID = 1;

        [Property]
        public virtual int WID
        {
            get { return _wID; }
            set { Set(ref _wID, value); }
        }

        private decimal _cread = 0;

        [Property]
        public virtual decimal Cread
        {
            get { return _cread; }
            set { Set(ref _cread, value); }
        }

        private string _note;

        [Property]
        public virtual string Note
        {
            get { return _note; }
            set { Set(ref _note, value); }
        }

        private long _lread = 0;

        [Property]
        public virtual long Lread
        {
            get { return _lread; }
            set { Set(ref _lread, value); }
        }

        private int _projID = 0;

        [Property]
        public virtual int ProjID
        {
            get { return _projID; }
            set { Set(ref _projID, value); }
        }

        private int _projID2 = 0;

        [Property]
        public virtual int ProjID2
        {
            get { return _projID2; }
            set { Set(ref _projID2, value); }
        }

        private string _tect;

        [Property]
        public virtual string Tect
        {
            get { return _tect; }
            set { Set(ref _tect, value); }
        }

        /// <summary>
        /// SalePrice is a double, unlike the decimal Price, so any arithmetic mixing the two needs
        /// an explicit conversion in C#.
        /// </summary>
        private double _salePrice = 0;

        [Property]
        public virtual double SalePrice
        {
            get { return _salePrice; }
            set { Set(ref _salePrice, value); }
        }

        private string _prnReport;

        [Property]
        public virtual string PrnReport
        {
            get { return _prnReport; }
            set { Set(ref _prnReport, value); }
        }
        /// <summary>
        /// None of the many-to-one references sets Cascade, so saving this row does not save the
        /// referenced invoice, material, unit or cost objects; they must already be persisted
        /// before the flush.
        /// </summary>
        private SaleInvoiceVO _iID;
        [ManyToOne(2, ClassType = typeof(SaleInvoiceVO), ForeignKey = "FK_MatMovesVO_IID_SaleInvoiceVO")]
        public virtual SaleInvoiceVO IID
        {
            get { return _iID; }
            set { Set(ref _iID, value); }
        }
        private tblMatsVO _mId;
        [ManyToOne(2, ClassType = typeof(tblMatsVO), ForeignKey = "FK_MatMovesVO_MId_tblMatsVO")]
        public virtual tblMatsVO MId
        {
            get { return _mId; }
            set { Set(ref _mId, value); }
        }
        /// <summary>
        /// Unit and UID both reference UnitVO under separate foreign keys. With no Column given,
        /// each uses its own property name as the column name.
        /// </summary>
        private UnitVO _unit;
        [ManyToOne(2, ClassType = typeof(UnitVO), ForeignKey = "FK_MatMovesVO_UID_UnitVO")]
        public virtual UnitVO Unit
        {
            get { return _unit; }
            set { Set(ref _unit, value); }
        }
        private UnitVO _uID;
        [ManyToOne(2, ClassType = typeof(UnitVO), ForeignKey = "FK_MatMovesVO_UID1_UnitVO")]
        public virtual UnitVO UID
        {
            get { return _uID; }
            set { Set(ref _uID, value); }
        }
        private tblCostsVO _projID1;
        /// <summary>
        /// The mapping declares this reference not-null, so a cost row has to be assigned before
        /// this row is saved.
        /// </summary>
        [ManyToOne(2, ClassType = typeof(tblCostsVO), ForeignKey = "FK_MatMovesVO_ProjID1_tblCostsVO", NotNull = true)]
        public virtual tblCostsVO ProjID1
        {
            get { return _projID1; }
            set { Set(ref _projID1, value); }
        }
    }
}
