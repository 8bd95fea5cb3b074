/*
 * Maps TranslationVO for NHibernate with lazy loading. With no Table given, the table takes the
 * class name. Each row pairs a FormID with a ControlID, limited to 350 and 400 characters. Two
 * flags follow: IsGridColumn, false by default, and IsShow, true by default. All setters pass
 * through the inherited Set<T>.
 */
namespace Data.VO
{
	using System;
	using NHibernate.Mapping.Attributes;
	using Validation;
	using Common.Enterprise.Statistics;

	[Serializable]
	[Class(Lazy = true)]
    [SkipStatistics]
	public class TranslationVO : AppNameBaseVO
	{
	    private int _id;

		[Generator(Class = "identity")]
		[IntAttribute]
		[Id(-1, Name = "Id", TypeType = typeof(int))]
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

        private string _formID;

        /// <summary>
        /// Length 350 sets the mapped column's maximum string length.
        /// </summary>
        [Property(Length = 350)]
        public virtual string FormID
        {
            get
            {
                return this._formID;
            }

            set
            {
                this.Set<string>(ref this._formID, value);
            }
        }

	    private string _controlID;

		/// <summary>
		/// Length 400 sets the mapped column's maximum string length.
		/// </summary>
		[Property(Length = 400)]
		public virtual string ControlID
		{
			get
			{
				return this._controlID;
			}

			set
			{
				this.Set<string>(ref this._controlID, value);
			}
		}
        
        private bool _isGridColumn;
        [Property]
        public virtual bool IsGridColumn
        {
            get
            {
                return this._isGridColumn;
            }

            set
            {
                this.Set<bool>(ref this._isGridColumn, value);
            }
        }
	
		/// <summary>
		/// New rows start visible. A loaded row takes its stored value.
		/// </summary>
		private bool _isShow = true;
		[Property]
		public virtual bool IsShow
		{
			get
			{
				return this._isShow;
			}

			set
			{
				this.Set<bool>(ref this._isShow, value);
			}
		}
	}
}
