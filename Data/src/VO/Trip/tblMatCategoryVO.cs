/*
 * Maps a row of tblMatCategory, a material category with a database-generated key in column CATID,
 * a number, a note, a Kinds value and a branch reference. IsCat defaults to Main, because Main is
 * 0. The branch reference has no cascade and no not-null flag, so it may be empty, and any branch
 * it points to must already be saved.
 */
using System;
using System.ComponentModel;
using Common.VO;
using Data.VO.Account;
using NHibernate.Mapping.Attributes;
using Validation;


namespace Data.VO.Trip
{
    [Serializable]
    [Class(Lazy = true, Table = "tblMatCategory")]
    public class tblMatCategoryVO : AppNameBaseVO
    {
        [Description("Kinds")]
        public enum Kinds
        {
            [Description("Main")]
            Main = 0,
            [Description("Sub")]
            Sub = 1,
        }
        public tblMatCategoryVO()
        {

        }
        private int _id;

        [Id(-1, Name = "Id", Column = "CATID", TypeType = typeof(int))]
        [Int]

        [Generator(Class = "identity")]
        public override int Id
        {
            get { return _id; }
            set { Set(ref _id, value); }
        }


        private string _cATNum;

        [Property]
        [String]
        public virtual string CATNum
        {
            get { return _cATNum; }
            set { Set(ref _cATNum, value); }
        }

        private string _note;

        [Property]
        [String]
        public virtual string Note
        {
            get { return _note; }
            set { Set(ref _note, value); }
        }

        private Kinds _isCat;

        [Property]
        public virtual Kinds IsCat
        {
            get { return _isCat; }
            set { Set(ref _isCat, value); }
        }
        private BranchVO _branch;
        /// <summary>
        /// The column name BranchID is given explicitly instead of the default, which would use the
        /// property name Branch.
        /// </summary>
        [ManyToOne(2, ClassType = typeof(BranchVO), ForeignKey = "FK_MatCategoryVO_Branch_BranchVO", Column = "BranchID")]
        public virtual BranchVO Branch
        {
            get { return _branch; }
            set { Set(ref _branch, value); }
        }
    }
}
