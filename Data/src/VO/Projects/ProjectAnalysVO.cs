/*
 * Describes a named project analysis with a unique code, an optional note and a link to its
 * project, keyed by a database identity.
 */
using System;
using System.Linq;
using NHibernate.Mapping.Attributes;
using Validation;
using Data.VO.Trip;
namespace Data.VO.Projects
{
    [Serializable]
    [Class(Lazy = true)]
    public class ProjectAnalysVO : AppNameBaseVO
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

        private string _code;
        /// <summary>
        /// Code is limited to 150 characters, must be non-empty under validation and is unique in
        /// the database through the index IDX_ProjectVO_Code, so inserting a second analysis with
        /// the same code fails.
        /// </summary>
        [Property(Index = "IDX_ProjectVO_Code",Length=150,Unique=true)]
        [Validation.String(AllowEmpty = false, MaxLength = 150)]
        public virtual string Code
        {
            get
            {
                return _code;
            }
            set
            {
                Set(ref _code, value);
            }
        }

        public ProjectAnalysVO()
            : base()
        { }

        private string _note;
        [Property(Length=350)]
        [Validation.String(MaxLength=350)]
        public virtual string Note
        {
            set { Set(ref _note, value); }
            get { return _note; }
        }

        private Data.VO.Trip.ProjectVO _project;
        /// <summary>
        /// With cascade none the project is only referenced and is never saved through this object.
        /// </summary>
        [ManyToOne(Cascade = "none", Fetch = FetchMode.Select, ForeignKey = "FK_ProjectAnalysVO_Project_ProjectVO")]
        public virtual Data.VO.Trip.ProjectVO Project
        {
            set
            {
                Set(ref _project, value);
            }
            get { return _project; }
        }

        
    }
}
