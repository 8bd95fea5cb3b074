/*
 * Named entity with a unique code, a Trip or Invoice kind, two flags, a debit account, a property
 * entry and a list of detail rows. Saving it also saves the account and property entry through
 * save-update cascades, and the details through a full cascade. Each PropertyDetailsVO's Property
 * reference owns the details link and decides the stored foreign key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Data.VO
{
    [Serializable]
    [NHibernate.Mapping.Attributes.Class(Lazy=false)]
    public class PropertiesVO : AppNameBaseVO
    {
        private int _id;
        [Validation.Int]
        [NHibernate.Mapping.Attributes.Id(-1, Name = "Id", Column = "Id")]
        [NHibernate.Mapping.Attributes.Generator(1, Class = "identity")]
        public override int Id 
        {
            get { return _id; }
            set
            {
                Set(ref _id, value);
            }
        }

        private string _code;
        /// <summary>
        /// Unique and indexed. Validation rejects an empty code or one longer than 150 characters,
        /// matching the column length.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Length = 150, Unique = true, Index = "IDX_ProjectVO_Code")]
        [Validation.String(MaxLength = 150, AllowEmpty = false)]
        public virtual string Code
        {
            get { return _code; }
            set
            {
                Set(ref _code, value);
            }
        }

        private Kinds _kind;
        [NHibernate.Mapping.Attributes.Property]
        public virtual Kinds Kind
        {
            get { return _kind; }
            set
            {
                Set(ref _kind, value);
            }
        }

        private bool _withVoucher;
        [NHibernate.Mapping.Attributes.Property]
        public virtual bool WithVoucher
        {
            get { return _withVoucher; }
            set
            {
                Set(ref _withVoucher, value);
            }
        }

        private bool _isWSal;
        [NHibernate.Mapping.Attributes.Property]
        public virtual bool IsWSal
        {
            get { return _isWSal; }
            set
            {
                Set(ref _isWSal, value);
            }
        }

        private Data.VO.Account.AccountVO _accountDebit;
        /// <summary>
        /// Cascade save-update means saving or updating this object also saves an AccountVO set
        /// here. Deleting this object does not delete the account.
        /// </summary>
        [NHibernate.Mapping.Attributes.ManyToOne(
         2, ClassType = typeof(Data.VO.Account.AccountVO),
         ForeignKey = "FK_ProprtiesVO_AccountDebit_AccountVO", Cascade="save-update"
         )]
        public virtual Data.VO.Account.AccountVO AccountDebit
        {
            get { return _accountDebit; }
            set
            {
                Set(ref _accountDebit, value);
            }
        }

        private Data.VO.Account.PropertyEntryVO _propertyEntry;
        /// <summary>
        /// Uses the same cascade as AccountDebit. No foreign-key name is given, so NHibernate
        /// generates one.
        /// </summary>
        [NHibernate.Mapping.Attributes.ManyToOne(
         2, ClassType = typeof(Data.VO.Account.PropertyEntryVO), Cascade="save-update"
         )]
        public virtual Data.VO.Account.PropertyEntryVO PropertyEntry
        {
            get { return _propertyEntry; }
            set
            {
                Set(ref _propertyEntry, value);
            }
        }

        private IList<PropertyDetailsVO> _propertyDetails;
        /// <summary>
        /// Inverse bag keyed on the Property column of PropertyDetailsVO. Adding a detail to this
        /// list alone stores no link; the detail's Property must also point here. Cascade all
        /// saves, updates and deletes the details with this object, and Lazy loads them on first
        /// access.
        /// </summary>
        [NHibernate.Mapping.Attributes.Key(2, Column = "Property")]
        [NHibernate.Mapping.Attributes.Index(3, Column = "Idx")]
        [NHibernate.Mapping.Attributes.OneToMany(
            4, ClassType = typeof(PropertyDetailsVO))]
        [NHibernate.Mapping.Attributes.Bag(1, Lazy = true, Cascade = "all", Inverse = true)]
        public virtual IList<PropertyDetailsVO> PropertyDetails
        {
            get
            {
                // Creates an empty list on first read so callers can add to it without a null
                // check. This assignment bypasses Set.
                if (_propertyDetails == null)
                {
                    _propertyDetails = new List<PropertyDetailsVO>();
                }
                return _propertyDetails;
            }

            set
            {
                Set(ref _propertyDetails, value);
            }
        }


        #region Enum -- Kinds --
        /// <summary>
        /// Stored as the enum's number: 0 for Trip, 1 for Invoice.
        /// </summary>
        [Description("Kinds")]
        public enum Kinds
        {
            [Description("Trip")]
            Trip = 0,
            [Description("Invoice")]
            Invoice = 1
        }
        #endregion



	}
}
