/*
 * Maps a row of tblPropInvoice to a lazily loaded NHibernate entity keyed by PRID, a value the
 * database generates on insert. It derives from AppNameBaseVO, unlike the other entities here, and
 * adds only integer columns and a Book string, each written through the base Set method.
 */
using System;

using Common.VO;
using NHibernate.Mapping.Attributes;
using Validation;
using Common;

namespace Data.VO.Account
{
	[Serializable()][Class(Lazy=true,Table="tblPropInvoice")]public class PropInvoiceVO :AppNameBaseVO
	{
        private int _id;
        private int _tP;
        private int _zPRID;
        private int _aIDsale;
        private int _aIDdis;
        private string _book;

		[Id(-1, Name = "Id", Column = "PRID", TypeType = typeof(int))]
		[Generator(Class = "identity")]
		[Int()]
		public override int Id
        {
            get { return _id; }
            set { Set(ref _id, value); }
        }

        [Property()]
        public virtual int TP
        {
            get { return _tP; }
            set { Set(ref _tP, value); }
        }

        /// <summary>
        /// ZPRID is a plain int, not a many-to-one reference, so no mapping constraint ties it to
        /// another row.
        /// </summary>
        [Property()]
        public virtual int ZPRID
        {
            get { return _zPRID; }
            set { Set(ref _zPRID, value); }
        }

        [Property()]
        public virtual int AIDsale
        {
            get { return _aIDsale; }
            set { Set(ref _aIDsale, value); }
        }

        [Property()]
        public virtual int AIDdis
        {
            get { return _aIDdis; }
            set { Set(ref _aIDdis, value); }
        }

        [Property()]
        public virtual string Book
        {
            get { return _book; }
            set { Set(ref _book, value); }
        }
	}
}
