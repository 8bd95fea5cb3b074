/*
 * Maps one row of the tblEntry table to a lazily loaded NHibernate entity through mapping
 * attributes. Every persisted property keeps its value in a private field and writes it through
 * the base class's Set method, so each change passes through one shared path. Plain integer
 * columns hold flags and related numbers, while BranchID and Project are loaded as many-to-one
 * object references that are never cascaded.
 */
using System;

using Data.VO.Trip;
using Data.VO.Account;
using Common.VO;
using NHibernate.Mapping.Attributes;
using Validation;
using Common;
using System.ComponentModel;

namespace Data.VO.Account
{
    /// <summary>
    /// Lazy = true lets NHibernate hand out proxies, which is why every mapped member is virtual.
    /// </summary>
    [Serializable()]
    [Class(Lazy = true, Table = "tblEntry")]
    public class EntryVO : AppBaseVO
    {
        /// <summary>
        /// PostStatuses names the values 0 and 1, but no member here links it to IsPost, which is
        /// stored as a plain int.
        /// </summary>
        public enum PostStatuses { NotPosted = 0, Posted = 1 }

        private int _id;
        private string _enum;
        private DateTime _edate;
        private string _edoc;
        private string _code;
        /// <summary>
        /// CID starts at 1 for a new entry, while every other int field starts at 0.
        /// </summary>
        private int _cID = 1;
        private int _gID;
        private string _book;
        private decimal _total;
        private decimal _ltotal;
        private decimal _mtotal;
        private double _dis;
        private int _isFinal;
        private int _isDelete;
        private int _isPost;
        private int _projID;
        private int _myNum;
        private int _lic;
        private int _isClose;
        private int _propID;
        private int _isAsset;
        private string _note;
        private string _tag;
        private int _fID;
        private int _etype;
        private Kinds _kind;
        private decimal _completionAmount;
        private decimal _completionRate;
        private BranchVO _branchID;
        private ProjectVO _project;

        /// <summary>
        /// The identity generator lets the database assign EID on insert, so a new instance carries
        /// 0 until it is saved.
        /// </summary>
        [Id(-1, Name = "Id", Column = "EID", TypeType = typeof(int))]
        [Generator(Class = "identity")]
        [Int]
        public override int Id
        {
            get { return _id; }
            set { Set(ref _id, value); }
        }

        [Property()]
        public virtual string Enum
        {
            get { return _enum; }
            set { Set(ref _enum, value); }
        }

        [Property()]
        public virtual DateTime Edate
        {
            get { return _edate; }
            set { Set(ref _edate, value); }
        }

        [Property()]
        public virtual string Edoc
        {
            get { return _edoc; }
            set { Set(ref _edoc, value); }
        }

        [Property()]
        public virtual string Code
        {
            get { return _code; }
            set { Set(ref _code, value); }
        }

        [Property()]
        public virtual int CID
        {
            get { return _cID; }
            set { Set(ref _cID, value); }
        }

        [Property()]
        public virtual int GID
        {
            get { return _gID; }
            set { Set(ref _gID, value); }
        }

        [Property()]
        public virtual string Book
        {
            get { return _book; }
            set { Set(ref _book, value); }
        }

        [Property()]
        public virtual decimal Total
        {
            get { return _total; }
            set { Set(ref _total, value); }
        }

        [Property()]
        public virtual decimal Ltotal
        {
            get { return _ltotal; }
            set { Set(ref _ltotal, value); }
        }

        [Property()]
        public virtual decimal Mtotal
        {
            get { return _mtotal; }
            set { Set(ref _mtotal, value); }
        }

        /// <summary>
        /// Dis is a double, unlike the decimal totals, so it carries binary floating-point
        /// rounding.
        /// </summary>
        [Property()]
        public virtual double Dis
        {
            get { return _dis; }
            set { Set(ref _dis, value); }
        }

