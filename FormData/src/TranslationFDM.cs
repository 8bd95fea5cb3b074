/*
 * Loads the translation entries for one form id through TranslationDAO and saves a whole list of
 * them in one call through TranslationBE.
 */
using System.Collections.Generic;
using Business;
using Common.DAO;
using Data;
using Data.DAO;
using Data.VO;

namespace FormData
{
    public class TranslationFDM : AppFDMBase
    {
        public IList<TranslationVO> GetByFormID(string formID)
        {
            return SessionHolder.Create<TranslationDAO>().GetByFormID(formID);
        }

        public void Persist(IList<TranslationVO> translations)
        {
            SessionHolder.Create<TranslationBE>().Persist(translations);
        }
    }
}
