/*
 * Searches and loads PropertiesVO records and their detail rows with HQL, eagerly fetching the
 * debit account, entry and, in some queries, the details. Queries that fetch the PropertyDetails
 * collection apply DistinctRootEntityResultTransformer because the join repeats each property once
 * per detail row. The user-scoped GetBy reaches properties through PropertyDetailsVO, so it
 * returns only properties having a detail row for that user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Data.VO;
using Common;
using Common.DAO;
using NHibernate;

namespace Data.DAO
{
    public class PropertiesDAO : BaseDAO<PropertiesVO>
    {
        #region Constructor
        protected PropertiesDAO(ISession session)
            : base(session)
        {
        }

        protected PropertiesDAO()
        {
        }
        #endregion
        [ManagedSession]
        public virtual IList<PropertiesVO> GetBy(string code,UserVO user)
        {
            // A main user is turned into null, which below switches the query to all users; user
            // itself must not be null because IsMain is read outside the try.
            if (user.IsMain == Common.VO.YesNo.YES)
            {
                user = null;
            }
            try
            {
                // When user is null the parameters are user 0 and AllUser 1, so 1 = :AllUser holds
                // for every row; otherwise AllUser is 0 and only details of that user's Id match.
                var query = CreateQuery(@"
	FROM PropertyDetailsVO as pd
	LEFT JOIN Fetch pd.User
	LEFT JOIN Fetch pd.Property as pro
	WHERE
	(
	pro.Code Like :code
	OR pro.ANa Like :code
	OR pro.ENa Like :code
	)
	AND (pd.User.Id = :user OR 1= :AllUser)
	")
		    .SetParameter("code", "%" + code + "%")
        .SetParameter("user", user == null ? 0 : user.Id)
        .SetParameter("AllUser", user == null ? 1 : 0)
	
		    ;

                IList<PropertyDetailsVO> props = query.List<PropertyDetailsVO>();

                IList<PropertiesVO> ShowProps = new List<PropertiesVO>();

                // Several detail rows can point to one property; Contains keeps the first
                // occurrence in query order and relies on the property type's equality.
                foreach (var prop in props)
                {
                    if (!ShowProps.Contains(prop.Property))
                    {
                        ShowProps.Add(prop.Property);
                    }
                }

                return ShowProps;
            }
            catch (Exception)
            {
                // Any failure triggers a schema update and a null result, so callers must handle
                // null rather than an empty list.
                AppServer.Current.DoSchemaUpdate();
                return null;
            }
        }
        [ManagedSession]
        public virtual PropertiesVO GetBy(int id)
        {
            var query = CreateQuery(@"
	FROM PropertiesVO as pro
	LEFT JOIN Fetch pro.AccountDebit
	LEFT JOIN Fetch pro.PropertyEntry
	LEFT JOIN Fetch pro.PropertyDetails
	WHERE pro.Id = :id
	")
		.SetParameter("id", id)
        .SetResultTransformer(new NHibernate.Transform.DistinctRootEntityResultTransformer())
	
		;
            // Without the distinct transformer, a property with several details would come back as
            // several rows and UniqueResult would fail.
            return query.UniqueResult<PropertiesVO>();
        }
        [ManagedSession]
        public virtual PropertiesVO GetByCode(string code)
        {
            var query = CreateQuery(@"
	FROM PropertiesVO as pro
	LEFT JOIN Fetch pro.AccountDebit
	LEFT JOIN Fetch pro.PropertyEntry
	WHERE pro.Code = :code
	")
		.SetParameter("code", code)
	
		;
            // Returns null when no code matches exactly; more than one match makes UniqueResult
            // throw.
            return query.UniqueResult<PropertiesVO>();
        }
        [ManagedSession]
        public virtual IList<PropertiesVO> GetProperties(string code)
        {
            var query = CreateQuery(@"
	FROM PropertiesVO as pro
	LEFT JOIN Fetch pro.AccountDebit
	LEFT JOIN Fetch pro.PropertyEntry
	WHERE pro.Code Like :code
	OR pro.ANa Like :code
	OR pro.ENa Like :code
	")
		.SetParameter("code", "%" + code + "%")
	
		;
            return query.List<PropertiesVO>();
        }
        [ManagedSession]
        public virtual IList<PropertiesVO> GetBy(string code)
        {
            var query = CreateQuery(@"
	FROM PropertiesVO as pro
	LEFT JOIN Fetch pro.AccountDebit
	LEFT JOIN Fetch pro.PropertyEntry
	LEFT JOIN Fetch pro.PropertyDetails
	WHERE
	(
	pro.Code Like :code
	OR pro.ANa Like :code
	OR pro.ENa Like :code
	)
	")
		.SetParameter("code", "%" + code + "%")
        .SetResultTransformer(new NHibernate.Transform.DistinctRootEntityResultTransformer())	
		;
            return query.List<PropertiesVO>();
        }
        [ManagedSession]
        public virtual IList<PropertyDetailsVO> GetPropertyDetailsBy(PropertiesVO property)
        {
            var query = CreateQuery(@"
	FROM PropertyDetailsVO as pro
	LEFT JOIN Fetch pro.Property
	LEFT JOIN Fetch pro.User
	WHERE
	pro.Property.Id = :property
	")
		.SetParameter("property", property.Id)
	
		;
            return query.List<PropertyDetailsVO>();
        }
        [ManagedSession]
        public virtual IList<PropertiesVO> GetTripProperties()
        {
            var query = CreateQuery(@"
	FROM PropertiesVO as pro
	LEFT JOIN Fetch pro.AccountDebit
	LEFT JOIN Fetch pro.PropertyEntry
	LEFT JOIN Fetch pro.PropertyDetails
	WHERE
	pro.Kind = :kind
	")
		.SetParameter("kind", PropertiesVO.Kinds.Trip).SetResultTransformer(new NHibernate.Transform.DistinctRootEntityResultTransformer())	
		;
            return query.List<PropertiesVO>();
        }
    }
}
