/*
 * Computes treatment-alert figures for hardware controls and loads kilometer cost records for the
 * class. Static helpers derive a material's current odometer reading, daily km or hour averages,
 * the hours or days left before a target, and warranty status from plain numbers and dates. The
 * two GetAlertBitmapSourceFromLevel overloads choose a green, orange or red alert image. They do
 * this by running one or two GetAlertLevelColors_ helpers, which set level flags through ref
 * parameters. The second overload also counts each level into the caller's list and clears the
 * caller's control when the level is green. The instance methods build filter dictionaries, or a
 * whole where text, for KilometerCostDao and return the matching KilometerCostCalcul rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using SoltaRix.Objects;
using SL_DAL;
using MisaFen.IObjects;
using SL_Tools.Enums;
using SL_ToolsSLV.Resources.Commun;
using SL_ToolsSLV.Resources.Transport;
using SL_ToolsSLV.Time;
using SL_Tools.Connection;
using System.Text;
using System.Linq;


namespace BriveVan.Processes
{
    public partial class TreatmentProcesses : IDisposable
    {
        #region Processes

        #region Static Private

        /// <summary>
        /// Return the current odometer km for the hardware controle
        /// </summary>
        /// <param name="control"></param>
        /// <param name="vehicles"></param>
        /// <param name="chassis"></param>
        /// <param name="tows"></param>
        /// <param name="others"></param>
        /// <param name="averageDayKm"></param>
        /// <returns></returns>
        static int GetOdometerActualValue(string idMaterial, HardwareControl control, List<VehicleParc> vehicles, List<Chassis> chassis, List<Tow> tows, List<OtherEquipment> others, ref double averageDayKm)
        {
            // retInt holds the raw stored reading and is what the method returns. odometer is a
            // working copy that may fall back to ProvidedAnnualKm and is used only to compute the
            // daily average.
            int retInt = 0;
            int odometer = 0;
            VehicleParc vehicle = null;
            Chassis chassisMat = null;
            Tow tow = null;

            #region Vehicle

            // The control's MaterialModel picks which list is searched for idMaterial. A model
            // other than Motor, Chassis or Tow, a null list, or an id not in the list returns 0
            // and leaves averageDayKm as the caller passed it.
            if (control.MaterialModel == (int)EMaterialModel.Motor)
            {
                if (vehicles != null)
                {
                    vehicle = vehicles.Find(v => v.PkId == idMaterial);
                    if (vehicle != null)
                    {
                        retInt = vehicle.OdometerKm;
                        odometer = retInt;

                        // A zero reading falls back to ProvidedAnnualKm for the average only. For
                        // example, OdometerKm 0 with ProvidedAnnualKm 30000 returns 0, but the
                        // average is taken from 30000 km against the entry reading.
                        if (odometer == 0 && vehicle.ProvidedAnnualKm > 0)
                        {
                            odometer = vehicle.ProvidedAnnualKm;
                        }

                        // AverageKmForDay gives 0 unless odometer is above OdometerKmEntry and the
                        // entry date is before today, so a found vehicle can overwrite the
                        // caller's averageDayKm with 0.
                        averageDayKm = TreatmentProcesses.AverageKmForDay(vehicle.DateEntry, vehicle.OdometerKmEntry, odometer);
                    }
                }
            }

            #endregion

            #region Chassis
            else if (control.MaterialModel == (int)EMaterialModel.Chassis)
            {
                if (chassis != null)
                {
                    chassisMat = chassis.Find(c => c.PkId == idMaterial);
                    if (chassisMat != null)
                    {
                        retInt = chassisMat.OdometerKm;
                        odometer = retInt;

                        // Same fallback as for vehicles: ProvidedAnnualKm stands in for a zero
                        // chassis reading only in the average.
                        if (odometer == 0 && chassisMat.ProvidedAnnualKm > 0)
                        {
                            odometer = chassisMat.ProvidedAnnualKm;
                        }

                        // Chassis records use EntryDate as the start of the averaging period.
                        averageDayKm = TreatmentProcesses.AverageKmForDay(chassisMat.EntryDate, chassisMat.OdometerKmEntry, odometer);
                    }
                }
            }
            #endregion

            #region Tow
            else if (control.MaterialModel == (int)EMaterialModel.Tow)
            {
                if (tows != null)
                {
                    tow = tows.Find(t => t.PkId == idMaterial);
                    if (tow != null)
                    {
                        retInt = tow.OdometerKm;
                        odometer = retInt;

                        // Tows follow the same fallback rule, with their own EntryDate and
                        // OdometerKmEntry feeding the average.
                        if (odometer == 0 && tow.ProvidedAnnualKm > 0)
                        {
                            odometer = tow.ProvidedAnnualKm;
                        }

                        averageDayKm = TreatmentProcesses.AverageKmForDay(tow.EntryDate, tow.OdometerKmEntry, odometer);
                    }
                }
            }
            #endregion

            // A negative stored reading is returned as 0. The average above was computed from the
            // unclamped value, for which AverageKmForDay already gave 0 because it requires
            // non-negative readings.
            if (retInt < 0)
                retInt = 0;

            return retInt;
        }

        #endregion

        /// <summary>
        /// Calculate the number of hours before the next treatment
        /// </summary>
        /// <param name="providedHr"></param>
        /// <param name="hour"></param>
        /// <returns></returns>
        public static int CalculateNbHoursToTargetHr(int providedHr, int hour)
        {
            int retInt = 0;

            // Any non-positive input, or a target at or below the current hours, yields 0, so 0
            // covers both "already due" and "not known". For example, 1200 and 1000 give 200; 1000
            // and 1200 give 0.
            if (providedHr > hour && providedHr > 0 && hour > 0)
            {
                int sub = providedHr - hour;
                retInt = sub;
            }

            return retInt;
        }

        /// <summary>
        /// Calculate the number of days before the next treatment
        /// </summary>
        /// <param name="providedKm"></param>
        /// <param name="actualKm"></param>
        /// <param name="averageDayKm"></param>
        /// <returns></returns>
        public static int CalculateNbDaysToTargetKm(int providedKm, int actualKm, double averageDayKm)
        {
            int retInt = 0;

            // All three inputs must be positive and the target must be above the reading;
            // otherwise the result is 0.
            if (providedKm > actualKm && providedKm > 0 && actualKm > 0 && averageDayKm > 0)
            {
                var sub = providedKm - actualKm;
                // The int difference is divided by a double, and the cast drops the fraction: 3000
                // km left at 45 km a day gives 66.67, returned as 66.
                retInt = (int)(sub / averageDayKm);
            }

            return retInt;
        }

        /// <summary>
        /// Tell if the material is sill sous garantie
        /// </summary>
        /// <param name="workDt"></param>
        /// <param name="workKm"></param>
        /// <param name="warrantyDt"></param>
        /// <param name="warrantyKm"></param>
        /// <returns></returns>
        public static bool MaterialIsWarranty(DateTime workDt, int workKm, DateTime warrantyDt, int warrantyKm)
        {
            bool retB = false;
            // The material is under warranty while both limits still hold: the warranty date is
            // later than the work date, and the warranty km is above the work km. Equality on
            // either limit does not count.
            retB = warrantyDt.CompareTo(workDt) > 0 && warrantyKm > workKm;
            return retB;
        }

        /// <summary>
        /// Calculate the average km by day
        /// </summary>
        /// <param name="dtEntry"></param>
        /// <param name="kmEntry"></param>
        /// <returns></returns>
        public static double AverageKmForDay(DateTime dtEntry, int kmEntry, int actualKm)
        {
            double retDouble = 0;
            double days = 0;

            // Today at midnight is the reference, so the time of day in dtEntry makes days
            // fractional. For example, an entry at noon four days ago gives 3.5 days.
            DateTime now = DateTime.Now;
            now = now.Date;

            days = now.Subtract(dtEntry).TotalDays;

            // No average is given when the reading has not grown, when either reading is negative,
            // or when the entry date is today or later. For example, 12000 km now, 10000 km at
            // entry and 10 days gives 200 km a day.
            if (actualKm > kmEntry && actualKm >= 0 && kmEntry >= 0 && days > 0)
            {
                retDouble = (actualKm - kmEntry) / days;
            }

            if (retDouble < 0)
            {
                retDouble = 0;
            }

            return retDouble;
        }

        /// <summary>
        /// Calculate the average hr by day
        /// </summary>
        /// <param name="dtEntry"></param>
        /// <param name="hrEntry"></param>
        /// <param name="actualHr"></param>
        /// <returns></returns>
        public static double AverageHrForDay(DateTime dtEntry, int hrEntry, int actualHr)
        {
            double retDouble = 0;
            double days = 0;

            DateTime now = DateTime.Now;
            now = now.Date;

            // days is the day count since the entry date, as in AverageKmForDay.
            days = now.Subtract(dtEntry).TotalDays;

            if (actualHr > hrEntry && actualHr >= 0 && hrEntry >= 0 && days > 0)
            {
                // The hour readings are in seconds, so the difference is turned into hours, and
                // days is a double, so the fraction is kept. For example, 25200 seconds over 2
                // days gives 3.5.
                retDouble = (actualHr - hrEntry) / 3600.0 / days;
            }

            if (retDouble < 0)
            {
                retDouble = 0;
            }

            return retDouble;
        }

        /// <summary>
        /// Get the Alert image AlertColorImage from Kms or Times
        /// </summary>
        /// <param name="size"></param>
        /// <param name="ctrl"></param>
        /// <param name="slicesLst"></param>
        /// <returns></returns>
        public static BitmapSource GetAlertBitmapSourceFromLevel(EBitmapSourceSize size, IHardwareControl ctrl, List<double> slicesLst, EAlertColorImage alertColorImage, EAlertType alertType)
        {
            BitmapSource imgSource = null;

            DateTime now = DateTime.Now.Date;

            int restJ = 0;
            int restKm = 0;
            int restHr = 0;

            // A null control returns null without any level being computed.
            if (ctrl != null)
            {
                restJ = ctrl.RestDaysBeforeProvided;
                restKm = ctrl.RestKmBeforeProvided;
                restHr = ctrl.RestHrBeforeProvided;

                var alertTreatmentKm = ctrl.ProvidedKm - restKm;

                var alertTreatmentTime = ctrl.ProvidedTime - restHr;

                // The green image for the requested size and style is the starting result. A size
                // or style not listed leaves it null, and later steps can only replace it with the
                // red or orange image.
                switch (size)
                {
                    case EBitmapSourceSize.Image16_16:
                        switch (alertColorImage)
                        {
                            case EAlertColorImage.TrafficSign:
                                imgSource = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.AlertesGreen16);
                                break;
                            case EAlertColorImage.Star:
                                imgSource = (BitmapSource)Resources.GetTemplate(Resources.EImage.StarGreen16);
                                break;
                            default:
                                break;
                        }
                        break;
                    case EBitmapSourceSize.Image32_32:
                        switch (alertColorImage)
                        {
                            case EAlertColorImage.TrafficSign:
                                imgSource = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.AlertesGreen32);
                                break;
                            case EAlertColorImage.Star:
                                imgSource = (BitmapSource)Resources.GetTemplate(Resources.EImage.StarGreen32);
                                break;
                            default:
                                break;
                        }
                        break;
                }

                // The max (red) flag starts as true. For Unknown and the other types no check runs, so
                // those types always end with the red icon. The same happens when no branch of a
                // helper matches.
                bool changeAlertLevel_isNone = false;
                bool changeAlertLevel_isInMinLvl = false;
                bool changeAlertLevel_isInMaxLvl = true;

                // A second set of flags holds the first check of a combined alert type, so it can
                // decide whether the time check runs and adjust its result.
                bool changeHrAlertLevel_isNone = false;
                bool changeHrAlertLevel_isInMinLvl = false;
                bool changeHrAlertLevel_isInMaxLvl = true;

                // Single alert types run one helper straight into the main flags.
                switch (alertType)
                {
                    case EAlertType.HourAlert:
                        TreatmentProcesses.GetAlertLevelColors_HourAlert(ctrl, ref changeAlertLevel_isNone, ref changeAlertLevel_isInMinLvl, ref changeAlertLevel_isInMaxLvl);
                        break;
                    case EAlertType.TimeAlert:
                        TreatmentProcesses.GetAlertLevelColors_TimeAlert(ctrl, ref changeAlertLevel_isNone, ref changeAlertLevel_isInMinLvl, ref changeAlertLevel_isInMaxLvl);
                        break;
                    case EAlertType.KilometerAlert:
                        TreatmentProcesses.GetAlertLevelColors_KilometerAlertAlert(ctrl, ref changeAlertLevel_isNone, ref changeAlertLevel_isInMinLvl, ref changeAlertLevel_isInMaxLvl);
                        break;
                    case EAlertType.KilometerAndTimeAlert:
                        // For km-and-time, the km level goes into the second flag set first. If km
                        // is red, the time check is skipped and the main flags keep their red
                        // default. For example, km orange with time green gives orange through the
                        // promotion below, and km green with time red gives red.
                        TreatmentProcesses.GetAlertLevelColors_KilometerAlertAlert(ctrl, ref changeHrAlertLevel_isNone, ref changeHrAlertLevel_isInMinLvl, ref changeHrAlertLevel_isInMaxLvl);
                        if (changeHrAlertLevel_isNone || changeHrAlertLevel_isInMinLvl)
                        {
                            TreatmentProcesses.GetAlertLevelColors_TimeAlert(ctrl, ref changeAlertLevel_isNone, ref changeAlertLevel_isInMinLvl, ref changeAlertLevel_isInMaxLvl);
                            // The time check left green while the first check was orange, so the
                            // result is raised to orange. Together with the skip above, the result
                            // is the worse of the two levels.
                            if (changeHrAlertLevel_isInMinLvl && changeAlertLevel_isNone)
                            {
                                changeAlertLevel_isNone = false;
                                changeAlertLevel_isInMinLvl = true;
                                changeAlertLevel_isInMaxLvl = false;
                            }
                        }
                        break;
                    case EAlertType.HourAndDateAlerte:
                        // Same as the km-and-time case, with the hour level as the first check.
                        TreatmentProcesses.GetAlertLevelColors_HourAlert(ctrl, ref changeHrAlertLevel_isNone, ref changeHrAlertLevel_isInMinLvl, ref changeHrAlertLevel_isInMaxLvl);
                        if (changeHrAlertLevel_isNone || changeHrAlertLevel_isInMinLvl)
                        {
                            TreatmentProcesses.GetAlertLevelColors_TimeAlert(ctrl, ref changeAlertLevel_isNone, ref changeAlertLevel_isInMinLvl, ref changeAlertLevel_isInMaxLvl);
                            if (changeHrAlertLevel_isInMinLvl && changeAlertLevel_isNone)
                            {
                                changeAlertLevel_isNone = false;
                                changeAlertLevel_isInMinLvl = true;
                                changeAlertLevel_isInMaxLvl = false;
                            }
                        }
                        break;
                    case EAlertType.Unknown:
                        break;
                }

                // Red takes priority over orange. When neither flag is set, the green image chosen
                // above is kept.
                if (changeAlertLevel_isInMaxLvl)
                {
                    switch (size)
                    {
                        case EBitmapSourceSize.Image16_16:
                            switch (alertColorImage)
                            {
                                case EAlertColorImage.TrafficSign:
                                    imgSource = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.AlertesRed16);
                                    break;
                                case EAlertColorImage.Star:
                                    imgSource = (BitmapSource)Resources.GetTemplate(Resources.EImage.StarRed16);
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case EBitmapSourceSize.Image32_32:
                            switch (alertColorImage)
                            {
                                case EAlertColorImage.TrafficSign:
                                    imgSource = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.AlertesRed32);
                                    break;
                                case EAlertColorImage.Star:
                                    imgSource = (BitmapSource)Resources.GetTemplate(Resources.EImage.StarRed32);
                                    break;
                                default:
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                }
                else if (changeAlertLevel_isInMinLvl)
                {
                    switch (size)
                    {
                        case EBitmapSourceSize.Image16_16:
                            switch (alertColorImage)
                            {
                                case EAlertColorImage.TrafficSign:
                                    imgSource = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.AlertesOrange16);
                                    break;
                                case EAlertColorImage.Star:
                                    imgSource = (BitmapSource)Resources.GetTemplate(Resources.EImage.StarOrange16);
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case EBitmapSourceSize.Image32_32:
                            switch (alertColorImage)
                            {
                                case EAlertColorImage.TrafficSign:
                                    imgSource = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.AlertesOrange32);
                                    break;
                                case EAlertColorImage.Star:
                                    imgSource = (BitmapSource)Resources.GetTemplate(Resources.EImage.StarOrange32);
                                    break;
                                default:
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                }
            }

            return imgSource;
        }

        /// <summary>
        /// Get the Alert image AlertColorImage from Kms or Times
        /// </summary>
        /// <param name="size"></param>
        /// <param name="ctrl"></param>
        /// <param name="slicesLst"></param>
        /// <returns></returns>
        public static BitmapSource GetAlertBitmapSourceFromLevel(EBitmapSourceSize size, ref IHardwareControl ctrl, List<double> slicesLst, ref List<int> slicesItemCountLst, EAlertColorImage alertColorImage, EAlertType alertType)
        {
            // Picks the image exactly as the overload above and also reports the level back.
            // Through ref, the caller's control variable is set to null for the green level, and
            // one entry of slicesItemCountLst is increased on each call that has a control.
            BitmapSource imgSource = null;

            DateTime now = DateTime.Now.Date;

            int restJ = 0;
            int restKm = 0;
            int restHr = 0;

            if (ctrl != null)
            {
                restJ = ctrl.RestDaysBeforeProvided;
                restKm = ctrl.RestKmBeforeProvided;
                restHr = ctrl.RestHrBeforeProvided;

                var alertTreatmentKm = ctrl.ProvidedKm - restKm;

                var alertTreatmentTime = ctrl.ProvidedTime - restHr;

                switch (size)
                {
                    case EBitmapSourceSize.Image16_16:
                        switch (alertColorImage)
                        {
                            case EAlertColorImage.TrafficSign:
                                imgSource = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.AlertesGreen16);
                                break;
                            case EAlertColorImage.Star:
                                imgSource = (BitmapSource)Resources.GetTemplate(Resources.EImage.StarGreen16);
                                break;
                            default:
                                break;
                        }
                        break;
                    case EBitmapSourceSize.Image32_32:
                        switch (alertColorImage)
                        {
                            case EAlertColorImage.TrafficSign:
                                imgSource = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.AlertesGreen32);
                                break;
                            case EAlertColorImage.Star:
                                imgSource = (BitmapSource)Resources.GetTemplate(Resources.EImage.StarGreen32);
                                break;
                            default:
                                break;
                        }
                        break;
                }

                bool changeAlertLevel_isNone = false;
                bool changeAlertLevel_isInMinLvl = false;
                bool changeAlertLevel_isInMaxLvl = true;

                bool changeHrAlertLevel_isNone = false;
                bool changeHrAlertLevel_isInMinLvl = false;
                bool changeHrAlertLevel_isInMaxLvl = true;

                switch (alertType)
                {
                    case EAlertType.HourAlert:
                        TreatmentProcesses.GetAlertLevelColors_HourAlert(ctrl, ref changeAlertLevel_isNone, ref changeAlertLevel_isInMinLvl, ref changeAlertLevel_isInMaxLvl);
                        break;
                    case EAlertType.TimeAlert:
                        TreatmentProcesses.GetAlertLevelColors_TimeAlert(ctrl, ref changeAlertLevel_isNone, ref changeAlertLevel_isInMinLvl, ref changeAlertLevel_isInMaxLvl);
                        break;
                    case EAlertType.KilometerAlert:
                        TreatmentProcesses.GetAlertLevelColors_KilometerAlertAlert(ctrl, ref changeAlertLevel_isNone, ref changeAlertLevel_isInMinLvl, ref changeAlertLevel_isInMaxLvl);
                        break;
                    // Combined types work as in the other overload: the first check's flags decide
                    // whether the time check runs, and an orange first check raises a green time
                    // result to orange.
                    case EAlertType.KilometerAndTimeAlert:
                        TreatmentProcesses.GetAlertLevelColors_KilometerAlertAlert(ctrl, ref changeHrAlertLevel_isNone, ref changeHrAlertLevel_isInMinLvl, ref changeHrAlertLevel_isInMaxLvl);
                        if (changeHrAlertLevel_isNone || changeHrAlertLevel_isInMinLvl)
                        {
                            TreatmentProcesses.GetAlertLevelColors_TimeAlert(ctrl, ref changeAlertLevel_isNone, ref changeAlertLevel_isInMinLvl, ref changeAlertLevel_isInMaxLvl);
                            if (changeHrAlertLevel_isInMinLvl && changeAlertLevel_isNone)
                            {
                                changeAlertLevel_isNone = false;
                                changeAlertLevel_isInMinLvl = true;
                                changeAlertLevel_isInMaxLvl = false;
                            }
                        }
                        break;
                    case EAlertType.HourAndDateAlerte:
                        TreatmentProcesses.GetAlertLevelColors_HourAlert(ctrl, ref changeHrAlertLevel_isNone, ref changeHrAlertLevel_isInMinLvl, ref changeHrAlertLevel_isInMaxLvl);
                        if (changeHrAlertLevel_isNone || changeHrAlertLevel_isInMinLvl)
                        {
                            TreatmentProcesses.GetAlertLevelColors_TimeAlert(ctrl, ref changeAlertLevel_isNone, ref changeAlertLevel_isInMinLvl, ref changeAlertLevel_isInMaxLvl);
                            if (changeHrAlertLevel_isInMinLvl && changeAlertLevel_isNone)
                            {
                                changeAlertLevel_isNone = false;
                                changeAlertLevel_isInMinLvl = true;
                                changeAlertLevel_isInMaxLvl = false;
                            }
                        }
                        break;
                    case EAlertType.Unknown:
                        break;
                }


                // Because ctrl is passed by ref, this clears the caller's own variable when the
                // level is green; the green image is still returned.
                if (changeAlertLevel_isNone)
                {
                    ctrl = null;
                }

                if (changeAlertLevel_isInMaxLvl)
                {
                    // Counting happens only when slicesItemCountLst is not null and has as many
                    // entries as slicesLst, so slicesLst must then also be non-null. Index 0
                    // counts red levels.
                    if (slicesItemCountLst != null && slicesItemCountLst.Count == slicesLst.Count)
                    {
                        // A count of zero or less restarts at 1; otherwise it grows by one. For
                        // example, 4 becomes 5 and -2 becomes 1.
                        if (slicesItemCountLst[0] > 0)
                        {
                            slicesItemCountLst[0] = slicesItemCountLst[0] + 1;
                        }
                        else
                        {
                            slicesItemCountLst[0] = 1;
                        }
                    }

                    switch (size)
                    {
                        case EBitmapSourceSize.Image16_16:
                            switch (alertColorImage)
                            {
                                case EAlertColorImage.TrafficSign:
                                    imgSource = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.AlertesRed16);
                                    break;
                                case EAlertColorImage.Star:
                                    imgSource = (BitmapSource)Resources.GetTemplate(Resources.EImage.StarRed16);
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case EBitmapSourceSize.Image32_32:
                            switch (alertColorImage)
                            {
                                case EAlertColorImage.TrafficSign:
                                    imgSource = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.AlertesRed32);
                                    break;
                                case EAlertColorImage.Star:
                                    imgSource = (BitmapSource)Resources.GetTemplate(Resources.EImage.StarRed32);
                                    break;
                                default:
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                }
                else if (changeAlertLevel_isInMinLvl)
                {
                    // Index 1 counts orange levels, with the same restart rule.
                    if (slicesItemCountLst != null && slicesItemCountLst.Count == slicesLst.Count)
                    {
                        if (slicesItemCountLst[1] > 0)
                        {
                            slicesItemCountLst[1] = slicesItemCountLst[1] + 1;
                        }
                        else
                        {
                            slicesItemCountLst[1] = 1;
                        }
                    }

                    switch (size)
                    {
                        case EBitmapSourceSize.Image16_16:
                            switch (alertColorImage)
                            {
                                case EAlertColorImage.TrafficSign:
                                    imgSource = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.AlertesOrange16);
                                    break;
                                case EAlertColorImage.Star:
                                    imgSource = (BitmapSource)Resources.GetTemplate(Resources.EImage.StarOrange16);
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case EBitmapSourceSize.Image32_32:
                            switch (alertColorImage)
                            {
                                case EAlertColorImage.TrafficSign:
                                    imgSource = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.AlertesOrange32);
                                    break;
                                case EAlertColorImage.Star:
                                    imgSource = (BitmapSource)Resources.GetTemplate(Resources.EImage.StarOrange32);
                                    break;
                                default:
                                    break;
                            }
                            break;
                    }
                }
                else if (changeAlertLevel_isNone)
                {
                    // Index 3 counts green levels, so this branch needs a list of at least four
                    // entries; index 2 is not touched here.
                    if (slicesItemCountLst != null && slicesItemCountLst.Count == slicesLst.Count)
                    {
                        if (slicesItemCountLst[3] > 0)
                        {
                            slicesItemCountLst[3] = slicesItemCountLst[3] + 1;
                        }
                        else
                        {
                            slicesItemCountLst[3] = 1;
                        }
                    }
                }
            }

            return imgSource;
        }

        /// <summary>
        /// Sets the level flags from kilometers. Each branch sets its own flag and clears isRed
        /// where needed, but never clears the other flags, so callers pass fresh flags with isRed
        /// true. The three branches cover every value, so exactly one runs for a non-null control;
        /// a null control leaves the flags as passed.
        /// </summary>
        static void GetAlertLevelColors_KilometerAlertAlert(IHardwareControl ctrl, ref bool isGreen, ref bool isOrange, ref bool isRed)
        {
            if (ctrl != null)
            {
                // The alert point is the provided km less the remaining km. For example,
                // ProvidedKm 20000 and RestKmBeforeProvided 5000 give 15000: green if StartKm is
                // 16000, orange if it is 14000. The level is red once the remaining km is zero or
                // less, provided StartKm is not above the alert point.
                var alertTreatmentKm = ctrl.ProvidedKm - ctrl.RestKmBeforeProvided;

                if (alertTreatmentKm < ctrl.StartKm)
                {
                    isGreen = true;
                    isRed = false;
                }
                else if (alertTreatmentKm >= ctrl.StartKm && alertTreatmentKm < ctrl.ProvidedKm)
                {
                    isOrange = true;
                    isRed = false;
                }
                else if (alertTreatmentKm >= ctrl.ProvidedKm)
                {
                    isRed = true;
                }
            }
        }

        /// <summary>
        /// Same three levels by date. Today at midnight is compared with StartDate and
        /// ProvidedDate, so a StartDate later today still counts as not started.
        /// </summary>
        static void GetAlertLevelColors_TimeAlert(IHardwareControl ctrl, ref bool isGreen, ref bool isOrange, ref bool isRed)
        {
            if (ctrl != null)
            {
                DateTime now = DateTime.Now.Date;

                // Before StartDate is green, from StartDate up to ProvidedDate is orange, and on
                // or after ProvidedDate is red. A StartDate after ProvidedDate leaves the orange
                // range empty.
                if (now.CompareTo(ctrl.StartDate) < 0)
                {
                    //Green img
                    isGreen = true;
                    isRed = false;
                }
                else if (now.CompareTo(ctrl.StartDate) >= 0 && now.CompareTo(ctrl.ProvidedDate) < 0)
                {
                    //Orange img
                    isOrange = true;
                    isRed = false;
                }
                else if (now.CompareTo(ctrl.ProvidedDate) >= 0)
                {
                    //Red img
                    isRed = true;
                }
            }
        }

        /// <summary>
        /// Same pattern as the km helper, using ProvidedTime, RestHrBeforeProvided and StartTime.
        /// </summary>
        static void GetAlertLevelColors_HourAlert(IHardwareControl ctrl, ref bool isGreen, ref bool isOrange, ref bool isRed)
        {
            if (ctrl != null)
            {
                // For example, ProvidedTime 500 and RestHrBeforeProvided 50 give 450, which is
                // orange when StartTime is 400 and green when it is 460.
                var alertTreatmentTime = ctrl.ProvidedTime - ctrl.RestHrBeforeProvided;

                if (alertTreatmentTime < ctrl.StartTime)
                {
                    //Green img
                    isGreen = true;
                    isRed = false;
                }
                else if (alertTreatmentTime >= ctrl.StartTime && alertTreatmentTime < ctrl.ProvidedTime)
                {
                    //Orange img
                    isOrange = true;
                    isRed = false;
                }
                else if (alertTreatmentTime >= ctrl.ProvidedTime)
                {
                    //Red img
                    isRed = true;
                }
            }
        }


        #endregion
        #region LocalFiles

        #region KilometerCostCalcul
        /// <summary>
        /// Return the list of KilometerCostCalcul stored in local dataBase by the KilometerCostDao
        /// </summary>
        /// <param name="parcConn"></param>
        /// <returns>A list of KilometerCostCalcul object</returns>
        public List<KilometerCostCalcul> GetAllKilometerCostCalculOfDb(AppConnectionString parcConn)
        {
            // The sort runs in memory after GetAll returns every row, with the newest
            // CalculateDate first.
            return KilometerCostDao.GetAll<KilometerCostCalcul>(parcConn).OrderByDescending(kcc => kcc.CalculateDate).ToList();
        }

        public List<KilometerCostCalcul> GetAllKilometerCostCalculInPeriodOfDb(AppConnectionString parcConn, DateTime begin, DateTime end)
        {
            // Each key carries a full column name with its comparison text, and each value is the
            // bound value. The second key opens with "and (" in the form
            // KilometerCostDao.GetByParams reads. Together they ask for rows whose period begins
            // at or after begin and ends at or before end.
            Dictionary<string, object> parameters = new Dictionary<string, object>();

            parameters.Add(KilometerCostCalcul.CalculPeriodBeginFullStr + " >= ", begin);
            parameters.Add("and (" + KilometerCostCalcul.CalculPeriodEndFullStr + " <= ", end);

            // Rows are requested in ascending order of period begin.
            List<string> orders = new List<string>() { KilometerCostCalcul.CalculPeriodBeginFullStr + " asc" };

            return KilometerCostDao.GetByParams<KilometerCostCalcul>(parcConn, null, null, parameters, null, orders);
        }

        public List<KilometerCostCalcul> GetAllKilometerCostCalculByEnterpriseIdInPeriodOfDb(AppConnectionString parcConn, string enterpriseId, DateTime begin, DateTime end)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();

            parameters.Add(KilometerCostCalcul.CalculPeriodBeginFullStr + " >= ", begin);
            parameters.Add("and (" + KilometerCostCalcul.CalculPeriodEndFullStr + " <= ", end);
            // The enterprise condition is added only for a non-empty id, so a null or empty id
            // searches every enterprise. No order list is passed here.
            if (!String.IsNullOrEmpty(enterpriseId))
            {
                parameters.Add("and (" + KilometerCostCalcul.ID_F_EnterpriseFullStr, enterpriseId);
            }

            return KilometerCostDao.GetByParams<KilometerCostCalcul>(parcConn, null, null, parameters, null, null);
        }

        public List<KilometerCostCalcul> GetAllKilometerCostCalculInPeriodOfDbByMaterialIdList(AppConnectionString parcConn, List<string> materialIdLst, DateTime begin, DateTime end)
        {
            // Returns null, not an empty list, when the id list is null or empty, and the DAO is
            // not called.
            List<KilometerCostCalcul> retLstKcc = null;

            if (materialIdLst != null && materialIdLst.Count > 0)
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();

                // The whole condition is built as one text and passed as the value of the " where
                // " key. The _(_ and _)_ tokens are kept as written, in the form the DAO reads.
                StringBuilder groupIdStrBld = new StringBuilder();
                groupIdStrBld.Append(" where _(_" + KilometerCostCalcul.ID_MaterialFullStr + " in ( ");
                string additionne = string.Empty;
                // additionne is empty before the first id and a comma afterwards, so the ids come
                // out comma-separated. Each id is quoted with its single quotes doubled: A and O'B
                // become 'A','O''B'. A null id appends nothing and gives ''.
                foreach (string stringParamID_Material in materialIdLst)
                {
                    groupIdStrBld.Append(additionne);
                    groupIdStrBld.Append("'");
                    groupIdStrBld.Append(stringParamID_Material != null ? stringParamID_Material.Replace("'", "''") : null);
                    groupIdStrBld.Append("'");
                    if (String.IsNullOrEmpty(additionne))
                    {
                        additionne = ",";
                    }
                }
                groupIdStrBld.Append("_)_" + "and (");
                // Only the period begin is tested, with between so both bounds are included. Dates
                // are written as yyyy-MM-dd HH:mm:ss, and CONVERT style 120 reads that same
                // layout.
                groupIdStrBld.Append(KilometerCostCalcul.CalculPeriodBeginFullStr + " between " +
                    string.Format("CONVERT({0})", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "'" + ",120") + " and " +
                    string.Format("CONVERT({0})", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "'" + ",120") + "_)_");
                groupIdStrBld.Append("_)_");

                parameters.Add(" where ", groupIdStrBld.ToString());

                List<string> orders = new List<string>() { KilometerCostCalcul.CalculPeriodBeginFullStr + " asc" };

                retLstKcc = KilometerCostDao.GetByParams<KilometerCostCalcul>(parcConn, null, null, parameters, null, orders);
            }

            return retLstKcc;
        }

        public List<KilometerCostCalcul> GetAllForecastKilometerCostCalculForOperationYearByMaterialIdList(AppConnectionString parcConn, List<string> idMaterialLst, DateTime beginOp, DateTime endOp, bool isOverExploitYear, bool isSinceBeginExploitYear)
        {
            List<KilometerCostCalcul> retLstKcc = null;

            // A null or empty id list returns null without a query.
            if (idMaterialLst != null && idMaterialLst.Count > 0)
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();

                // Builds the same quoted id list and period condition as the material-list method
                // above, bounded by the operation year.
                StringBuilder groupIdStrBld = new StringBuilder();
                groupIdStrBld.Append(" where _(_" + KilometerCostCalcul.ID_MaterialFullStr + " in ( ");
                string additionne = string.Empty;
                foreach (string stringParamID_Material in idMaterialLst)
                {
                    groupIdStrBld.Append(additionne);
                    groupIdStrBld.Append("'");
                    groupIdStrBld.Append(stringParamID_Material != null ? stringParamID_Material.Replace("'", "''") : null);
                    groupIdStrBld.Append("'");
                    if (String.IsNullOrEmpty(additionne))
                    {
                        additionne = ",";
                    }
                }
                groupIdStrBld.Append("_)_" + "and (");
                groupIdStrBld.Append(KilometerCostCalcul.CalculPeriodBeginFullStr + " between " +
                    string.Format("CONVERT({0})", "DATETIME,'" + beginOp.ToString("yyyy-MM-dd HH:mm:ss") + "'" + ",120") + " and " +
                    string.Format("CONVERT({0})", "DATETIME,'" + endOp.ToString("yyyy-MM-dd HH:mm:ss") + "'" + ",120") + "_)_");
                groupIdStrBld.Append("_)_");

                // Each true flag adds a condition requiring its column to be '1'. A false flag
                // adds no condition, so it does not exclude rows flagged '1'.
                if (isOverExploitYear)
                {
                    groupIdStrBld.Append("and (" + KilometerCostCalcul.IsOverExploitYearFullStr + " = '1'_)_");
                }

                if (isSinceBeginExploitYear)
                {
                    groupIdStrBld.Append("and (" + KilometerCostCalcul.IsSinceBeginExploitYearFullStr + " = '1'_)_");
                }

                parameters.Add(" where ", groupIdStrBld.ToString());

                List<string> orders = new List<string>() { KilometerCostCalcul.CalculPeriodBeginFullStr + " asc" };

                retLstKcc = KilometerCostDao.GetByParams<KilometerCostCalcul>(parcConn, null, null, parameters, null, orders);
            }

            return retLstKcc;
        }

        public KilometerCostCalcul GetKilometerCostCalculById(AppConnectionString parcConn, string idKcc)
        {
            // The id is passed straight to the DAO.
            return KilometerCostDao.GetById<KilometerCostCalcul>(parcConn, idKcc);
        }

        /// <summary>
        /// Get KilometerCostCalcul according to material id and begin period.
        /// The end period is not checked, because the combination provides a unique period
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="idMaterial"></param>
        /// <param name="beginCalcul"></param>
        /// <returns></returns>
        public KilometerCostCalcul GetKilometerCostCalculByMaterialIdAndBeginCalcul(AppConnectionString parcConn, string idMaterial, DateTime beginCalcul)
        {
            KilometerCostCalcul retKcc = null;

            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Both conditions are equality tests, one on the material and one on the period begin.
            parameters.Add(KilometerCostCalcul.ID_MaterialFullStr, idMaterial);
            parameters.Add("and (" + KilometerCostCalcul.CalculPeriodBeginFullStr, beginCalcul);

            // If several rows match, the newest CalculateDate comes first and is the one returned;
            // no match returns null.
            List<string> orders = new List<string>() { KilometerCostCalcul.CalculateDateFullStr + " desc" };
            List<KilometerCostCalcul> onlyKccLst = KilometerCostDao.GetByParams<KilometerCostCalcul>(parcConn, null, null, parameters, null, orders);

            if (onlyKccLst != null && onlyKccLst.Count > 0)
            {
                retKcc = onlyKccLst.First();
            }

            return retKcc;
        }

        #endregion

        #endregion
    }
}
