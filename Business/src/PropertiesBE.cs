/*
 * Saves properties and property details through their DAOs, with no transaction or validation of
 * its own.
 */
using Common.DAO;
using Data.DAO;
using Data;
using Data.VO;

namespace Business
{
    public class PropertiesBE:AppBEBase
    {
        public void Persist(PropertiesVO property)
        {
            PropertiesDAO propertiesDAO;
            propertiesDAO = SessionHolder.Create<PropertiesDAO>(base.Session);
            propertiesDAO.Persist(property);
        }

        /// <summary>
        /// This method only calls Persist, so whether the details are removed depends on the state
        /// the object already carries.
        /// </summary>
        public void DeletePropertyDetails(PropertyDetailsVO propertyDetails)
        {
            PropertyDetailsDAO propertyDetailsDAO;
            propertyDetailsDAO = SessionHolder.Create<PropertyDetailsDAO>(base.Session);
            propertyDetailsDAO.Persist(propertyDetails);
        }

    }
}
