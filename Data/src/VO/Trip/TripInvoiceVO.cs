/*
 * Maps a trip invoice that groups trip detail rows for one customer and may link to a sale invoice
 * that is saved and deleted along with it. The details form a lazy inverse bag that cascades with
 * the invoice. TripPriceSum walks the details once and computes three totals, caching the driver
 * and bill sums in fields that DriverPriceSum and BillPriceSum read after calling it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Common.VO;
using NHibernate.Mapping.Attributes;
using Validation;
using Common;

namespace Data.VO.Trip
{
    [Serializable()][Class(Lazy=true)]public class TripInvoiceVO :AppBaseVO
    {
        private int _id;
        private string _code;
        private int _number;
        /// <summary>
        /// A new invoice is dated when it is constructed; loading a stored row replaces this value.
        /// </summary>
        private DateTime _invoiceDate=DateTime.Now;
        private string _note;
        private IList<TripInvoiceDetailsVO> _tripInvoiceDetails;
        private tblCustSuppVO _customer;
        private SaleInvoiceVO _saleInvoice;

        /// <summary>
        /// Scratch totals filled by TripPriceSum; they are not mapped and hold current values only
        /// right after that getter runs.
        /// </summary>
        private decimal _driverPriceSum;
        private decimal _billPriceSum;

        [Id(-1, Name = "Id", Column = "Id", TypeType = typeof(int))]
        [Generator(Class = "identity")]
        [Int]
        public override int Id
        {
            get { return _id; }
            set { Set(ref _id, value); }
        }

        [Property(Length=150,Index="Code_TripInvoiceVO")]
        [String(MaxLength=150,AllowEmpty=false)]
        public virtual string Code
        {
            get { return _code; }
            set { Set(ref _code, value); }
        }

        /// <summary>
        /// Number must be unique in the database and, by the validator, not below 0.
        /// </summary>
        [Int(AllowEmpty = false, MinValue = 0)]
        [Property(Unique=true)]
        public virtual int Number
        {
            get { return _number; }
            set { Set(ref _number, value); }
        }

        [Date]
        [Property]
        public virtual DateTime InvoiceDate
        {
            get { return _invoiceDate; }
            set { Set(ref _invoiceDate, value); }
        }

        [Property(Length = 500)]
        [String(MaxLength = 500)]
        public virtual string Note
        {
            get { return _note; }
            set { Set(ref _note, value); }
        }


        [ManyToOne(2, ClassType = typeof(tblCustSuppVO), NotNull = false, ForeignKey = "FK_TripInvoiceVO_Customer_tblCustSuppVO", Cascade = "save-update")]
        public virtual tblCustSuppVO Customer
        {
            get { return _customer; }
            set { Set(ref _customer, value); }
        }

        /// <summary>
        /// Cascade all saves, updates and deletes the sale invoice together with this trip invoice.
        /// </summary>
        [ManyToOne(2, ClassType = typeof(SaleInvoiceVO), NotNull = false, ForeignKey = "FK_TripInvoiceVO_SaleInvoice_SaleInvoiceVO", Cascade = "all")]
        public virtual SaleInvoiceVO SaleInvoice
        {
            get { return _saleInvoice; }
            set { Set(ref _saleInvoice, value); }
        }

        /// <summary>
        /// Gets Or sets the list of TripInvoiceDetailsVO of the Trip
        /// </summary>
        [Bag(1, Cascade = "all", Lazy = true, Inverse = true)]
        [Key(2, Column = "TripInvoice")]
        [Index(3, Column = "Idx")]
        [OneToMany(4, ClassType = typeof(TripInvoiceDetailsVO))]
        public virtual IList<TripInvoiceDetailsVO> TripInvoiceDetails
        {
            // Creating an empty list on first read lets callers add details without a null check.
            get
            {
                if (_tripInvoiceDetails == null)
                {
                    _tripInvoiceDetails = new List<TripInvoiceDetailsVO>();
                }
                return _tripInvoiceDetails;
            }
            set { Set(ref _tripInvoiceDetails, value); }
        }
        [Format("F2")]
        public virtual decimal TripPriceSum
        {
            get
            {
                decimal sumTripPrice =0;
                _driverPriceSum = 0;
                _billPriceSum = 0;
                // Reading the field rather than the property means an unset list gives zeros
                // without allocating a new list.
                if (_tripInvoiceDetails != null && _tripInvoiceDetails.Count != 0)
                { 
                    // Distinct drops repeated entries by the detail type's equality, so a detail
                    // listed twice is counted once; example: trips priced 100 and 250 give 350.
                    IList<TripInvoiceDetailsVO> tripInvoiceDetails = _tripInvoiceDetails.Distinct().ToList();
                    foreach (TripInvoiceDetailsVO tripInvoiceDetail in tripInvoiceDetails)
                    {
                        // Every detail needs a Trip, or this throws a NullReferenceException.
                        sumTripPrice += tripInvoiceDetail.Trip.TripPrice;
                        _driverPriceSum += tripInvoiceDetail.Trip.DriverPrice;
                        _billPriceSum += tripInvoiceDetail.Trip.TotalBillPrice;
                    }
                }
                return sumTripPrice;
            }
        }

        [Format("F2")]
        public virtual decimal DriverPriceSum
        {
            get
            {
                // The result is discarded; the call only refreshes the cached field, and without
                // it this getter would return a stale or zero value.
                decimal tripPriceSum = TripPriceSum; // counts _driverPriceSum and _billPriceSum
                return _driverPriceSum;
            }
        }
        [Format("F2")]
        public virtual decimal BillPriceSum
        {
            get
            {
                // As in DriverPriceSum, this call must stay before the field is read.
                decimal tripPriceSum = TripPriceSum; // counts _driverPriceSum and _billPriceSum
                return _billPriceSum;
            }
        }
    }
}
