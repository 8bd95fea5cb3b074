/*
 * Passes a whole list of translations to TranslationDAO in one call, with no transaction or
 * validation at this level.
 */
using System.Collections.Generic;
using Common.BE;
using Data.DAO;
using Data.VO;

namespace Business
{
    public class TranslationBE : AppBEBase
    {
        public void Persist(IList<TranslationVO> translations)
        {
            TranslationDAO translationDAO = Common.DAO.SessionHolder.Create<TranslationDAO>(Session);
            translationDAO.Persist(translations);
        }
    }
}
