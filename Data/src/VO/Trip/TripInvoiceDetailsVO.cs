/*
 * Links one trip to one trip invoice as a single detail row. Both links are many-to-one references
 * with cascade save-update, so saving a detail also saves or updates an attached trip and invoice.
 * No Table is given in the Class attribute, so the table name comes from NHibernate defaults.
 */
namespace Data.VO.Trip
{
    using System;
    using Common.VO;
    using Common.VO.Attributes;
    using NHibernate.Mapping.Attributes;
    using Validation;
    /// <summary>
    /// جدول جزئیات حواله سفر
    /// </summary>
    [Serializable]
    [Class(Lazy=true)]
    public class TripInvoiceDetailsVO:AppBaseVO
    {
        #region Instance Variables
        /// <summary>
        /// Plain private fields behind the mapped properties; the references stay null until they
        /// are assigned or loaded.
        /// </summary>
        int _id;
        TripVO _trip;
        TripInvoiceVO _tripInvoice;
        #endregion
        #region Properties
        /// <summary>
        /// شماره ردیف
        /// </summary>
        [Int(PersianTitle="شماره")]
        [Temporary]
        [Id(-1,Name="Id",Column="Id",TypeType=typeof(int))]
        [ControlsLocked(new string[] { "mFind" })]
        [Generator(Class = "identity")]
        public override int Id
        {
            // The database assigns Id through its identity column, and the property lists "mFind"
            // in ControlsLocked.
            get{return _id;}
            set{Set(ref _id, value, "Id");}
        }
        /// <summary>
        /// شماره سفر
        /// </summary>
        [ManyToOne(2,ClassType=typeof(TripVO),ForeignKey="FK_TripInvoiceDetailsVO_Trip_TripVO",NotNull=false,Cascade="save-update")]
        [PersianName("سفر")]
        [HasPersianName("Name")]
        [RequiredManyToOne(ErrorMessage="این گروه  نباید خالی باشد.",CodePropertyName="TripNumber")]
        [GridPropertyEx(Visible=false)]
        [ControlsLocked(new string[] { "mFind" })]
        public virtual TripVO Trip
        {
            // The mapping allows a null Trip (NotNull = false), but RequiredManyToOne still checks
            // it, using TripNumber as the code property and keeping it hidden in grids.
            get{return _trip;}
            set { Set(ref _trip, value, "Trip"); }
        }
        /// <summary>
        /// شماره حواله
        /// </summary>
        [ManyToOne(2,ClassType=typeof(TripInvoiceVO),ForeignKey="FK_TripInvoiceDetailsVO_TripInvoice_TripInvoiceVO"
        ,NotNull=false,Cascade="save-update")]
        [RequiredManyToOne(ErrorMessage="این  نباید خالی باشد.",CodePropertyName="InvoiceNumber")]
        [PersianName("حواله")]
        [HasPersianName("Name")]
        [ControlsLocked(new string[] { "mFind"})]
        public virtual TripInvoiceVO TripInvoice
        {
            // The invoice reference follows the same rules as Trip: nullable in the mapping,
            // checked by RequiredManyToOne through InvoiceNumber, and cascaded on save-update.
            get{return _tripInvoice;}
            set{Set(ref _tripInvoice,value,"TripInvoice");}
        }
        #endregion
    }
}
