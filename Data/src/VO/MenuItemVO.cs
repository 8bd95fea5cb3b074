/*
 * Maps menu entries as an NHibernate entity kept in the second-level cache with nonstrict
 * read-write usage. Entries form a tree through the self-referencing Parent link. Each entry
 * carries an icon, a page, a MenuTypes kind and an OrderIndex. PageName, ItemType and OrderIndex
 * each get a database index.
 */
using System;
using NHibernate.Mapping.Attributes;
using Data.DAO.Account;
using Data.DAO.Trip;
using Common;
using Validation;
using Data.VO.Account;
using Data.VO.Trip;
using System.ComponentModel;
using NHibernate.Criterion;
using Common.Enterprise;
using Data.DAO;

namespace Data.VO
{	
	/// <summary>
	/// Holds the MenuItemVO data
	/// </summary>
	[Serializable]
	[Class(Lazy = true)]
    [ClassName("Menu Item")]
    [Cache(Usage = CacheUsage.NonstrictReadWrite)]
	public class MenuItemVO : AppNameBaseVO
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
            
        #region IconName    

        private string _iconName;
  
        /// <summary>
        /// Both the column length and the validation limit are 250, so validation and column width
        /// stay in step.
        /// </summary>
        [Property(Length = 250)]
        [StringAttribute(MaxLength = 250)]        
        public virtual string IconName     
	    {
	 	    get { return _iconName; }
			set{ Set(ref _iconName,value);}
		}

        #endregion
        #region PageName    

        private string _pageName;
  
        [Property(Length = 250, Index = "IDX_MenuItemVO_PageName")]
        [StringAttribute(MaxLength = 250)]        
        public virtual string PageName     
	    {
	 	    get { return _pageName; }
			set{ Set(ref _pageName,value);}
		}

        #endregion
            
        #region ItemType    

        /// <summary>
        /// Stored through the nested MenuTypes enum; new instances default to 0, which is None.
        /// </summary>
        private MenuTypes _itemType;
  
        [Property(Index = "IDX_MenuItemVO_ItemType")]        
        public virtual MenuTypes ItemType     
	    {
	 	    get { return _itemType; }
			set{ Set(ref _itemType,value);}
		}

        #endregion
            
        #region OrderIndex    

        private int _orderIndex;
  
        [Property(Index = "IDX_MenuItemVO_OrderIndex")]
        [IntAttribute()]        
        public virtual int OrderIndex     
	    {
	 	    get { return _orderIndex; }
			set{ Set(ref _orderIndex,value);}
		}

        #endregion
        #region Parent    

        private MenuItemVO _parent;
  
        /// <summary>
        /// Parent is optional (NotNull = false), so root items have none. Cascade save-update means
        /// that saving a child also saves or updates its parent.
        /// </summary>
        [ManyToOne(Cascade = "save-update", Column = "Parent", NotNull = false, ClassType = typeof(MenuItemVO), ForeignKey = "FK_MenuItemVO_MenuItemVO_Parent")]        
        public virtual MenuItemVO Parent     
	    {
	 	    get { return _parent; }
			set{ Set(ref _parent,value);}
		}

        #endregion
		#endregion

        /// <summary>
        /// enum for MenuTypes
        /// </summary>
        public enum MenuTypes
        {
            /// <summary>
            /// The values are explicit because the number is what gets stored; renumbering them
            /// would change the meaning of existing rows.
            /// </summary>
            [Description("None")]
            None = 0,
            [Description("VoucherProperties")]
            VoucherProperties = 1,
            [Description("InvoiceProperties")]
            InvoiceProperties = 2            
        }

	}
}
