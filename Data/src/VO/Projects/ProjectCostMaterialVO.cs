/*
 * Maps one cost line of a project as an NHibernate entity: a quantity of a material charged to a
 * cost center and an AnalysCost entry. Estimated and completion costs are each paired with a
 * percentage. The five decimal amounts carry the F2 format string, which means two decimal places.
 * Nothing here computes the percentages from the amounts. Every association uses cascade none, so
 * the referenced project, material, cost center and analysis cost must already be persisted;
 * saving this row never saves them.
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

namespace Data.VO.Projects
{	
	/// <summary>
	/// Holds the ProjectCostMaterialVO data
	/// </summary>
	[Serializable]
	[Class(Lazy = true)]
	public class ProjectCostMaterialVO : AppBaseVO
	{
		#region Buissiness Methods
		
		
		#endregion
		#region Buissiness Properties

		private int _id;

        /// <summary>
        /// Id comes from a database identity column and is set on insert.
        /// </summary>
        [Id(-1, Name = "Id", Column = "Id", TypeType = typeof(int))]
        [Generator(Class = "identity")]
		[IntAttribute()]		
		public override int Id
		{
	 	    get { return _id; }
			set{ Set(ref _id,value); }
		}

        #region Quantity    

        private decimal _quantity;
  
        [Format("F2")]
	    [Property]
        [DecimalAttribute()]
        public virtual decimal Quantity     
	    {
	 	    get { return _quantity; }
			set{ Set(ref _quantity,value); }
		}

        #endregion
        #region EstimatedCost    

        private decimal _estimatedCost;
  
        [Format("F2")]
	    [Property]
        [DecimalAttribute()]
        public virtual decimal EstimatedCost     
	    {
	 	    get { return _estimatedCost; }
			set{ Set(ref _estimatedCost,value); }
		}

        #endregion
        #region EstimatedCostPercent    

        /// <summary>
        /// This percentage is held independently of EstimatedCost, and nothing in this class keeps
        /// the two consistent.
        /// </summary>
        private decimal _estimatedCostPercent;
  
        [Format("F2")]
	    [Property]
        [DecimalAttribute()]
        public virtual decimal EstimatedCostPercent     
	    {
	 	    get { return _estimatedCostPercent; }
			set{ Set(ref _estimatedCostPercent,value); }
		}

        #endregion
        #region CompletionCost    

        private decimal _completionCost;
  
        [Format("F2")]
	    [Property]
        [DecimalAttribute()]
        public virtual decimal CompletionCost     
	    {
	 	    get { return _completionCost; }
			set{ Set(ref _completionCost,value); }
		}

        #endregion
        #region CompletionCostPercent    

        private decimal _completionCostPercent;
  
        [Format("F2")]
	    [Property]
        [DecimalAttribute()]
        public virtual decimal CompletionCostPercent     
	    {
	 	    get { return _completionCostPercent; }
			set{ Set(ref _completionCostPercent,value); }
		}

        #endregion
            
        #region Note    

        private string _note;
        
        /// <summary>
        /// Note is limited to 350 characters in both the column mapping and the validation
        /// attribute.
        /// </summary>
        [Property(Length = 350)]
        [StringAttribute(MaxLength = 350)]        
        public virtual string Note     
	    {
	 	    get { return _note; }
			set{ Set(ref _note,value); }
		}

        #endregion
        #region CostCenter    

        private tblCostsVO _costCenter;
  
        /// <summary>
        /// With cascade none, the cost center is referenced by key only and is neither saved nor
        /// deleted along with this row.
        /// </summary>
        [ManyToOne(Cascade = "none", Column = "CostCenter", ForeignKey = "FK_ProjectCostMaterialVO_CostCenter_tblCostsVO", ClassType = typeof(tblCostsVO))]
        public virtual tblCostsVO CostCenter     
	    {
	 	    get { return _costCenter; }
			set{ Set(ref _costCenter,value); }
		}

        #endregion
        #region Material    

        private tblMatsVO _material;
  
        [ManyToOne(Cascade = "none", Column = "Material", ForeignKey = "FK_ProjectCostMaterialVO_Material_tblMatsVO", ClassType = typeof(tblMatsVO))]
        public virtual tblMatsVO Material     
	    {
	 	    get { return _material; }
			set{ Set(ref _material,value); }
		}

        #endregion
        #region Project    

        private ProjectVO _project;
  
        /// <summary>
        /// The Project column holds the owning project's key; ForeignKey names the generated
        /// constraint.
        /// </summary>
        [ManyToOne(Cascade = "none", Column = "Project", ForeignKey = "FK_ProjectCostMaterialVO_Project_ProjectVO", ClassType = typeof(ProjectVO))]
        public virtual ProjectVO Project     
	    {
	 	    get { return _project; }
			set{ Set(ref _project,value); }
		}

        #endregion
        #region AnalysCost    

        private AnalysCostVO _analysCost;
  
        [ManyToOne(Cascade = "none", Column = "AnalysCost", ForeignKey = "FK_ProjectCostMaterialVO_AnalysCost_AnalysCostVO", ClassType = typeof(AnalysCostVO))]
        public virtual AnalysCostVO AnalysCost     
	    {
	 	    get { return _analysCost; }
			set{ Set(ref _analysCost,value); }
		}

        #endregion
		#endregion
	}
}
