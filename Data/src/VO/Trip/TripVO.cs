/*
 * Maps a trip record for NHibernate, covering dates, load times, quantity and prices, posting
 * state, and references to customer/supplier, account, cost, employee, unit, material, project,
 * entry, property, region and user rows. Besides the stored columns, it builds text notes on read.
 * EdocNote, EntryNote and EntryDetailsNote each join a fixed prefix with names from the referenced
 * rows and cut the result to at most 255 characters. MatMovesNoteGenerator builds a transport note
 * the same way, and on read it also fills MatMovesNote while that is still null, so reading it
 * changes what a later save writes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Common.VO;
using Data.VO.Employee;
using Data.VO.Account;
using NHibernate.Mapping.Attributes;
using Validation;
using Common;


namespace Data.VO.Trip
{
    [Serializable]
    [Class(Lazy = true)]
    public class TripVO : AppNameBaseVO
    {
        /// <summary>
        /// All is 10, apart from the 0 and 1 used for the two posting states, so it can never equal
        /// a stored state. IsPosted keeps the underlying integer, which is NHibernate's default
        /// mapping for an enum.
        /// </summary>
        [Description("InvoicePostStatuses")]
        public enum InvoicePostStatuses
        {
            [Description("All")]
            All = 10,
            [Description("Invoice UNPosted")]
            InvoiceUNPosted = 0,
            [Description("InvoicePosted")]
            InvoicePosted = 1,
        }
        /// <summary>
        /// Uses the same value layout as InvoicePostStatuses: All at 10 and the two states at 0 and
        /// 1.
        /// </summary>
        [Description("AccountPostedStatuses")]
        public enum AccountPostedStatuses
        {
            [Description("All")]
            All = 10,
            [Description("Account UNPosted")]
            AccountUNPosted = 0,
            [Description("Account Posted")]
            AccountPosted = 1,
        }
        public TripVO()
        {

        }
        #region identity

        private int _id;

        /// <summary>
        /// Database-generated key in column Id; it stays 0 on a new trip until the insert.
        /// </summary>
        [Id(-1, Name = "Id", Column = "Id", TypeType = typeof(int))]
        [Int]
        [Generator(Class = "identity")]
        public override int Id
        {
            get { return _id; }
            set { Set(ref _id, value); }
        }

        #endregion identity


        private int _code;


        [Property]
        public virtual int Code
        {
            get { return _code; }
            set { Set(ref _code, value); }
        }

        private int _number;

        /// <summary>
        /// Declared unique in the mapping, so a schema built from these attributes rejects a second
        /// trip with the same Number. The validation attribute further declares it required and not
        /// below zero.
        /// </summary>
        [Property(Unique = true)]

        [Int(AllowEmpty = false, MinValue = 0)]
        public virtual int Number
        {
            get { return _number; }
            set { Set(ref _number, value); }
        }

        /// <summary>
        /// Defaults to the time of construction. EntryNote prints it in short date form.
        /// </summary>
        private DateTime _tripDate = DateTime.Now;

        [Property]
        [Date]
        public virtual DateTime TripDate
        {
            get { return _tripDate; }
            set { Set(ref _tripDate, value); }
        }

        /// <summary>
        /// The four load times are nullable, so a trip can be saved before any of them is known; a
        /// null value is stored as NULL.
        /// </summary>
        private DateTime? _loadFromTimeIn;

        [Property]
        [Date]
        public virtual DateTime? LoadFromTimeIn
        {
            get { return _loadFromTimeIn; }
            set { Set(ref _loadFromTimeIn, value); }
        }

        private DateTime? _loadFromTimeOut;

        [Property]
        [Date]
        public virtual DateTime? LoadFromTimeOut
        {
            get { return _loadFromTimeOut; }
            set { Set(ref _loadFromTimeOut, value); }
        }

        private DateTime? _loadToTimeIn;

        [Property]
        [Date]
        public virtual DateTime? LoadToTimeIn
        {
            get { return _loadToTimeIn; }
            set { Set(ref _loadToTimeIn, value); }
        }

        private DateTime? _loadToTimeOut;

        [Property]
        [Date]
        public virtual DateTime? LoadToTimeOut
        {
            get { return _loadToTimeOut; }
            set { Set(ref _loadToTimeOut, value); }
        }

        /// <summary>
        /// Quantity starts at 1, while the three price fields start at 0.
        /// </summary>
        private decimal _quantity = 1;

        [Property]
        [Decimal]
        [Format("F2")]
        public virtual decimal Quantity
        {
            get { return _quantity; }
            set { Set(ref _quantity, value); }
        }

        private decimal _tripPrice = 0;

        [Property]
        [Decimal]
        [Format("F2")]
        public virtual decimal TripPrice
        {
            get { return _tripPrice; }
            set { Set(ref _tripPrice, value); }
        }

        private decimal _driverPrice = 0;

        [Property]
        [Decimal]
        [Format("F2")]
        public virtual decimal DriverPrice
        {
            get { return _driverPrice; }
            set { Set(ref _driverPrice, value); }
        }

        private decimal _totalBillPrice = 0;

        [Property]
        [Decimal]
        [Format("F2")]
        public virtual decimal TotalBillPrice
        {
            get { return _totalBillPrice; }
            set { Set(ref _totalBillPrice, value); }
        }


        private string _note;

        [Property]
        [String]
        public virtual string Note
        {
            get { return _note; }
            set { Set(ref _note, value); }
        }

        /// <summary>
        /// A new trip reads as InvoiceUNPosted, because that member is 0, the default for an enum
        /// field.
        /// </summary>
        private InvoicePostStatuses _isPosted;

        [Property]
        public virtual InvoicePostStatuses IsPosted
        {
            get { return _isPosted; }
            set { Set(ref _isPosted, value); }
        }

        private bool _isWSal;

        [Property]
        public virtual bool IsWSal
        {
            get { return _isWSal; }
            set { Set(ref _isWSal, value); }
        }

        private bool _withVoucher;

        [Property]
        public virtual bool WithVoucher
        {
            get { return _withVoucher; }
            set { Set(ref _withVoucher, value); }
        }

        private string _invoiceNumber;

        [Property]
        [String]
        public virtual string InvoiceNumber
        {
            get { return _invoiceNumber; }
            set { Set(ref _invoiceNumber, value); }
        }
        
        /// <summary>
        /// With an employee set, the fixed prefix is joined to EmpID.Name by a slash; without one,
        /// only the prefix is returned. A null Name concatenates as empty text. The Length &gt;=
        /// 255 check followed by Remove(255) keeps the first 255 characters: a 300-character note
        /// becomes 255, and a note of exactly 255 passes unchanged, because Remove at the end index
        /// removes nothing.
        /// </summary>
        public virtual string EdocNote
        {
            get
            {
                string _Note = "";
                if (EmpID != null)
                {
                    _Note = "سند قيد استحقاق راتب/" + EmpID.Name;
                }
                else
                {
                    _Note = "سند قيد استحقاق راتب";
                }
                if (_Note.Length >= 255)
                {
                    _Note = _Note.Remove(255);
                }

                return _Note;
            }
        }
        /// <summary>
        /// Joins the prefix, employee name, TripDate and Number with slashes, for example a Number
        /// of 17 ends the text with "/17". ToShortDateString and ToString follow the current
        /// culture, so the same trip can yield different text under different regional settings.
        /// </summary>
        public virtual string EntryNote
        {
            get
            {
                string _Note = "";
                if (EmpID != null)
                {
                    _Note = "استحقاق راتب/" + EmpID.Name + "/" + TripDate.ToShortDateString() + "/" + Number.ToString();
                }
                else
                {
                    _Note = "استحقاق راتب";
                }
                if (_Note.Length >= 255)
                {
                    _Note = _Note.Remove(255);
                }

                return _Note;
            }
        }
        /// <summary>
        /// Chooses one of three layouts. With both regions and an employee, the region names follow
        /// the full detail list. With only an employee, the text stops at Note. Otherwise only the
        /// prefix is used. The detail list reads the Project, MID and COID names plus the trip's
        /// own Name, so lazy proxies for those references are loaded here. A null Note leaves an
        /// empty segment between slashes.
        /// </summary>
        public virtual string EntryDetailsNote
        {
            get
            {
                string _Note = "";

                if (RegionFrom != null && RegionTo != null && EmpID != null)
                {
                    _Note = "استحقاق راتب/" + EmpID.Name + "/" + Project.Name
                        + "/" + MID.Name + "/" + COID.Name
                        + "/" + Name + "/" + Note
                        + "/" + RegionFrom.Name + "/" + RegionTo.Name;
                }
                else if (EmpID != null)
                {
                    _Note = "استحقاق راتب/" + EmpID.Name + "/" + Project.Name
                        + "/" + MID.Name + "/" + COID.Name
                        + "/" + Name + "/" + Note;
                }
                else
                {
                    _Note = "استحقاق راتب";
                }
                if (_Note.Length >= 255)
                {
                    _Note = _Note.Remove(255);
                }
                return _Note;
            }
        }

        /// <summary>
        /// The stored transport note. MatMovesNoteGenerator fills it when it is still null.
        /// </summary>
        private string _matMovesNote;

        [Property]
        public virtual string MatMovesNote
        {
            get { return _matMovesNote; }
            set { Set(ref _matMovesNote, value); }
        }

        /// <summary>
        /// With both regions set, the note is a fixed prefix plus the material, origin and
        /// destination names; otherwise it is just the prefix. After the 255-character cut, the
        /// result is copied into _matMovesNote only when that field is null, and the field is
        /// written directly rather than through Set. A note that is already set is therefore kept,
        /// and the returned text can differ from MatMovesNote.
        /// </summary>
        public virtual string MatMovesNoteGenerator
        {
            get
            {
                string _Note = "";


                if (RegionFrom != null && RegionTo != null)
                {
                    _Note = "نقل/" + MaterialId.Name + "/" + RegionFrom.Name + "/" + RegionTo.Name;
                }
                else
                {
                    _Note = "نقل";
                }

                if (_Note.Length >= 255)
                {
                    _Note = _Note.Remove(255);
                }
                if (_matMovesNote == null)
                {
                    _matMovesNote = _Note;
                }
                return _Note;
            }
        }

        private tblCustSuppVO _mID;
        /// <summary>
        /// Cascade save-update means saving or updating the trip also saves or updates this
        /// customer/supplier row.
        /// </summary>
        [ManyToOne(2, ClassType = typeof(tblCustSuppVO), Cascade = "save-update", ForeignKey = "FK_TripVO_MID_tblCustSuppVO")]
        public virtual tblCustSuppVO MID
        {
            get { return _mID; }
            set { Set(ref _mID, value); }
        }
        private AccountVO _account;
        /// <summary>
        /// Cascade none, so the account must already be persisted before a trip that points to it
        /// is flushed.
        /// </summary>
        [ManyToOne(2, ClassType = typeof(AccountVO), Cascade = "none", ForeignKey = "FK_TripVO_Account_AccountVO")]
        public virtual AccountVO Account
        {
            get { return _account; }
            set { Set(ref _account, value); }
        }
        private tblCostsVO _cOID;
        [ManyToOne(2, ClassType = typeof(tblCostsVO), Cascade = "save-update", ForeignKey = "FK_TripVO_COID_tblCostsVO")]
        public virtual tblCostsVO COID
        {
            get { return _cOID; }
            set { Set(ref _cOID, value); }
        }
        private tblEmployeeVO _empID;
        /// <summary>
        /// No Cascade is set. This reference decides which layout the three salary note properties
        /// produce.
        /// </summary>
        [ManyToOne(2, ClassType = typeof(tblEmployeeVO), ForeignKey = "FK_TripVO_EmpID_tblEmployeeVO")]
        public virtual tblEmployeeVO EmpID
        {
            get { return _empID; }
            set { Set(ref _empID, value); }
        }
        private UnitVO _uID;
        [ManyToOne(2, ClassType = typeof(UnitVO), Cascade = "save-update", ForeignKey = "FK_TripVO_UID_UnitVO")]
        public virtual UnitVO UID
        {
            get { return _uID; }
            set { Set(ref _uID, value); }
        }
        private tblMatsVO _materialId;
        [ManyToOne(2, ClassType = typeof(tblMatsVO), Cascade = "save-update", ForeignKey = "FK_TripVO_MaterialId_tblMatsVO")]
        public virtual tblMatsVO MaterialId
        {
            get { return _materialId; }
            set { Set(ref _materialId, value); }
        }
        private ProjectVO _project;
        [ManyToOne(2, ClassType = typeof(ProjectVO), Cascade = "none", ForeignKey = "FK_TripVO_Project_ProjectVO")]
        public virtual ProjectVO Project
        {
            get { return _project; }
            set { Set(ref _project, value); }
        }
        private EntryVO _entry;
        /// <summary>
        /// No ForeignKey name is given, so any constraint generated from this mapping receives a
        /// generated name.
        /// </summary>
        [ManyToOne(2, ClassType = typeof(EntryVO))]
        public virtual EntryVO Entry
        {
            get { return _entry; }
            set { Set(ref _entry, value); }
        }
        private PropertiesVO _property;
        [ManyToOne(2, ClassType = typeof(PropertiesVO), Cascade = "save-update", ForeignKey = "FK_TripVO_Properties_PropertiesVO")]
        public virtual PropertiesVO Property
        {
            get { return _property; }
            set { Set(ref _property, value); }
        }
        private RegionVO _regionFrom;
        /// <summary>
        /// RegionFrom cascades save-update but RegionTo does not, so a new, unsaved destination
        /// region has to be saved on its own before the trip.
        /// </summary>
        [ManyToOne(2, ClassType = typeof(RegionVO), Cascade = "save-update", ForeignKey = "FK_TripVO_RegionFrom_RegionVO")]
        public virtual RegionVO RegionFrom
        {
            get { return _regionFrom; }
            set { Set(ref _regionFrom, value); }
        }
        private RegionVO _regionTo;
        [ManyToOne(2, ClassType = typeof(RegionVO), ForeignKey = "FK_TripVO_RegionTo_RegionVO")]
        public virtual RegionVO RegionTo
        {
            get { return _regionTo; }
            set { Set(ref _regionTo, value); }
        }
        private UserVO _user;
        /// <summary>
        /// The backticks make NHibernate quote the column name, since User is a reserved word in
        /// many SQL dialects. NotNull = false lets a trip have no user.
        /// </summary>
        [ManyToOne(2, ClassType = typeof(UserVO), Column = "`User`", Cascade = "none", ForeignKey = "FK_TripVO_User_UserVO", NotNull = false)]
        public virtual UserVO User
        {
            get { return _user; }
            set { Set(ref _user, value); }
        }
    }
}
