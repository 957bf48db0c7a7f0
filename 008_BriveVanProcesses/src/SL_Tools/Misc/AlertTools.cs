using System;
using SL_Tools.Enums;
using SL_Tools.Enums.ParcEnums;

namespace SL_Tools.Misc
{
    /// <summary>
    /// Calcul de la prochaine échéance d'un contrôle de parc à partir de sa périodicité
    /// (date, kilométrage ou heures de fonctionnement) et de la dernière réalisation.
    /// </summary>
    public static class AlertTools
    {
        #region Date

        /// <summary>
        /// Prochaine date : date réalisée + période. Other : valeur dans l'unité valueType
        /// (ETimePeriodicityValueType : jours, mois, années). Specific : la date spéciale.
        /// </summary>
        public static DateTime GetNextDateForControl(EAlertPeriodType periodType, DateTime specialDatetime, int periodicityValue, byte periodicityValueType, DateTime performedDate)
        {
            DateTime ret = performedDate;
            switch (periodType)
            {
                case EAlertPeriodType.Year: ret = performedDate.AddYears(1); break;
                case EAlertPeriodType.Semestre: ret = performedDate.AddMonths(6); break;
                case EAlertPeriodType.Quadrimestre: ret = performedDate.AddMonths(4); break;
                case EAlertPeriodType.Trimestre: ret = performedDate.AddMonths(3); break;
                case EAlertPeriodType.Month: ret = performedDate.AddMonths(1); break;
                case EAlertPeriodType.Week: ret = performedDate.AddDays(7); break;
                case EAlertPeriodType.Specific: ret = specialDatetime; break;
                case EAlertPeriodType.Other:
                    switch ((ETimePeriodicityValueType)periodicityValueType)
                    {
                        case ETimePeriodicityValueType.Days: ret = performedDate.AddDays(periodicityValue); break;
                        case ETimePeriodicityValueType.Months: ret = performedDate.AddMonths(periodicityValue); break;
                        case ETimePeriodicityValueType.Years: ret = performedDate.AddYears(periodicityValue); break;
                    }
                    break;
            }
            return ret;
        }

        #endregion

        #region Kilometer

        /// <summary>
        /// Prochain kilométrage : kilométrage réalisé + seuil du type (Other : la valeur donnée).
        /// </summary>
        public static int GetNextKilometerForControl(EAlertMileageType mileageType, int periodicityValue, int performedKm)
        {
            int step = 0;
            switch (mileageType)
            {
                case EAlertMileageType.OneHundredThousand: step = 100000; break;
                case EAlertMileageType.FiftyThousand: step = 50000; break;
                case EAlertMileageType.TwentyThousand: step = 20000; break;
                case EAlertMileageType.TenThousand: step = 10000; break;
                case EAlertMileageType.FiveThousand: step = 5000; break;
                case EAlertMileageType.ThreeThousand: step = 3000; break;
                case EAlertMileageType.OneThousand: step = 1000; break;
                case EAlertMileageType.Other: step = periodicityValue; break;
            }
            return performedKm + step;
        }

        #endregion

        #region Hour

        /// <summary>
        /// Prochaine échéance horaire, en secondes comme les temps du contrôle : temps réalisé + seuil
        /// du type en heures (Other : la valeur donnée, en heures).
        /// </summary>
        public static int GetNextHourForControl(EAlertHourType hourType, int periodicityValue, int performedTime)
        {
            int hours = 0;
            switch (hourType)
            {
                case EAlertHourType.FiveThousand: hours = 5000; break;
                case EAlertHourType.OneThousand: hours = 1000; break;
                case EAlertHourType.Other: hours = periodicityValue; break;
            }
            return performedTime + hours * 3600;
        }

        #endregion
    }
}
