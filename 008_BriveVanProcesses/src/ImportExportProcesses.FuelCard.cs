using System;
using System.Collections.Generic;
using System.Linq;
using SoltaRix.Objects;
using SL_Tools.Connection;
using SL_ToolsSLV.Constants;
using Solid.Tools.Logs;

namespace BriveVan.Processes
{
    public partial class ImportExportProcesses
    {
        /// <summary>
        /// Carte accréditive de numéro donné valide à la date donnée (début passé, fin vide ou à venir) ; null si aucune.
        /// </summary>
        private FAccreditedCard GetFuelCardByFuelCardNumberFromFAccreditedCard(AppConnectionString parcConn, int cardNumber, DateTime date)
        {
            FAccreditedCard ret = null;
            try
            {
                List<FAccreditedCard> cards = ApplicationParcDao.GetAllAccreditedCardOfDb(parcConn);
                if (cards != null)
                {
                    ret = cards.FirstOrDefault(c => c.NumberInt32 == cardNumber && c.ValidityBegin <= date
                                                    && (c.ValidityEnd <= EmptyValues.DATETIME || c.ValidityEnd >= date));
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ret;
        }
    }
}
