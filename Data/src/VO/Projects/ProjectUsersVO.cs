/*
 * Maps the link between a ProjectVO and a UserVO, one row per user assigned to a project.
 * ProjectDAO's user-scoped search joins through these rows. Lazy = false makes NHibernate load
 * real instances instead of proxies.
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
    /// Holds the ProjectUsersVO data
    /// </summary>
    [Serializable]
    [Class(Lazy = false)]
    public class ProjectUsersVO : AppBaseVO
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
            set { Set(ref _id, value); }
        }

        #region Project    

        private ProjectVO _project;

        /// <summary>
        /// Both links use cascade none, so the project and the user must already exist and are not
        /// saved with the link.
        /// </summary>
        [ManyToOne(Cascade = "none", Column = "Project", ForeignKey = "FK_ProjectUsersVO_Project_ProjectVO", ClassType = typeof(ProjectVO))]
        public virtual ProjectVO Project
        {
            get { return _project; }
            set { Set(ref _project, value); }
        }

        #endregion
        #region User    

        private UserVO _user;

        /// <summary>
        /// Backticks make NHibernate quote the column name, because User is a reserved word in many
        /// SQL dialects. NotNull = false lets the column stay empty.
        /// </summary>
        [ManyToOne(Cascade = "none", Column = "`User`", ClassType = typeof(UserVO), ForeignKey = "FK_ProjectUsersVO_User_UserVO", NotNull = false)]
        public virtual UserVO User
        {
            get { return _user; }
            set { Set(ref _user, value); }
        }

        #endregion
        #endregion
    }
}
