/*
 * Maps PropertyEntryVO to table tblPropEntry through NHibernate mapping attributes, with lazy
 * loading enabled. The Id is stored in column ZPRID and is assigned by the database identity on
 * insert. PRnum, Book and TP are plain mapped properties. Every setter routes through the
 * inherited Set<T> rather than assigning the field directly.
 */
namespace Data.VO.Account
{
    using System;
    using Common.VO;
    using Data.VO;
    using Data.VO.Employee;
    using NHibernate.Mapping.Attributes;
    using Validation;


    /// <summary>
    /// 	PropertyEntryVO VO
    /// </summary>
    [Serializable]
    [Class(Lazy = true, Table = "tblPropEntry")]
    public class PropertyEntryVO : AppNameBaseVO
    {
        private int _id;

        /// <summary>
        /// The identity generator means Id stays at its default until the row is inserted and the
        /// database supplies the value.
        /// </summary>
        [Generator(Class = "identity")]
        [IntAttribute]
        [Id(-1, Name = "Id", Column = "ZPRID", TypeType = typeof(int))]
        public override int Id
        {
            get
            {
                return this._id;
            }

            set
            {
                this.Set<int>(ref this._id, value);
            }
        }

        private string _pRnum;

        /// <summary>
        /// No Column is given, so the mapping uses the property name as the column name.
        /// </summary>
        [Property]
        public virtual string PRnum
        {
            get
            {
                return this._pRnum;
            }

            set
            {
                this.Set<string>(ref this._pRnum, value);
            }
        }

        private string _book;

        [Property]
        public virtual string Book
        {
            get
            {
                return this._book;
            }

            set
            {
                this.Set<string>(ref this._book, value);
            }
        }

        private int _tP;

        [Property]
        public virtual int TP
        {
            get
            {
                return this._tP;
            }

            set
            {
                this.Set<int>(ref this._tP, value);
            }
        }
    }
}
