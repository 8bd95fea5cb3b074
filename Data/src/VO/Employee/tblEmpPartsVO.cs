/*
 * Defines the tblEmpParts entity as a lazily loaded NHibernate class whose mapping, grid columns
 * and validation all come from attributes on its properties. Each property keeps its value in a
 * private field and writes through the base Set, passing the property name as a string. The
 * integer fields start at 0 and the string fields at null until they are set or loaded from a row.
 */
namespace Data.VO.Employee
{
    using System;
    using Common.VO;
    using Common.VO.Attributes;
    using NHibernate.Mapping.Attributes;
    using Validation;


    #region tblEmpPartsVO Class
    /// <summary>
    /// Lazy = true has NHibernate return proxies, which is why every mapped property is virtual.
    /// </summary>
    [Serializable]
    [Class(Lazy = true, Table = "tblEmpParts")]
    public class tblEmpPartsVO : AppNameBaseVO
    {
        #region Instance Varibales
        private int _id;
        private string _num;
        private int _cnt;
        private string _man;
        private string _man2;
        private int _prCnt;
        private int _isPart;
        /// <summary>
        /// Holds the value of lvl, which, like Lic, carries only an [Int] attribute and no grid
        /// title, unlike the counted fields above it.
        /// </summary>
        private int _lvl;
        private int _lic;

        /// <summary>
        /// Note and Tag are the only string fields marked Visible = false for the grid.
        /// </summary>
        private string _note;
        private string _tag;
        #endregion

        #region Constructor
        public tblEmpPartsVO() { }
        #endregion

        #region Properties

        /// <summary>
        /// Maps Id to column PrID; the identity generator lets the database assign it, so it stays
        /// 0 until the row is saved.
        /// </summary>
        [Id(-1, Name = "Id", Column="PrID", TypeType = typeof(int))]
        [Int]
        [Temporary]
        [Generator(Class = "identity")]
        public override int Id
        {
            get { return _id; }
            set { Set(ref _id, value, "Id"); }
        }

        /// <summary>
        /// عنوان
        /// </summary>
        [Property]
        [String(ShowInGrid = true, PersianTitle = "عنوان", Width = 200)]
        public virtual string Num
        {
            get { return _num; }
            set { Set(ref _num, value, "Num"); }
        }

        [Property]
        [Int(ShowInGrid = true, PersianTitle = "تعداد")]
        public virtual int Cnt
        {
            get { return _cnt; }
            set { Set(ref _cnt, value, "Cnt"); }
        }

        [Property]
        [String(ShowInGrid = true, PersianTitle = "مسئول")]
        public virtual string Man
        {
            get { return _man; }
            set { Set(ref _man, value, "Man"); }
        }

        [Property]
        [String(ShowInGrid = true, PersianTitle = "مسئول کمکی")]
        public virtual string Man2
        {
            get { return _man2; }
            set { Set(ref _man2, value, "Man2"); }
        }

        [Property]
        [Int(ShowInGrid = true, PersianTitle = "تعداد دریاف لیستنر")]
        public virtual int PrCnt
        {
            get { return _prCnt; }
            set { Set(ref _prCnt, value, "PrCnt"); }
        }

        /// <summary>
        /// IsPart is stored as an int instead of a bool, so it can hold values beyond 0 and 1.
        /// </summary>
        [Property]
        [Int(ShowInGrid = true, PersianTitle = "نوع")]
        public virtual int IsPart
        {
            get { return _isPart; }
            set { Set(ref _isPart, value, "IsPart"); }
        }

        [Property]
        [Int]
        public virtual int lvl
        {
            get { return _lvl; }
            // The name string "lvl" keeps the lowercase spelling of the property, so the two stay
            // identical.
            set { Set(ref _lvl, value, "lvl"); }
        }

        [Property]
        [Int]
        public virtual int Lic
        {
            get { return _lic; }
            set { Set(ref _lic, value, "Lic"); }
        }

        /// <summary>
        /// توضیحات
        /// </summary>
        [Property]
        [String(ShowInGrid = true, PersianTitle = "توضیحات", Visible = false)]
        public virtual string Note
        {
            get { return _note; }
            set { Set(ref _note, value, "Note"); }
        }

        /// <summary>
        /// برچسب
        /// </summary>
        [Property]
        [String(ShowInGrid = true, PersianTitle = "برچسب", Visible = false)]
        public virtual string Tag
        {
            get { return _tag; }
            set { Set(ref _tag, value, "Tag"); }
        }
        #endregion
    }
    #endregion
}
