/*
 * Maps a tblInfoInvoice row that adds details to a sale invoice: a type code, a customer or
 * supplier name and a cost. It also holds references to the SaleInvoiceVO and the tblCustSuppVO it
 * belongs to.
 */
using System;

using Common.VO;
using NHibernate.Mapping.Attributes;
using Validation;
using Common;

namespace Data.VO.Trip
{
    [Serializable()][Class(Lazy=true,Table="tblInfoInvoice")]public class InfoinvoiceVO : AppBaseVO
    {
        private int _id;
        private int _iType;
        private string _cSName;
        private decimal _costOrder;
        private SaleInvoiceVO _iID;
        private tblCustSuppVO _cSAID;

        [Id(-1, Name = "Id", Column = "ID", TypeType = typeof(int))]
        [Int]
        [Generator(Class = "identity")]
        public override int Id
        {
            get { return _id; }
            set { Set(ref _id, value); }
        }

        [Property()]
        public virtual int IType
        {
            get { return _iType; }
            set { Set(ref _iType, value); }
        }

        /// <summary>
        /// CSName is its own column and is not derived from CSAID.
        /// </summary>
        [Property()]
        public virtual string CSName
        {
            get { return _cSName; }
            set { Set(ref _cSName, value); }
        }

        [Property()]
        public virtual decimal CostOrder
        {
            get { return _costOrder; }
            set { Set(ref _costOrder, value); }
        }
        /// <summary>
        /// The save-update cascade means saving this record also inserts or updates the linked sale
        /// invoice, while deleting it leaves the invoice in place.
        /// </summary>
        [ManyToOne(2, ClassType = typeof(SaleInvoiceVO), Cascade = "save-update",ForeignKey="FK_InfoInvoiceVO_IID_SaleInvoiceVO")]
        public virtual SaleInvoiceVO IID
        {
            get { return _iID; }
            set { Set(ref _iID, value); }
        }

        /// <summary>
        /// NotNull = false lets a record exist without a customer; when one is set, the same
        /// save-update cascade saves it along with the record.
        /// </summary>
        [ManyToOne(2, ClassType = typeof(tblCustSuppVO), NotNull = false, ForeignKey = "FK_SaleInvoiceVO_CSAID_tblCustSuppVO", Cascade = "save-update")]
        public virtual tblCustSuppVO CSAID
        {
            get { return _cSAID; }
            set { Set(ref _cSAID, value); }
        }
    }
}
