/*
 * Maps one project row through NHibernate attributes, with attributes from the Validation library
 * on most scalar fields. Besides contact details for the manager, owner, assistant and consultant,
 * it holds money figures and a status. It also holds references to a customer, a properties record
 * and five accounts, plus two lazily loaded child collections that are saved and deleted with the
 * project. Every setter stores through the inherited Set helper rather than writing the field
 * directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Data.VO;
using Data.VO.Account;
using Data.VO.Projects;
using NHibernate.Mapping.Attributes;
using Validation;

namespace Data.VO.Trip
{

    /// <summary>
    /// NHibernate proxies for this lazy class need the mapped members to be overridable, and every
    /// member here is virtual or an override.
    /// </summary>
    [Serializable]
    [Class(Lazy = true)]
    public class ProjectVO : AppNameBaseVO
    {
        private int _id;

        /// <summary>
        /// The key is a database-generated identity. A new instance holds 0 until NHibernate
        /// inserts it and writes the generated value back.
        /// </summary>
        [Id(-1, Name = "Id", Column = "Id", TypeType = typeof(int)), Generator(Class = "identity")]
        [IntAttribute()]
        public override int Id
        {
            get { return _id; }
            set { Set(ref _id, value); }
        }

        private string _code;
        /// <summary>
        /// The column is unique and indexed in the schema and holds at most 150 characters, and
        /// validation rejects it as empty. A duplicate code is rejected by the database on insert
        /// or update.
        /// </summary>
        [Property(Index = "IDX_ProjectVO_Code", Length = 150, Unique = true)]
        [StringAttribute(MaxLength = 150, AllowEmpty = false)]
        public virtual string Code
        {
            get { return _code; }
            set
            {
                Set(ref _code, value);                
            }
        }

        private int _number;
        /// <summary>
        /// The column is also unique in the schema, and validation requires a value of at least 0.
        /// Because the int field starts at 0, two new projects left at the default would collide on
        /// the unique constraint.
        /// </summary>
        [Property(Unique = true)]
        [IntAttribute(AllowEmpty = false, MinValue = 0)]
        public virtual int Number
        {
            get { return _number; }
            set { Set(ref _number, value); }
        }

        private string _note;
        /// <summary>
        /// No Length is given, so the column length comes from the mapping defaults.
        /// </summary>
        [Property()]
        [StringAttribute()]
        public virtual string Note
        {
            get { return _note; }
            set { Set(ref _note, value); }
        }

        private string _address;
        /// <summary>
        /// Address allows 500 characters, while the phone, fax, e-mail, name and contract-condition
        /// columns below are capped at 250.
        /// </summary>
        [Property(Length = 500)]
        [StringAttribute()]
        public virtual string Address
        {
            get { return _address; }
            set { Set(ref _address, value); }
        }

        private string _phone;
        [Property(Length = 250)]
        [StringAttribute()]
        public virtual string Phone
        {
            get { return _phone; }
            set { Set(ref _phone, value); }
        }

        /// <summary>
        /// Field initializers run when an instance is constructed. RegistrationDate starts at
        /// today's date with a midnight time, while StartDate and FinishDate below start at the
        /// current date and clock time. NHibernate overwrites all three when it loads a row.
        /// </summary>
        private DateTime _registrationDate = DateTime.Today;
        [Property()]
        [DateAttribute()]
        public virtual DateTime RegistrationDate
        {
            get { return _registrationDate; }
            set { Set(ref _registrationDate, value); }
        }

        private DateTime _startDate = DateTime.Now;
        [Property()]
        [DateAttribute()]
        public virtual DateTime StartDate
        {
            get { return _startDate; }
            set { Set(ref _startDate, value); }
        }

        private DateTime _finishDate = DateTime.Now;
        [Property()]
        [DateAttribute()]
        public virtual DateTime FinishDate
        {
            get { return _finishDate; }
            set { Set(ref _finishDate, value); }
        }

        private string _managerName;
        [Property(Length = 250)]
        [StringAttribute()]
        public virtual string ManagerName
        {
            get { return _managerName; }
            set { Set(ref _managerName, value); }
        }

        private string _managerPhone;
        [Property(Length = 250)]
        [StringAttribute()]
        public virtual string ManagerPhone
        {
            get { return _managerPhone; }
            set { Set(ref _managerPhone, value); }
        }

        private string _managerMobile;
        [Property(Length = 250)]
        [StringAttribute()]
        public virtual string ManagerMobile
        {
            get { return _managerMobile; }
            set { Set(ref _managerMobile, value); }
        }

        private string _fax;
        [Property(Length = 250)]
        [StringAttribute()]
        public virtual string Fax
        {
            get { return _fax; }
            set { Set(ref _fax, value); }
        }

        private string _managerEmail;
        [Property(Length = 250)]
        [StringAttribute()]
        public virtual string ManagerEmail
        {
            get { return _managerEmail; }
            set { Set(ref _managerEmail, value); }
        }

        private string _ownerName;
        [Property(Length = 250)]
        [StringAttribute()]
        public virtual string OwnerName
        {
            get { return _ownerName; }
            set { Set(ref _ownerName, value); }
        }

        private string _ownerPhone;
        [Property(Length = 250)]
        [StringAttribute()]
        public virtual string OwnerPhone
        {
            get { return _ownerPhone; }
            set { Set(ref _ownerPhone, value); }
        }

        private string _ownerMobile;
        [Property(Length = 250)]
        [StringAttribute()]
        public virtual string OwnerMobile
        {
            get { return _ownerMobile; }
            set { Set(ref _ownerMobile, value); }
        }

        private string _ownerEmail;
        [Property(Length = 250)]
        [StringAttribute()]
        public virtual string OwnerEmail
        {
            get { return _ownerEmail; }
            set { Set(ref _ownerEmail, value); }
        }

        private string _assistantName;
        [Property(Length = 250)]
        [StringAttribute()]
        public virtual string AssistantName
        {
            get { return _assistantName; }
            set { Set(ref _assistantName, value); }
        }

        private string _assistantPhone;
        [Property(Length = 250)]
        [StringAttribute()]
        public virtual string AssistantPhone
        {
            get { return _assistantPhone; }
            set { Set(ref _assistantPhone, value); }
        }

        private string _assistantMobile;
        [Property(Length = 250)]
        [StringAttribute()]
        public virtual string AssistantMobile
        {
            get { return _assistantMobile; }
            set { Set(ref _assistantMobile, value); }
        }

        private string _assistantEmail;
        [Property(Length = 250)]
        [StringAttribute()]
        public virtual string AssistantEmail
        {
            get { return _assistantEmail; }
            set { Set(ref _assistantEmail, value); }
        }

        private string _consultantName;
        [Property(Length = 250)]
        [StringAttribute()]
        public virtual string ConsultantName
        {
            get { return _consultantName; }
            set { Set(ref _consultantName, value); }
        }

        private string _consultantPhone;
        [Property(Length = 250)]
        [StringAttribute()]
        public virtual string ConsultantPhone
        {
            get { return _consultantPhone; }
            set { Set(ref _consultantPhone, value); }
        }

        private string _consultantMobile;
        [Property(Length = 250)]
        [StringAttribute()]
        public virtual string ConsultantMobile
        {
            get { return _consultantMobile; }
            set { Set(ref _consultantMobile, value); }
        }

        private string _consultantEmail;
        [Property(Length = 250)]
        [StringAttribute()]
        public virtual string ConsultantEmail
        {
            get { return _consultantEmail; }
            set { Set(ref _consultantEmail, value); }
        }

        /// <summary>
        /// Under NHibernate's default enum mapping the numeric value is what rows hold, so 0 to 6
        /// are stored, and renumbering a member would change the meaning of existing rows. The
        /// Description attributes carry display text.
        /// </summary>
        [Description("Statuses")]
        public enum Statuses
        {
            [Description("None")]
            None = 0,
            [Description("In Progress")]
            InProgress = 1,
            [Description("Design")]
            Design = 2,
            [Description("Delivery of elementary")]
            DeliveryOfElementary = 3,
            [Description("Delivery Terminative")]
            DeliveryTerminative = 4,
            [Description("Finished")]
            Finished = 5,
            [Description("Stoped")]
            Stoped = 6
        }

        /// <summary>
        /// There is no initializer, so a new project starts at Statuses.None, the member with value
        /// 0.
        /// </summary>
        private Statuses _status;
        [Property()]
        public virtual Statuses Status
        {
            get { return _status; }
            set { Set(ref _status, value); }
        }

        private string _contractConditions;
        [Property(Length = 250)]
        [StringAttribute()]
        public virtual string ContractConditions
        {
            get { return _contractConditions; }
            set { Set(ref _contractConditions, value); }
        }

        /// <summary>
        /// Budget, ContractValue and the percentage and reservation fields below carry only
        /// DecimalAttribute, with no range given. The shown code puts no bound on them, such as 0
        /// to 100 for the percentages.
        /// </summary>
        private decimal _budget;
        [Property()]
        [DecimalAttribute]
        public virtual decimal Budget
        {
            get { return _budget; }
            set { Set(ref _budget, value); }
        }

        private decimal _contractValue;
        [Property()]
        [DecimalAttribute]
        public virtual decimal ContractValue
        {
            get { return _contractValue; }
            set { Set(ref _contractValue, value); }
        }

        private decimal _advisoryDesignPercent;
        [Property()]
        [DecimalAttribute]
        public virtual decimal AdvisoryDesignPercent
        {
            get { return _advisoryDesignPercent; }
            set { Set(ref _advisoryDesignPercent, value); }
        }

        private decimal _advisoryOverSeePercent;
        [Property()]
        [DecimalAttribute]
        public virtual decimal AdvisoryOverSeePercent
        {
            get { return _advisoryOverSeePercent; }
            set { Set(ref _advisoryOverSeePercent, value); }
        }

        private decimal _advancePercent;
        [Property()]
        [DecimalAttribute]
        public virtual decimal AdvancePercent
        {
            get { return _advancePercent; }
            set { Set(ref _advancePercent, value); }
        }

        /// <summary>
        /// Starts as true for a new project, and a loaded row replaces it with the stored value.
        /// </summary>
        private bool _withAccounts = true;
        [Property()]
        public virtual bool WithAccounts
        {
            get { return _withAccounts; }
            set { Set(ref _withAccounts, value); }
        }

        private decimal _reservationMaintenance;
        [Property()]
        [DecimalAttribute]
        public virtual decimal ReservationMaintenance
        {
            get { return _reservationMaintenance; }
            set { Set(ref _reservationMaintenance, value); }
        }



        /// <summary>
        /// With Cascade set to none, saving or deleting the project leaves the customer untouched.
        /// The customer must already be persisted when the project is flushed.
        /// </summary>
        private tblCustSuppVO _customer;
        [ManyToOne(2, ClassType = typeof(tblCustSuppVO), Cascade = "none", ForeignKey = "FK_ProjectVO_Customer_tblCustSuppVO")]
        public virtual tblCustSuppVO Customer
        {
            get { return _customer; }
            set { Set(ref _customer, value); }
        }
        private PropertiesVO _tripProperties;
        /// <summary>
        /// Unlike the other references, no Cascade is written here, so the mapping's default
        /// cascade applies.
        /// </summary>
        [ManyToOne(2, ClassType = typeof(PropertiesVO), ForeignKey = "FK_ProjectVO_TripProperties_PropertiesVO")]
        public virtual PropertiesVO TripProperties
        {
            get { return _tripProperties; }
            set { Set(ref _tripProperties, value); }
        }
        /// <summary>
        /// Expenses, Revenues, Retention, Prepayments and CustomerAccount each point at an
        /// AccountVO through their own foreign key, all with cascade none. The accounts are managed
        /// separately and must exist before the project is saved.
        /// </summary>
        private AccountVO _expenses;
        [ManyToOne(2, ClassType = typeof(AccountVO), Cascade = "none", ForeignKey = "FK_ProjectVO_Expenses_AccountVO")]
        public virtual AccountVO Expenses
        {
            get { return _expenses; }
            set { Set(ref _expenses, value); }
        }
        private AccountVO _revenues;
        [ManyToOne(2, ClassType = typeof(AccountVO), Cascade = "none", ForeignKey = "FK_ProjectVO_Revenues_AccountVO")]
        public virtual AccountVO Revenues
        {
            get { return _revenues; }
            set { Set(ref _revenues, value); }
        }
        private AccountVO _retention;
        [ManyToOne(2, ClassType = typeof(AccountVO), Cascade = "none", ForeignKey = "FK_ProjectVO_Retention_AccountVO")]
        public virtual AccountVO Retention
        {
            get { return _retention; }
            set { Set(ref _retention, value); }
        }
        private AccountVO _prepayments;
        [ManyToOne(2, ClassType = typeof(AccountVO), Cascade = "none", ForeignKey = "FK_ProjectVO_Prepayments_AccountVO")]
        public virtual AccountVO Prepayments
        {
            get { return _prepayments; }
            set { Set(ref _prepayments, value); }
        }

        private AccountVO _customerAccount;
        [ManyToOne(2, ClassType = typeof(AccountVO), Cascade = "none", ForeignKey = "FK_ProjectVO_CustomerAccount_AccountVO")]
        public virtual AccountVO CustomerAccount
        {
            get { return _customerAccount; }
            set { Set(ref _customerAccount, value); }
        }

        /// <summary>
        /// Inverse means NHibernate writes the Project column from the child side's mapping, not
        /// from this list. Cascade all saves, updates and deletes the children along with the
        /// project, and the collection loads lazily on first access.
        /// </summary>
        private IList<ProjectAnalysVO> _projectAnalysis;
        [Bag(1, Lazy = true,
            Cascade = "all",
            Inverse = true),
            Key(2, Column = "Project"),
            Index(3, Column = "Idx"),
            OneToMany(4, ClassType = typeof(ProjectAnalysVO))
        ]
        public virtual IList<ProjectAnalysVO> ProjectAnalysis 
        {
            get
            {
                // The list is created on demand, so callers can add to a new project's list
                // without a null check, and the field keeps that list from then on.
                if (_projectAnalysis == null)
                    _projectAnalysis = new List<ProjectAnalysVO>();
                return _projectAnalysis;
            }
            set { Set(ref _projectAnalysis, value); }
        }

        private IList<ProjectUsersVO> _projectUsers;
        /// <summary>
        /// Mapped the same way as ProjectAnalysis: lazy, inverse on the child table's Project
        /// column, and cascading all operations from the project.
        /// </summary>
        [Bag(1, Lazy = true,
            Cascade = "all",
            Inverse = true),
            Key(2, Column = "Project"),
            Index(3, Column = "Idx"),
        OneToMany(4, ClassType = typeof(ProjectUsersVO))
        ]
        public virtual IList<ProjectUsersVO> ProjectUsers
        {
            get
            {
                // Creates an empty list on demand in the same way as ProjectAnalysis, so this
                // getter never returns null, even after null is assigned.
                if (_projectUsers == null)
                    _projectUsers = new List<ProjectUsersVO>();
                return _projectUsers;
            }
            set { Set(ref _projectUsers, value); }
        }
    }
}
