/*
 * Maps the tblEmployee table as an NHibernate entity through attribute-based mapping. Each column
 * is paired with a backing field, a virtual property and a validation attribute. Every setter
 * routes through the inherited Set method instead of assigning the field directly. Lazy = true
 * lets NHibernate hand out proxies, which is why the properties are virtual. Part and Account are
 * many-to-one links stored in the Part and AID columns.
 */
using System;
using NHibernate.Mapping.Attributes;
using Data.DAO.Account;
using Data.DAO.Trip;
using Common;
using Validation;
using Data.VO.Account;
using Data.VO.Trip;
using NHibernate.Criterion;
using Common.Enterprise;
using Data.DAO;
using Data.VO.Employee;

namespace Data.VO.Employee
{
    /// <summary>
    /// Holds the tblEmployeeVO data
    /// </summary>
    [Serializable]
    [Class(Lazy = true, Table = "tblEmployee")]    
    public class tblEmployeeVO : AppNameBaseVO
    {
        #region Buissiness Methods


        #endregion
        #region Buissiness Properties

        private int _id;

        /// <summary>
        /// The key lives in the EmpID column and comes from a database identity, so it is assigned
        /// on insert rather than by this code.
        /// </summary>
        [Id(-1, Name = "Id", Column = "EmpID", TypeType = typeof(int))]
        [Generator(Class = "identity")]
        [IntAttribute()]
        public override int Id
        {
            get { return _id; }
            set { Set(ref _id, value); }
        }

        #region Num    

        private string _num;

        [Property]
        [StringAttribute()]
        public virtual string Num
        {
            get { return _num; }
            set { Set(ref _num, value); }
        }

        #endregion
        #region WSal    

        private decimal _wSal;

        [Property]
        [DecimalAttribute()]
        public virtual decimal WSal
        {
            get { return _wSal; }
            set { Set(ref _wSal, value); }
        }

        #endregion
        #region HNames    

        private string _hNames;

        [Property]
        [StringAttribute()]
        public virtual string HNames
        {
            get { return _hNames; }
            set { Set(ref _hNames, value); }
        }

        #endregion
        #region CalID    

        private int _calID;

        [Property]
        [IntAttribute()]
        public virtual int CalID
        {
            get { return _calID; }
            set { Set(ref _calID, value); }
        }

        #endregion
        #region NatID    

        /// <summary>
        /// New instances start with NatID 1 unless another value is set.
        /// </summary>
        private int _natID = 1;

        [Property(NotNull = false)]
        [IntAttribute()]
        public virtual int NatID
        {
            get { return _natID; }
            set { Set(ref _natID, value); }
        }

        #endregion
        #region Part    

        private tblEmpPartsVO _part;

        [ManyToOne(Column = "Part", ForeignKey = "FK_tblEmployeeVO_Part_tblEmpPartsVO", ClassType = typeof(tblEmpPartsVO))]
        public virtual tblEmpPartsVO Part
        {
            get { return _part; }
            set { Set(ref _part, value); }
        }

        #endregion
        #region Account    

        private AccountVO _account;

        /// <summary>
        /// The foreign key is read from column AID; ForeignKey only names the constraint in the
        /// generated schema.
        /// </summary>
        [ManyToOne(Column = "AID", ForeignKey = "FK_tblEmployeeVO_Account_AccountVO", ClassType = typeof(AccountVO))]
        public virtual AccountVO Account
        {
            get { return _account; }
            set { Set(ref _account, value); }
        }

        #endregion

        #endregion
    }
}
