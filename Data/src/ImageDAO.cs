/*
 * Reads one binary property of any mapped entity by its Guid id, with the entity and property
 * names written into the HQL text.
 */
using System;
using System.Text.RegularExpressions;
using Common.DAO;
using Common.VO;
using NHibernate;

namespace Data
{
    public class ImageDAO : BaseDAO<BaseVO>
    {
        [ManagedSession]
        public virtual byte[] GetImage(string objectTypeName, Guid id, string propertyName)
        {
            // Names cannot be bound as HQL parameters, so they are checked first. An invalid name
            // returns null without running a query.
            if (!IsValidName(objectTypeName) || !IsValidName(propertyName))
            {
                return null;
            }

            IQuery query = CreateQuery(string.Format(@"
	SELECT o.{1}
	FROM {0} as o 
	WHERE o.Id = :id
				", objectTypeName, propertyName))
				.SetParameter("id", id);
            byte[] file = query.UniqueResult<byte[]>();
            return file;
        }

        private static bool IsValidName(string name)
        {
            // A name must start with a letter or underscore and contain only letters, digits,
            // underscores or dots. For example, "Doc.Photo" passes and "Photo Data" fails.
            return !string.IsNullOrEmpty(name) && Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_.]*$");
        }
    }
}
