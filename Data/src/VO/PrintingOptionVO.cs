/*
 * Maps each form to the report used to print it: a unique FormID paired with a report path and a
 * report name. Loaded without lazy proxies. Each string's validation MaxLength equals its column
 * length, and validation requires all three to be non-empty.
 */
using System;
using Common.VO;

namespace Data.VO
{
    [Serializable]
    [NHibernate.Mapping.Attributes.Class(Lazy = false)]
    public class PrintingOptionVO : AppBaseVO
    {
        #region Base Propeties
        private int _id;
        [NHibernate.Mapping.Attributes.Id(-1, Name = "Id", Column = "Id")]
        [Validation.Int]
        [NHibernate.Mapping.Attributes.Generator(1, Class = "identity")]
        public override int Id
        {
            get { return _id; }
            set
            {
                Set(ref _id, value);
            }
        }
        #endregion Base Properties

        private string _formID;
        /// <summary>
        /// The unique constraint allows at most one printing option per FormID, and the index
        /// serves lookups by FormID.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Length = 350, Unique = true, Index = "IDX_PrintingOptionVO_FormID")]
        [Validation.String(MaxLength = 350, AllowEmpty = false)]
        public virtual string FormID
        {
            get { return _formID; }
            set
            {
                Set(ref _formID, value);
            }
        }

        private string _reportPath;
        /// <summary>
        /// Limited to 700 characters by both validation and the column.
        /// </summary>
        [Validation.String(MaxLength = 700, AllowEmpty = false)]
        [NHibernate.Mapping.Attributes.Property(Length = 700)]
        public virtual string ReportPath
        {
          get { return _reportPath; }
          set
          {
            Set(ref _reportPath, value);
          }
        }

        private string _reportName;
        /// <summary>
        /// Limited to 150 characters by both validation and the column.
        /// </summary>
        [Validation.String(MaxLength = 150, AllowEmpty = false)]
        [NHibernate.Mapping.Attributes.Property(Length = 150)]
        public virtual string ReportName
        {
          get { return _reportName; }
          set
          {
            Set(ref _reportName, value);
          }
        }


	}
}
