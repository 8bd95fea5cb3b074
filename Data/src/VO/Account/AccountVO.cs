/*
 * Maps a row of tblAccounts to an NHibernate entity with an identity key, text fields such as ANo
 * and Code that AccountDAO searches, integer type and link columns, double-valued amounts and
 * budgets, and a many-to-one reference to another account. Every setter passes its backing field
 * by reference to the base class's Set. Every mapped member is virtual so lazy loading can
 * substitute proxies.
 */
using System;
using Validation;
using NHibernate.Mapping.Attributes;
using Data.VO.Employee;

namespace Data.VO.Account
{
    /// <summary>
    /// Lazy = true lets NHibernate hand out uninitialised proxies for accounts, which is why the
    /// members are virtual; Serializable lets the standard .NET serializers handle instances.
    /// </summary>
    [Class(Table = "tblAccounts", Lazy = true)]	[System.Serializable]
    public class AccountVO:AppNameBaseVO
    {

		private int _id;
		/// <summary>
		/// With identity generation the database assigns AID on insert, so a new account keeps the
		/// default Id of 0 until NHibernate inserts it.
		/// </summary>
		[Id(
		    -1, Name = "Id", Column = "AID", TypeType = typeof (int))]
		[Generator(Class = "identity")]
		[Int]
		public override int Id
		{
			get { return _id; }
			set
			{
				// Id goes through Set like every other field, so the base class's handling also
				// runs when NHibernate assigns the generated key through the property.
				Set(ref _id, value);
			}
		}

        /// <summary>
        /// AccountDAO.GetByNumber matches ANo exactly, and GetLastNumber parses it as an integer; a
        /// non-numeric value sends GetLastNumber to its Guid-based fallback.
        /// </summary>
        private string _aNo;
        [Property]
        public virtual string ANo
        {
            get { return _aNo; }
            set
            {
                Set(ref _aNo, value);
            }
        }

        /// <summary>
        /// Code is one of the four columns that AccountDAO's searches match with a substring LIKE.
        /// </summary>
        private string _code;
        [Property]
        public virtual string Code
        {
            get { return _code; }
            set
            {
                Set(ref _code, value);
            }
        }

        /// <summary>
        /// PAID is an integer held alongside the PPAID object reference below; the two are mapped
        /// separately, and nothing here keeps them in step.
        /// </summary>
        private int _pAID;
        [Property]
        public virtual int PAID
        {
            get { return _pAID; }
            set
            {
                Set(ref _pAID, value);
            }
        }

        private int _cAID;
        [Property]
        public virtual int CAID
        {
            get { return _cAID; }
            set
            {
                Set(ref _cAID, value);
            }
        }

        private int _alvl;
        [Property]
        public virtual int Alvl
        {
            get { return _alvl; }
            set
            {
                Set(ref _alvl, value);
            }
        }

        /// <summary>
        /// AType decides which search returns the account: AccountDAO.GetBy requires 1, the int
        /// value of MovementTypes.Debit, and GetAccountsMain requires 2.
        /// </summary>
        private int _aType;
        [Property]
        public virtual int AType
        {
            get { return _aType; }
            set
            {
                Set(ref _aType, value);
            }
        }

        private int _aStyle;
        [Property]
        public virtual int AStyle
        {
            get { return _aStyle; }
            set
            {
                Set(ref _aStyle, value);
            }
        }

        private int _bCnt;
        [Property]
        public virtual int BCnt
        {
            get { return _bCnt; }
            set
            {
                Set(ref _bCnt, value);
            }
        }

        private int _cID;
        [Property]
        public virtual int CID
        {
            get { return _cID; }
            set
            {
                Set(ref _cID, value);
            }
        }

        private int _fAID1;
        [Property]
        public virtual int FAID1
        {
            get { return _fAID1; }
            set
            {
                Set(ref _fAID1, value);
            }
        }

        private int _fAID2;
        [Property]
        public virtual int FAID2
        {
            get { return _fAID2; }
            set
            {
                Set(ref _fAID2, value);
            }
        }

        /// <summary>
        /// The amount fields from Debt through BCredit, plus the budget fields and Max and Min, are
        /// doubles, so sums of them carry binary floating-point rounding.
        /// </summary>
        private double _debt;
        [Property]
        public virtual double Debt
        {
            get { return _debt; }
            set
            {
                Set(ref _debt, value);
            }
        }

