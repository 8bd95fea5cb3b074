/*
 * Maps a row of tblEmpProf, keyed by the identity column NatID, to an entity with a few text and
 * integer fields and a lazily loaded collection of RegionPropertyVO children.
 */
using System.Collections.Generic;
using NHibernate.Mapping.Attributes;
using Validation;

namespace Data.VO.Employee
{
	[Class(Table = "tblEmpProf", Lazy = true)]
	[System.Serializable]
	public class RegionVO : AppNameBaseVO
	{
		private int _id;
		[Id(
			-1, Name = "Id", Column = "NatID", TypeType = typeof (int))]
		[Generator(Class = "identity")]
		[Int]
		public override int Id
		{
			get { return _id; }
			set
			{
				Set(ref _id, value);
			}
		}

		private string _num;
		[Property]
		public virtual string Num
		{
			get { return _num; }
			set
			{
				Set(ref _num, value);
			}
		}

		private int _tp;
		[Property]
		public virtual int Tp
		{
			get { return _tp; }
			set
			{
				Set(ref _tp, value);
			}
		}

		private string _note;
		[Property]
		public virtual string Note
		{
			get { return _note; }
			set
			{
				Set(ref _note, value);
			}
		}

		private string _tag;
		[Property]
		public virtual string Tag
		{
			get { return _tag; }
			set
			{
				Set(ref _tag, value);
			}
		}

		private IList<RegionPropertyVO> _regionProperties;
		/// <summary>
		/// Inverse = true leaves the Region foreign key to the RegionPropertyVO side, so adding a
		/// child to this list alone does not set its Region column. Cascade all passes the region's
		/// saves, updates and deletes on to its children.
		/// </summary>
		[Bag(1, Lazy = true, Cascade = "all", Inverse = true)]
		[Key(2, Column = "Region")]
		[Index(3, Column = "Idx")]
		[OneToMany(4, ClassType = typeof (RegionPropertyVO))]
		public virtual IList<RegionPropertyVO> RegionProperties
		{
			// When no list is set, the getter creates an empty one, so callers never receive null.
			get { return _regionProperties ?? (_regionProperties = new List<RegionPropertyVO>()); }
			set
			{
				Set(ref _regionProperties, value);
			}
		}
	}
}