        /// <summary>
        /// These flag columns are ints rather than bools, so the mapping accepts any integer, not
        /// just 0 and 1.
        /// </summary>
        [Property()]
        public virtual int IsFinal
        {
            get { return _isFinal; }
            set { Set(ref _isFinal, value); }
        }

        [Property()]
        public virtual int IsDelete
        {
            get { return _isDelete; }
            set { Set(ref _isDelete, value); }
        }

        [Property()]
        public virtual int IsPost
        {
            get { return _isPost; }
            set { Set(ref _isPost, value); }
        }

        [Property()]
        public virtual int ProjID
        {
            get { return _projID; }
            set { Set(ref _projID, value); }
        }

        [Property()]
        public virtual int MyNum
        {
            get { return _myNum; }
            set { Set(ref _myNum, value); }
        }

        [Property()]
        public virtual int Lic
        {
            get { return _lic; }
            set { Set(ref _lic, value); }
        }

        [Property()]
        public virtual int IsClose
        {
            get { return _isClose; }
            set { Set(ref _isClose, value); }
        }

        [Property()]
        public virtual int PropID
        {
            get { return _propID; }
            set { Set(ref _propID, value); }
        }

        [Property()]
        public virtual int IsAsset
        {
            get { return _isAsset; }
            set { Set(ref _isAsset, value); }
        }

        [Property()]
        public virtual string Note
        {
            get { return _note; }
            set { Set(ref _note, value); }
        }

        [Property()]
        public virtual string Tag
        {
            get { return _tag; }
            set { Set(ref _tag, value); }
        }

        [Property()]
        public virtual int FID
        {
            get { return _fID; }
            set { Set(ref _fID, value); }
        }

        [Property()]
        public virtual int Etype
        {
            get { return _etype; }
            set { Set(ref _etype, value); }
        }

        /// <summary>
        /// With a bare Property attribute, NHibernate stores the enum by its underlying integer, so
        /// Entry, Advance and Payment are persisted as 0, 1 and 2.
        /// </summary>
        [Property()]
        public virtual Kinds Kind
        {
            get { return _kind; }
            set { Set(ref _kind, value); }
        }

        /// <summary>
        /// CompletionAmount and CompletionRate are independent columns; nothing here derives one
        /// from the other or from Total.
        /// </summary>
        [Property()]
        public virtual decimal CompletionAmount
        {
            get { return _completionAmount; }
            set { Set(ref _completionAmount, value); }
        }

        [Property()]
        public virtual decimal CompletionRate
        {
            get { return _completionRate; }
            set { Set(ref _completionRate, value); }
        }

        /// <summary>
        /// With Cascade none, saving or deleting an entry never saves or deletes the branch, so the
        /// branch must already be persisted or the flush fails with a transient-object error; the
        /// property holds a BranchVO object, not a number.
        /// </summary>
        [ManyToOne(2, Cascade = "none", ClassType = typeof(BranchVO), ForeignKey = "FK_EntryVO_BranchID_BranchVO")]
        public virtual BranchVO BranchID
        {
            get { return _branchID; }
            set { Set(ref _branchID, value); }
        }

        /// <summary>
        /// Project follows the same no-cascade rule and is separate from the integer ProjID column;
        /// nothing here keeps the two in step.
        /// </summary>
        [ManyToOne(2, Cascade = "none", ClassType = typeof(ProjectVO), ForeignKey = "FK_EntryVO_Project_ProjectVO")]
        public virtual ProjectVO Project
        {
            get { return _project; }
            set { Set(ref _project, value); }
        }

        /// <summary>
        /// The Description attributes give each kind a display text that can be read through
        /// System.ComponentModel.
        /// </summary>
        [Description("Kinds")]
        public enum Kinds
        {
            [Description("Entry")]
            Entry = 0,

            [Description("Advance")]
            Advance = 1,

            [Description("Payment")]
            Payment = 2,
        }
    }
}
