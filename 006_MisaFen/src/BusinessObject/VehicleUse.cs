/*
 * Holds one period during which a vehicle, identified by its Vrn, was used, with UTC and local
 * bounds and the odometer readings at start and end. The constructor is the only place that
 * derives the local times: it passes each UTC bound, with the offset and summer-time flag, to
 * GMT.ComputeLocalDate. After that every property is an independent get/set pair, so changing a
 * UTC bound does not refresh the local value that goes with it.
 */
using System;
using SL_ToolsSLV.Time;

namespace MisaFen.BusinessObject
{
    public class VehicleUse
    {
        /// <summary>
        /// Date de début d'utilisation en UTC
        /// </summary>
        private DateTime _BeginUtc;
        /// <summary>
        /// Date de fin utilisation en UTC
        /// </summary>
        private DateTime _EndUtc;
        /// <summary>
        /// Date de début d'utilisation en heure local
        /// </summary>
        private DateTime _BeginLocal;
        /// <summary>
        /// Date de fin d'utilisation en heure local
        /// </summary>
        private DateTime _EndLocal;
        /// <summary>
        /// Vrn du véhicule utilisé
        /// </summary>
        private string _Vrn = String.Empty;
        /// <summary>
        /// Odomètre en début d'utilisation
        /// </summary>
        private Int32 _OdometerStart = 0;
        /// <summary>
        /// Odomètre à la fin de l'utilisation
        /// </summary>
        private Int32 _OdometerEnd = 0;

        /// <summary>
        /// gmtTime and summerTime are used only for the two local conversions and are not stored,
        /// so the offset cannot be read back from the object later; both calls receive the same two
        /// values.
        /// </summary>
        public VehicleUse(DateTime beginUtc, DateTime endUtc, String vrn, Int32 odometerStart, Int32 odometerEnd,Int32 gmtTime,Boolean summerTime)
        {
            _BeginUtc = beginUtc;
            _EndUtc = endUtc;
            _BeginLocal = GMT.ComputeLocalDate(_BeginUtc, true, gmtTime, summerTime);
            _EndLocal = GMT.ComputeLocalDate(_EndUtc, true, gmtTime, summerTime);
            _Vrn = vrn;
            _OdometerEnd = odometerEnd;
            _OdometerStart = odometerStart;
        }

        public DateTime BeginUtc
        {
            get
            {
                return _BeginUtc;
            }
            // Only the UTC value changes here; BeginLocal keeps the value computed at construction
            // unless it is also set.
            set
            {
                _BeginUtc = value;
            }
        }

        public DateTime EndUtc
        {
            get
            {
                return _EndUtc;
            }
            set
            {
                _EndUtc = value;
            }
        }

        public DateTime BeginLocal
        {
            get
            {
                return _BeginLocal;
            }
            set
            {
                _BeginLocal = value;
            }
        }

        public DateTime EndLocal
        {
            get
            {
                return _EndLocal;
            }
            set
            {
                _EndLocal = value;
            }
        }

        /// <summary>
        /// No check ties OdeometerEnd to OdeometerStart, and an end reading below the start is
        /// stored as given, so end minus start can come out negative.
        /// </summary>
        public int OdeometerEnd
        {
            get
            {
                return _OdometerEnd;
            }
            set
            {
                _OdometerEnd = value;
            }
        }

        public int OdeometerStart
        {
            get
            {
                return _OdometerStart;
            }
            set
            {
                _OdometerStart = value;
            }
        }

        public String Vrn
        {
            get
            {
                return _Vrn;
            }
            set
            {
                _Vrn = value;
            }
        }
    }
}
