/*
 * Records one payment of a project by tying a ProjectVO to an accounting EntryVO and marking it as
 * Advance or Payment. Both links are many-to-one with named foreign keys and no cascade. The class
 * is lazily proxied.
 */
using System;
using System.ComponentModel;
using Data.VO.Trip;
using Data.VO.Account;

namespace Data.VO.Projects
{
    [Serializable]
    [NHibernate.Mapping.Attributes.Class(Lazy = true)]
    public class ProjectPaymentVO : AppBaseVO
    {
        private int _id;
        [NHibernate.Mapping.Attributes.Id(-1, Name = "Id", Column = "Id")]
        [NHibernate.Mapping.Attributes.Generator(1, Class = "identity")]
        [Validation.Int]
        public override int Id
        {
            get { return _id; }
            set
            {
                Set(ref _id, value);
            }
        }

        private Kinds _kind;
        /// <summary>
        /// Stored with NHibernate's default enum mapping as the underlying number: 0 for Advance, 1
        /// for Payment.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property]
        public virtual Kinds Kind
        {
            get { return _kind; }
            set
            {
                Set(ref _kind, value);
            }
        }

        private Data.VO.Trip.ProjectVO _project;
        /// <summary>
        /// No cascade is set, so the project must be saved separately before this payment is
        /// flushed.
        /// </summary>
        [NHibernate.Mapping.Attributes.ManyToOne(2, ClassType = typeof(Data.VO.Trip.ProjectVO),
           ForeignKey = "FK_ProjectPaymentVO_Project_ProjectVO")]
        public virtual Data.VO.Trip.ProjectVO Project
        {
            get { return _project; }
            set
            {
                Set(ref _project, value);
            }
        }


        private Data.VO.Account.EntryVO _entry;
        /// <summary>
        /// Like Project, the entry is not cascaded and must already be persisted.
        /// </summary>
        [NHibernate.Mapping.Attributes.ManyToOne(2, ClassType = typeof(Data.VO.Account.EntryVO),
          ForeignKey = "FK_ProjectPaymentVO_Entry_EntryVO")]
        public virtual Data.VO.Account.EntryVO Entry
        {
            get { return _entry; }
            set
            {
                Set(ref _entry, value);
            }
        }

        #region Enum -- Kinds --
        /// <summary>
        /// Description attributes supply display text for the enum and for each value.
        /// </summary>
        [Description("Kinds")]
        public enum Kinds
        {
            [Description("Advance")]
            Advance = 0,
            [Description("Payment")]
            Payment = 1

        }
        #endregion

    }
}