        private double _credit;
        [Property]
        public virtual double Credit
        {
            get { return _credit; }
            set
            {
                Set(ref _credit, value);
            }
        }

        private double _lDebt;
        [Property]
        public virtual double LDebt
        {
            get { return _lDebt; }
            set
            {
                Set(ref _lDebt, value);
            }
        }

        private double _lCredit;
        [Property]
        public virtual double LCredit
        {
            get { return _lCredit; }
            set
            {
                Set(ref _lCredit, value);
            }
        }

        private double _mDebt;
        [Property]
        public virtual double MDebt
        {
            get { return _mDebt; }
            set
            {
                Set(ref _mDebt, value);
            }
        }

        private double _mCredit;
        [Property]
        public virtual double MCredit
        {
            get { return _mCredit; }
            set
            {
                Set(ref _mCredit, value);
            }
        }

        private double _bDebt;
        [Property]
        public virtual double BDebt
        {
            get { return _bDebt; }
            set
            {
                Set(ref _bDebt, value);
            }
        }

        private double _bCredit;
        [Property]
        public virtual double BCredit
        {
            get { return _bCredit; }
            set
            {
                Set(ref _bCredit, value);
            }
        }

        /// <summary>
        /// IsFxd and Lic are stored as plain ints, and this class puts no range on them.
        /// </summary>
        private int _isFxd;
        [Property]
        public virtual int IsFxd
        {
            get { return _isFxd; }
            set
            {
                Set(ref _isFxd, value);
            }
        }

        private int _lic;
        [Property]
        public virtual int Lic
        {
            get { return _lic; }
            set
            {
                Set(ref _lic, value);
            }
        }

        private string _note;
        [Property]
        public virtual string Note
        {
            get { return _note; }
            set
            {
                Set(ref _note, value);
            }
        }

        private string _tag;
        [Property]
        public virtual string Tag
        {
            get { return _tag; }
            set
            {
                Set(ref _tag, value);
            }
        }

        private int _cashFlow;
        [Property]
        public virtual int CashFlow
        {
            get { return _cashFlow; }
            set
            {
                Set(ref _cashFlow, value);
            }
        }

        private double _budget;
        [Property]
        public virtual double Budget
        {
            get { return _budget; }
            set
            {
                Set(ref _budget, value);
            }
        }

        private double _budgetAdd;
        [Property]
        public virtual double BudgetAdd
        {
            get { return _budgetAdd; }
            set
            {
                Set(ref _budgetAdd, value);
            }
        }

        private double _budgetDis;
        [Property]
        public virtual double BudgetDis
        {
            get { return _budgetDis; }
            set
            {
                Set(ref _budgetDis, value);
            }
        }

        /// <summary>
        /// BranchID is only an int column; no many-to-one mapping here ties it to another entity.
        /// </summary>
        private int _branchID;
        [Property]
        public virtual int BranchID
        {
            get { return _branchID; }
            set
            {
                Set(ref _branchID, value);
            }
        }

        private double _max;
        [Property]
        public virtual double Max
        {
            get { return _max; }
            set
            {
                Set(ref _max, value);
            }
        }

        private double _min;
        [Property]
        public virtual double Min
        {
            get { return _min; }
            set
            {
                Set(ref _min, value);
            }
        }

        /// <summary>
        /// ActDate is a string column, so this class does no date parsing or checking.
        /// </summary>
        private string _actDate;
        [Property]
        public virtual string ActDate
        {
            get { return _actDate; }
            set
            {
                Set(ref _actDate, value);
            }
        }

        /// <summary>
        /// PPAID refers to another AccountVO row in the same table, which lets accounts link to one
        /// another; nothing here prevents a cycle.
        /// </summary>
        private AccountVO _pPAID;
        /// <summary>
        /// With cascade save-update, saving or updating this account also saves or updates the
        /// account it references, including a new one with no Id yet. Deletes do not cascade.
        /// </summary>
        [ManyToOne(2, ClassType = typeof(AccountVO), 
            ForeignKey = "FK_AccountVO_PPAID_AccountVO",
            Cascade = "save-update")]
        public virtual AccountVO PPAID
        {
            get { return _pPAID; }
            set
            {
                Set(ref _pPAID, value);
            }
        }
        
    }
}
