/*
 * Maps one row of tblEmpMonAddDel for NHibernate, with lazy loading enabled. Each row belongs to
 * one tblEmployeeVO through the EID column. It holds a Kind, an Ana text, twelve decimal values
 * Mon1 to Mon12, an Ord, a Lic value, a Note and a Tag. Each setter goes through the inherited
 * Set<T> instead of writing the field directly. New instances start with Kind and Ord at 1 and the
 * decimals at 0. Rows loaded from the database replace these defaults with stored values. The Id
 * is assigned by the database identity column on insert.
 */
namespace Data.VO.Employee
{
	using System;
	using Common.VO;
	using Data.VO;
	using NHibernate.Mapping.Attributes;
	using Validation;
	
	
	[Serializable()]
	[Class(Lazy=true, Table="tblEmpMonAddDel")]
	public class EmployeeMonAddDelVO : AppBaseVO
	{
		private int _id;

		/// <summary>
		/// A new row defaults to Kind 1 when the caller doesn't set it.
		/// </summary>
		private int _kind = 1;

		private string _ana;

		/// <summary>
		/// Mon1 to Mon12 are twelve independent decimal columns. Each stays 0 until set, and no
		/// code here sums or checks them.
		/// </summary>
		private decimal _mon1;

		private decimal _mon2;

		private decimal _mon3;

		private decimal _mon4;

		private decimal _mon5;

		private decimal _mon6;

		private decimal _mon7;

		private decimal _mon8;

		private decimal _mon9;

		private decimal _mon10;

		private decimal _mon11;

		private decimal _mon12;

		/// <summary>
		/// A new row defaults to Ord 1.
		/// </summary>
		private int _ord = 1;

		private int _lic;

		private string _note;

		private string _tag;

		/// <summary>
		/// Holds the owning employee reference. It is mapped many-to-one through the EID column.
		/// </summary>
		private tblEmployeeVO _employee;
		
		
		/// <summary>
		/// The Id is read from and written to column Id. Its value comes from the database identity
		/// on insert.
		/// </summary>
		[Id(-1, Name="Id", Column="Id", TypeType=typeof(int))]
		[IntAttribute()]
		[Generator(Class="identity")]
		public override int Id 
		{
			get 
			{
				return this._id;
			}
			set 
			{
				this.Set<int>(ref this._id, value);
			}
		}
		
		[Property()]
		public virtual int Kind 
		{
			get 
			{
				return this._kind;
			}
			set 
			{
				this.Set<int>(ref this._kind, value);
			}
		}
		
		[Property()]
		public virtual string Ana 
		{
			get 
			{
				return this._ana;
			}
			set 
			{
				this.Set<string>(ref this._ana, value);
			}
		}
		
		[Property()]
		public virtual decimal Mon1 
		{
			get 
			{
				return this._mon1;
			}
			set 
			{
				this.Set<decimal>(ref this._mon1, value);
			}
		}
		
		[Property()]
		public virtual decimal Mon2 
		{
			get 
			{
				return this._mon2;
			}
			set 
			{
				this.Set<decimal>(ref this._mon2, value);
			}
		}
		
		[Property()]
		public virtual decimal Mon3 
		{
			get 
			{
				return this._mon3;
			}
			set 
			{
				this.Set<decimal>(ref this._mon3, value);
			}
		}
		
		[Property()]
		public virtual decimal Mon4 
		{
			get 
			{
				return this._mon4;
			}
			set 
			{
				this.Set<decimal>(ref this._mon4, value);
			}
		}
		
		[Property()]
		public virtual decimal Mon5 
		{
			get 
			{
				return this._mon5;
			}
			set 
			{
				this.Set<decimal>(ref this._mon5, value);
			}
		}
		
		[Property()]
		public virtual decimal Mon6 
		{
			get 
			{
				return this._mon6;
			}
			set 
			{
				this.Set<decimal>(ref this._mon6, value);
			}
		}
		
		[Property()]
		public virtual decimal Mon7 
		{
			get 
			{
				return this._mon7;
			}
			set 
			{
				this.Set<decimal>(ref this._mon7, value);
			}
		}
		
		[Property()]
		public virtual decimal Mon8 
		{
			get 
			{
				return this._mon8;
			}
			set 
			{
				this.Set<decimal>(ref this._mon8, value);
			}
		}
		
		[Property()]
		public virtual decimal Mon9 
		{
			get 
			{
				return this._mon9;
			}
			set 
			{
				this.Set<decimal>(ref this._mon9, value);
			}
		}
		
		[Property()]
		public virtual decimal Mon10 
		{
			get 
			{
				return this._mon10;
			}
			set 
			{
				this.Set<decimal>(ref this._mon10, value);
			}
		}
		
		[Property()]
		public virtual decimal Mon11 
		{
			get 
			{
				return this._mon11;
			}
			set 
			{
				this.Set<decimal>(ref this._mon11, value);
			}
		}
		
		[Property()]
		public virtual decimal Mon12 
		{
			get 
			{
				return this._mon12;
			}
			set 
			{
				this.Set<decimal>(ref this._mon12, value);
			}
		}
		
		[Property()]
		public virtual int Ord 
		{
			get 
			{
				return this._ord;
			}
			set 
			{
				this.Set<int>(ref this._ord, value);
			}
		}
		
		[Property()]
		public virtual int Lic 
		{
			get 
			{
				return this._lic;
			}
			set 
			{
				this.Set<int>(ref this._lic, value);
			}
		}
		
		[Property()]
		public virtual string Note 
		{
			get 
			{
				return this._note;
			}
			set 
			{
				this.Set<string>(ref this._note, value);
			}
		}
		
		[Property()]
		public virtual string Tag 
		{
			get 
			{
				return this._tag;
			}
			set 
			{
				this.Set<string>(ref this._tag, value);
			}
		}
		
		/// <summary>
		/// Stored in column EID. The ForeignKey name is the constraint name used when the schema is
		/// generated from these mappings.
		/// </summary>
		[ManyToOne(2, ForeignKey="FK_EmployeeMonAddDelVO_EID_tblEmployeeVO", ClassType=typeof(tblEmployeeVO), Column="EID")]
		public virtual tblEmployeeVO Employee 
		{
			get 
			{
				return this._employee;
			}
			set 
			{
				this.Set<tblEmployeeVO>(ref this._employee, value);
			}
		}
	}
}
