/*
 * Defines the branch entity, mapped by NHibernate attributes to table tblBranch with lazy loading.
 * Each setter goes through the base Set together with a name string that matches the property
 * name.
 */
namespace Data.VO.Account
{
    using System;
    using Common.VO;
    using Common.VO.Attributes;
    using NHibernate.Mapping.Attributes;
    using Validation;

    #region BranchVO Class
    /// <summary>
    /// شعبه
    /// </summary>
    [Serializable]
    [Class(Lazy = true, Table = "tblBranch")]
    public class BranchVO : AppNameBaseVO
    {
        #region Instance Varibales
        private int _id;
        private string _bNo;
        private string _note;
        #endregion

        #region Constructor
        public BranchVO() { }
        #endregion

        #region Properties

        /// <summary>
        /// Maps Id to column BID; identity means the database assigns it on insert.
        /// </summary>
        [Id(-1, Name = "Id", Column = "BID", TypeType = typeof(int))]
        [Generator(Class = "identity")]
        [Int]
        [NotEmpty]
        [Temporary]
        public override int Id
        {
            get { return _id; }
            set { Set(ref _id, value, "Id"); }
        }

        /// <summary>
        /// BNo is shown in grid views and lists "AddUpdateControler" in ControlsLocked.
        /// </summary>
        [Property]
        [String(ShowInGrid = true, PersianTitle = "شماره شعبه", ControlsLocked = new string[] { "AddUpdateControler" })]
        public virtual string BNo
        {
            get { return _bNo; }
            set { Set(ref _bNo, value, "BNo"); }
        }
        /// <summary>
        /// توضیحات
        /// </summary>
        [Property]
        [StringFarsiRequired]
        [String(PersianTitle="شماره حساب",ControlsLocked=new string[]{"mFind"})]
        public virtual string Note
        {
            // Note is validated by StringFarsiRequired and lists "mFind" in ControlsLocked.
            get { return _note; }
            set { Set(ref _note, value, "Note"); }
        }

        #endregion
    }
    #endregion
}
