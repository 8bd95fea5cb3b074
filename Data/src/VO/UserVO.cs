/*
 * Maps application users to tblUsers with identity key column UID, holding a login code, password,
 * main-user flag and expiry date, and carries the SkipStatistics attribute. PropertiesDAO compares
 * IsMain with YesNo.YES to let a main user see every user's property details.
 */
using System;
using Data.DAO;
using Validation;
using Common.VO;
using NHibernate.Mapping.Attributes;
using Common;
using System.ComponentModel;


namespace Data.VO
{
    [Serializable]
     [Class(Lazy = true,Table="tblUsers")]
     [Common.Enterprise.Statistics.SkipStatistics]
    public class UserVO : AppNameBaseVO,IUserBase
    {
        private int _id;
        [Id(-1, TypeType = typeof(int), Name = "Id", Column = "UID")]
        [Generator(Class = "identity")]
        [Int]
        public override int Id
        {
            get { return _id; }
            set { Set<int>(ref _id, value); }
        }

        private string _code;
        [Property]
        public virtual string Code
        {
            get { return _code; }
            set { Set(ref _code, value); }
        }

        private string _password;
        [Property]
        public virtual string Password
        {
            get { return _password; }
            set { Set(ref _password, value); }
        }

        /// <summary>
        /// Only the YES value counts as main in PropertiesDAO; any other number leaves the user
        /// limited to their own detail rows.
        /// </summary>
        private int _isMain;
        [Property]
        public virtual int IsMain
        {
            get { return _isMain; }
            set { Set(ref _isMain,value); }

        }

        /// <summary>
        /// A new user expires one year after the moment the object is constructed, in local time;
        /// loading from the database replaces this default.
        /// </summary>
        private DateTime _expDate=DateTime.Now.AddYears(1);
        [Property]
        public virtual DateTime ExpDate
        {
            get { return _expDate; }
            set
            { Set(ref _expDate, value); }
        }
        public UserVO() : base() { }

        /// <summary>
        /// Members have implicit values 0 to 17 in declaration order; Receipt is shown as
        /// "Receptionist" through its Description attribute.
        /// </summary>
        public enum UserTypes
        {
            [Description("Manager")]
            Manager,
            [Description("Doctor")]
            Doctor,
            [Description("Nurse")]
            Nurse,
            [Description("Book")]
            Book,
            [Description("Receptionist")]
            Receipt,
            [Description("Technician")]
            Technician,
            [Description("Pharmacist")]
            Pharmacist,
            [Description("Employee")]
            Employee,
            [Description("Patient")]
            Patient,
            [Description("Laboratory")]
            Laboratory,
            [Description("Xray")]
            Xray,
            [Description("Operation")]
            Operation,
            [Description("Collection")]
            Collection,
            [Description("BloodBank")]
            BloodBank,
            [Description("Emergency")]
            Emergency,
            [Description("OutClinic")]
            OutClinic,
            [Description("Information")]
            Information,
            [Description("SecretaryMedical")]
            SecretaryMedical
        }

        
    }
}
