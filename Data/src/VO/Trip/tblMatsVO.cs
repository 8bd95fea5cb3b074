/*
 * Maps a material row in table tblMats, with key column MID. It holds two string identifiers, a
 * weight price, a kind value and references to a category and a unit.
 */
using System;
using System.ComponentModel;
using NHibernate;
using NHibernate.Mapping.Attributes;
using Iesi.Collections;
using Validation;

namespace Data.VO.Trip
{
    [Serializable]
    [Class(Lazy=true, Table="tblMats")]
    public class tblMatsVO : AppNameBaseVO
	{    
        private int _id;
		[Id(-1, Name="Id", Column="MID", TypeType=typeof(int)), Generator(Class="identity")]
        [IntAttribute()]
		public override int Id
        {
			get { return _id; }
			set { Set(ref _id, value); }
		}
		            
		private string _mNo;
		[Property()]
        [StringAttribute()]
        public virtual string MNo
        {
			get { return _mNo; }
			set { Set(ref _mNo, value); }
		}
		            
		private string _code;
		[Property()]
        [StringAttribute()]
        public virtual string Code
        {
			get { return _code; }
			set { Set(ref _code, value); }
		}

		private decimal _weightPrice;
		[Property()]
		[DecimalAttribute]
		public virtual decimal WeightPrice
		{
			get { return _weightPrice; }
			set { Set(ref _weightPrice, value); }
		}

        [Description("Kinds")]
        public enum Kinds
        {
            [Description("None")]
            None = 0,
            [Description("IsMat")]
            IsMat = 1
        }

		/// <summary>
		/// A new material starts as Kinds.IsMat. The kind is stored by its numeric value, so 0 and
		/// 1 are what rows hold.
		/// </summary>
		private Kinds _isMat = Kinds.IsMat; 
		[Property()]
		public virtual Kinds IsMat
		{
			set { Set(ref _isMat, value); }
			get { return _isMat; }
		}

		private tblMatCategoryVO _cATID;
		/// <summary>
		/// No Cascade is set, unlike UID below, so the mapping's default cascade applies to the
		/// category.
		/// </summary>
		[ManyToOne(2, ClassType=typeof(tblMatCategoryVO), ForeignKey="FK_tblMatsVO_CATID_tblMatCategoryVO")]
        public virtual tblMatCategoryVO CATID
        {
			get { return _cATID; }
			set { Set(ref _cATID, value); }
		}


		private UnitVO _uID;
		/// <summary>
		/// With the save-update cascade, saving or updating a material also saves a new or changed
		/// UnitVO, while deleting the material leaves the unit in place.
		/// </summary>
		[ManyToOne(2, ClassType = typeof(UnitVO), Cascade = "save-update", ForeignKey = "FK_tblMatsVO_UID_UnitVO")]
		public virtual UnitVO UID
		{
			get { return _uID; }
			set { Set(ref _uID, value);  }
		}
	}
}
