/*
 * Link entity that joins one RegionVO to one PropertiesVO through two many-to-one references, with
 * an Id generated by the database in the NatID column.
 */
using System;

using Common.VO;
using NHibernate.Mapping.Attributes;
using Validation;
using Common;

namespace Data.VO.Employee
{
    [Serializable()]
    [Class(Lazy = true)]
    public class RegionPropertyVO:AppBaseVO
    {
        private int _id;
        private RegionVO _region;
        private PropertiesVO _property;
        [Id(-1, Name = "Id", Column = "NatID", TypeType = typeof(int))]
        [Generator(Class = "identity")]
        [Int]
        public override int Id { get { return _id; } set { Set(ref _id, value); } }

        /// <summary>
        /// No Cascade is set, so both referenced objects must be saved before this link is flushed.
        /// </summary>
        [ManyToOne(2, ClassType = typeof(PropertiesVO), ForeignKey = "FK_RegionPropertyVO_Property_PropertiesVO")]
        public virtual PropertiesVO Property
        {
            get { return _property; }
            set { Set(ref _property, value); }
        }
        [ManyToOne(2, ClassType = typeof(RegionVO), ForeignKey = "FK_RegionPropertyVO_TripProperties_RegionVO")]
        public virtual RegionVO Region
        {
            get { return _region; }
            set { Set(ref _region, value); }
        }
    }
}
