/*
 * Links a cost center from tblCosts to a project analysis, with a database-generated identity key.
 * Both associations use cascade none, so saving an AnalysCostVO never saves the referenced cost
 * center or analysis; they must already be persisted.
 */
using System;
using System.Linq;
using NHibernate.Mapping.Attributes;
using Validation;
namespace Data.VO.Projects
{
    [Serializable]
    [Class(Lazy = true)]
    public class AnalysCostVO : AppBaseVO
    {
        private int _id;
        [Id(-1, TypeType = typeof(int), Name = "Id", Column = "Id")]
        [Generator(Class = "identity")]
        [Int]
        public override int Id
        {
            get { return _id; }
            set { Set(ref _id, value); }
        }

        private Trip.tblCostsVO _costCenter;
        /// <summary>
        /// ProjectCostMaterialDAO reads the cost-center id for its analysis-cost query from this
        /// reference, so it must be set before that query runs.
        /// </summary>
        [ManyToOne(Cascade = "none", Fetch = FetchMode.Select, ForeignKey = "FK_AnalysCostVO_CostCenter_tblCostsVO")]
        public virtual Trip.tblCostsVO CostCenter
        {
            set
            {
                Set(ref _costCenter, value);
            }
            get { return _costCenter; }
        }

        private ProjectAnalysVO _projectAnalys;
        [ManyToOne(Cascade = "none", Fetch = FetchMode.Select, ForeignKey = "FK_AnalysCostVO_ProjectAnalys_ProjectAnalysVO")]
        public virtual ProjectAnalysVO ProjectAnalys
        {
            set
            {
                Set(ref _projectAnalys, value);
            }
            get { return _projectAnalys; }
        }


    }
}
