/*
 * Form-facing access for properties and their detail lines, reading through PropertiesDAO and
 * writing through PropertiesBE.
 */
using System.Collections.Generic;
using Common;
using Common.VO;
using Common.DAO;
using Data.DAO;
using Data.VO;
using Business;

namespace FormData
{
    public class PropertiesFDM : AppFDMBase
    {
        public IList<PropertiesVO> GetBy(BaseFromToSearch search)
        {
            // Takes the base search type but forwards only its Code, so From and To are not
            // applied.
            return SessionHolder.Create<PropertiesDAO>().GetBy(search.Code);
        }

        public void Persist(PropertiesVO property)
        {    
            SessionHolder.Create<PropertiesBE>().Persist(property);
        }

        /// <summary>
        /// Overload that looks up by id, separate from the search-based GetBy above.
        /// </summary>
        public PropertiesVO GetBy(int id)
        {
            return SessionHolder.Create<PropertiesDAO>().GetBy(id);
        }

        public IList<PropertyDetailsVO> GetPropertyDetailsBy(PropertiesVO property)
        {
            // The details are looked up from the property object passed in.
            return SessionHolder.Create<PropertiesDAO>().GetPropertyDetailsBy(property);
        }

        public void Persist(PropertyDetailsVO propertyDetails)
        {
            SessionHolder.Create<PropertiesBE>().DeletePropertyDetails(propertyDetails);
        }
    }
}
