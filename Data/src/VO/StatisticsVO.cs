/*
 * Records one Add, Update or Delete event on another entity, identified by its OwnerId and
 * OwnerTypeName, along with the acting UserVO, a timestamp and free comments. The owner is stored
 * as a plain id and type name rather than a mapped association, so any entity type can be logged
 * in the same table.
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
using Common.Enterprise.Statistics;

namespace Data.VO
{
	/// <summary>
	/// Holds the StatisticsVO data
	/// </summary>
    [Serializable]
    [Class(Lazy = true)]
    [SkipStatistics]    
	public class StatisticsVO : AppBaseVO
	{
		#region Buissiness Methods
		
		
		#endregion
		#region Buissiness Properties

		private int _id;

        [Id(-1, Name = "Id", Column = "Id", TypeType = typeof(int))]
        [Generator(Class = "identity")]
		[IntAttribute()]		
		public override int Id
		{
	 	    get { return _id; }
			set{ Set(ref _id,value);}
		}
            
        #region OwnerId    

        private int _ownerId;
  
        [Property]        
        public virtual int OwnerId     
	    {
	 	    get { return _ownerId; }
			set{ Set(ref _ownerId,value); }
		}

        #endregion
        #region StatDate

        /// <summary>
        /// DateTime.Now gives local time and is captured when the instance is created, not when it
        /// is saved.
        /// </summary>
        private DateTime _statDate = DateTime.Now;
  
        [Property]        
        public virtual DateTime StatDate     
	    {
	 	    get { return _statDate; }
			set{ Set(ref _statDate,value); }
		}

        #endregion
            
        #region OwnerTypeName    

        private string _ownerTypeName;

        [Property(Length = 1000)]
        public virtual string OwnerTypeName     
	    {
	 	    get { return _ownerTypeName; }
			set{ Set(ref _ownerTypeName,value); }
		}

        #endregion
            
            
        #region Comments    

        private string _comments;
  
        /// <summary>
        /// StringClob maps Comments to a large text column.
        /// </summary>
        [Property(Length=1000, Type= "StringClob")]        
        public virtual string Comments     
	    {
	 	    get { return _comments; }
			set{ Set(ref _comments,value); }
		}

        #endregion
        #region User    

        private UserVO _user;
  
        /// <summary>
        /// With cascade save-update, saving a statistics row also saves or updates a new or changed
        /// User. The column name is quoted for the same reserved-word reason as in other mappings.
        /// </summary>
        [ManyToOne(Column = "`User`",Cascade = "save-update", ClassType = typeof(UserVO), ForeignKey = "FK_StatisticsVO_User", NotNull = false)]
        public virtual UserVO User     
	    {
	 	    get { return _user; }
			set{ Set(ref _user,value); }
		}

        #endregion
        #region Type    

        private StatisticsType _type;
  
        [Property]        
        public virtual StatisticsType Type     
	    {
	 	    get { return _type; }
			set{ Set(ref _type,value); }
		}

        #endregion
		#endregion

        /// <summary>
        /// The members take implicit values Add = 0, Update = 1 and Delete = 2, so reordering them
        /// would change the meaning of stored rows.
        /// </summary>
        public enum StatisticsType
        { 
            Add,
            Update,
            Delete
        }

        
	}
}
