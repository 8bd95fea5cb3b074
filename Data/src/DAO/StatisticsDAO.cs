/*
 * Queries StatisticsVO rows with their user fetched, always sorted newest StatDate first. One path
 * filters by owner id only. The other takes an optional user, owner, date range and type. Each
 * missing argument switches its condition off through a flag parameter, so the query text never
 * changes. Delete-type records are excluded from that general filter and can be read through the
 * method that matches an exact type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using NHibernate;
using Common.DAO;
using Data.VO;

namespace Data.DAO
{
    public class StatisticsDAO : BaseDAO<StatisticsVO>
    {
        protected StatisticsDAO(ISession session) : base(session) {}
        protected StatisticsDAO() : base() {}

        [ManagedSession]
        public virtual IList<StatisticsVO> GetStatisticsBy(int ownerId)
        {
            // User is fetched with each row, so it can be read after the query without further
            // loads.
            IQuery query = CreateQuery(@"
	FROM StatisticsVO as s
	LEFT JOIN FETCH s.User
	WHERE s.OwnerId = :ownerId
	ORDER BY s.StatDate DESC")
                .SetParameter("ownerId", ownerId);
            IList<StatisticsVO> list = query.List<StatisticsVO>();
            return list;
        }

        [ManagedSession]
        public virtual IList<StatisticsVO> GetStatistics(AppBaseVO statistics)
        {
            // Uses the given object's Id as the owner id.
            return GetStatisticsBy(statistics.Id);
        }

        [ManagedSession]
        public virtual IList<StatisticsVO> GetStatistics(DateTime? from, DateTime? to, UserVO user, AppBaseVO owner, StatisticsVO.StatisticsType? type)
        {
            // Each "OR 1=:xNull" clause lets one query serve every combination. When user is null,
            // userNull is 1 and userId is 0, so 1=1 passes every row. A null or DateTime.MinValue
            // date bound becomes a fixed early or far-future date, so BETWEEN still holds. A null
            // type binds 0 only as a placeholder. Delete rows are always left out.
            IQuery query = CreateQuery(@"
	FROM StatisticsVO as s
	LEFT JOIN FETCH s.User
	WHERE (s.User = :userId OR 1=:userNull)
		AND (s.OwnerId = :ownerId OR 1=:ownerNull)
		AND s.StatDate BETWEEN :from AND :to
		AND (s.Type = :type OR 1=:typeNull)
		AND (s.Type <> :del)
	ORDER BY s.StatDate DESC")
            .SetParameter("userId", user != null ? user.Id : 0)
            .SetParameter("userNull", user == null ? 1 : 0)
            .SetParameter("ownerId", owner != null ? owner.Id : 0)
            .SetParameter("ownerNull", owner == null ? 1 : 0)
            .SetParameter("from", from.HasValue && from.Value != DateTime.MinValue ? from.Value : new DateTime(1754,1,1, 12,0,0))
            .SetParameter("to", to.HasValue && to.Value != DateTime.MinValue ? to.Value : new DateTime(4444,1,1, 12,0,0))
            .SetParameter("type", type ?? 0)
            .SetParameter("typeNull", type == null ? 1 : 0)
            .SetParameter("del", StatisticsVO.StatisticsType.Delete);

            IList<StatisticsVO> list = query.List<StatisticsVO>();
            return list;
        }

        [ManagedSession]
        public virtual IList<StatisticsVO> GetStatisticsDeleted(DateTime? from, DateTime? to, UserVO user, AppBaseVO owner, StatisticsVO.StatisticsType type)
        {
            // Uses the same optional user, owner and date filters, but type is required and
            // matched exactly, with no Delete exclusion. Passing Delete therefore returns the
            // deleted records.
            IQuery query = CreateQuery(@"
	FROM StatisticsVO as s
	LEFT JOIN FETCH s.User
	WHERE (s.User = :userId OR 1=:userNull)
		AND (s.OwnerId = :ownerId OR 1=:ownerNull)
		AND s.StatDate BETWEEN :from AND :to
		AND (s.Type = :type )
	ORDER BY s.StatDate DESC")
            .SetParameter("userId", user != null ? user.Id : 0)
            .SetParameter("userNull", user == null ? 1 : 0)
            .SetParameter("ownerId", owner != null ? owner.Id : 0)
            .SetParameter("ownerNull", owner == null ? 1 : 0)
            .SetParameter("from", from.HasValue && from.Value != DateTime.MinValue ? from.Value : new DateTime(1754,1,1, 12,0,0))
            .SetParameter("to", to.HasValue && to.Value != DateTime.MinValue ? to.Value : new DateTime(4444,1,1, 12,0,0))
            .SetParameter("type", type);

            IList<StatisticsVO> list = query.List<StatisticsVO>();
            return list;
        }

    }
}
