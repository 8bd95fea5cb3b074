/*
 * Maps one detail line of an accounting entry to the tblEntryDetails table, with its identity key
 * in column EDID. Most fields are plain ints, decimals, strings or a date persisted as columns,
 * and every setter routes through the base Set helper. Account, project and property links are
 * stored as raw integer ids, while the owning entry is the only mapped association.
 */
using System;
using System.Linq;
using NHibernate.Mapping.Attributes;
using Validation;
namespace Data.VO.Account
{
    [Serializable]
    [Class(Lazy = true, Table = "tblEntryDetails")]
    public class EntryDetailsVO : AppBaseVO
    {
        /// <summary>
        /// DEBT and CREDIT carry explicit values 1 and 2, so integers already stored against them
        /// keep their meaning only while these numbers stay unchanged.
        /// </summary>
        public enum EntryDetailsType { DEBT = 1, CREDIT = 2 }

        private int _id;
        /// <summary>
        /// Identity generation means the database assigns the key on insert; a new instance keeps 0
        /// until then.
        /// </summary>
        [Id(-1, TypeType = typeof(int), Name = "Id", Column = "EDID")]
        [Validation.Int()]
        [Generator(Class = "identity")]
        public override int Id
        {
            get { return _id; }
            set { Set(ref _id, value); }
        }

        private int _eDtype;
        [Property]
        public virtual int EDtype
        {
            set { Set(ref _eDtype, value); }
            get { return _eDtype; }
        }

        private int _etype;
        [Property]
        public virtual int Etype
        {
            set { Set(ref _etype, value); }
            get { return _etype; }
        }

        private DateTime _edate;
        [Property]
        public virtual DateTime Edate
        {
            set { Set(ref _edate, value); }
            get { return _edate; }
        }

        private int _atype;
        [Property]
        public virtual int Atype
        {
            set { Set(ref _atype, value); }
            get { return _atype; }
        }

        private decimal _total;
        /// <summary>
        /// Only Total carries decimal validation; Ltotal and Mtotal are persisted without a
        /// validation attribute.
        /// </summary>
        [Validation.Decimal()]
        [Property]
        public virtual decimal Total
        {
            set { Set(ref _total, value); }
            get { return _total; }
        }

        private decimal _ltotal;
        [Property]
        public virtual decimal Ltotal
        {
            set { Set(ref _ltotal, value); }
            get { return _ltotal; }
        }

        private decimal _mtotal;
        [Property]
        public virtual decimal Mtotal
        {
            set { Set(ref _mtotal, value); }
            get { return _mtotal; }
        }

        /// <summary>
        /// Dis is a double while the totals are decimal, so arithmetic mixing them needs an
        /// explicit conversion.
        /// </summary>
        private double _dis;
        [Property]
        public virtual double Dis
        {
            set { Set(ref _dis, value); }
            get { return _dis; }
        }
        
        /// <summary>
        /// New instances start with CID 1 instead of 0; rows loaded from the database take the
        /// stored value.
        /// </summary>
        private int _cID=1;
        [Property]
        public virtual int CID
        {
            set { Set(ref _cID, value); }
            get { return _cID; }
        }
        
        private int _ord;
        [Property]
        public virtual int Ord
        {
            set { Set(ref _ord, value); }
            get { return _ord; }
        }

        private int _isFinal;
        [Property]
        public virtual int IsFinal
        {
            set { Set(ref _isFinal, value); }
            get { return _isFinal; }
        }

        private int _myNum;
        [Property]
        public virtual int MyNum
        {
            set { Set(ref _myNum, value); }
            get { return _myNum; }
        }

        private int _lic;
        [Property]
        public virtual int Lic
        {
            set { Set(ref _lic, value); }
            get { return _lic; }
        }

        private string _note;
        [Property]
        public virtual string Note
        {
            set { Set(ref _note, value); }
            get { return _note; }
        }

        private string _tag;
        [Property]
        public virtual string Tag
        {
            set { Set(ref _tag, value); }
            get { return _tag; }
        }

        private string _iNum;
        [Property]
        public virtual string INum
        {
            set { Set(ref _iNum, value); }
            get { return _iNum; }
        }

        /// <summary>
        /// PropID and the AID and ProjID fields below are plain int columns, not associations, so
        /// the mapping adds no foreign key and an unset link is simply 0.
        /// </summary>
        private int _propID;
        [Property]
        public virtual int PropID
        {
            set { Set(ref _propID, value); }
            get { return _propID; }
        }

        private int _aIDDebt;
        [Property]
        public virtual int AIDDebt
        {
            set { Set(ref _aIDDebt, value); }
            get { return _aIDDebt; }
        }

        private int _aIDCredit;
        [Property]
        public virtual int AIDCredit
        {
            set { Set(ref _aIDCredit, value); }
            get { return _aIDCredit; }
        }

        private int _aIDDis;
        [Property]
        public virtual int AIDDis
        {
            set { Set(ref _aIDDis, value); }
            get { return _aIDDis; }
        }

        private int _projID;
        [Property]
        public virtual int ProjID
        {
            set { Set(ref _projID, value); }
            get { return _projID; }
        }

        private EntryVO _eID;
        /// <summary>
        /// Saving or updating a detail cascades save-update to its EntryVO, and the entry is loaded
        /// with a separate select rather than a join.
        /// </summary>
        [NHibernate.Mapping.Attributes.ManyToOne(Cascade = "save-update", Fetch = FetchMode.Select, ForeignKey = "FK_EntryDetailsVO_Entry_EntryVO")]
        public virtual EntryVO EID
        {
            set
            {
                Set(ref _eID, value);
            }
            get { return _eID; }
        }

    }
}
