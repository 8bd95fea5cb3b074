/*
 * Maps the tblUnits table as an NHibernate entity with a database-generated key in column UID and
 * two free-text fields, UNo and Note.
 */
using System;
using NHibernate.Mapping.Attributes;
using Data.DAO.Account;
using Data.DAO.Trip;
using Common;
using Validation;
using Data.VO.Account;
using Data.VO.Trip;
using NHibernate.Criterion;
using Common.Enterprise;
using Data.DAO;

namespace Data.VO
{	
	/// <summary>
	/// Holds the UnitVO data
	/// </summary>
	[Serializable]
    [Class(Lazy = true, Table = "tblUnits")]
	public class UnitVO : AppNameBaseVO
	{
		#region Buissiness Methods
		
		
		#endregion
		#region Buissiness Properties

		private int _id;

        /// <summary>
        /// Property Id maps to column UID, and the identity generator fills it on insert.
        /// </summary>
        [Id(-1, Name = "Id", Column = "UID", TypeType = typeof(int))]
        [Generator(Class = "identity")]
		[IntAttribute()]		
		public override int Id
		{
	 	    get { return _id; }
			set{ Set(ref _id,value);}
		}
            
        #region UNo    

        private string _uNo;
  
        /// <summary>
        /// No length is given for UNo or Note, so their column width comes from the mapping
        /// default.
        /// </summary>
        [Property]
        [StringAttribute()]        
        public virtual string UNo     
	    {
	 	    get { return _uNo; }
			set{ Set(ref _uNo,value); }
		}

        #endregion
        #region Note    

        private string _note;
  
        [Property]
        [StringAttribute()]        
        public virtual string Note     
	    {
	 	    get { return _note; }
			set{ Set(ref _note,value); }
		}

        #endregion
		#endregion
	}
}
