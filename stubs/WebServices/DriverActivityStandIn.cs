// Stand-in for: the telematics DriverActivity SOAP service (fleet-service/DriverActivity), reached
// through SL_WebServices.Clients.WebServiceBrimetoDriverActivityClient. updateDriverAbsence checks
// each absence (driver, code, operation ADD or REMOVE, duration "PTnHnMn.nnnS", day not more than
// MaxPastDays in the past) and applies the whole batch or none of it: ADD keeps the absence,
// REMOVE takes away the kept one of that driver, day and code. Every change is stamped with its
// time of receipt and handed out again by pollDriverAbsence after a mark, a page at a time.
// Daily metadata and driving times are data given to the stand-in (AddDailyMetadata,
// AddDrivingTimes) and handed out the same way by pollDriverDailyMetadata / pollDrivingTimes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Xml;
using SL_WebServices.ServiceReferenceBrimetoDriverActivity;

namespace StandIn.WebServices
{
    public class DriverActivityStandIn : SoapStandIn
    {
        public int MaxPastDays = 92;
        public int PageSize = 100;

        private readonly List<KeyValuePair<string, DriverAbsenceData>> _Changes = new List<KeyValuePair<string, DriverAbsenceData>>();
        private readonly Dictionary<string, DriverAbsenceData> _Absences = new Dictionary<string, DriverAbsenceData>();
        private readonly List<KeyValuePair<string, DriverDailyMetadataData>> _Metadata = new List<KeyValuePair<string, DriverDailyMetadataData>>();
        private readonly List<KeyValuePair<string, DrivingTimesData>> _DrivingTimes = new List<KeyValuePair<string, DrivingTimesData>>();

        public updateDriverAbsenceResponse updateDriverAbsence(updateDriverAbsence request)
        {
            List<DriverAbsenceData> batch = (request.driverAbsence ?? new DriverAbsenceData[0]).Where(a => a != null).ToList();
            HashSet<string> kept = new HashSet<string>(_Absences.Keys);
            foreach (DriverAbsenceData absence in batch)
            {
                Check(request.customer, absence);
                if (absence.operation == "ADD")
                    kept.Add(Key(request.customer, absence));
                else if (!kept.Remove(Key(request.customer, absence)))
                    throw new FaultException("invalid data for absence (no such absence): " + absence.driver + " " + absence.day.ToString("yyyy-MM-dd"));
            }
            foreach (DriverAbsenceData absence in batch)
            {
                if (absence.operation == "ADD")
                    _Absences[Key(request.customer, absence)] = absence;
                else
                    _Absences.Remove(Key(request.customer, absence));
                absence.timestamp = NewStamp();
                _Changes.Add(new KeyValuePair<string, DriverAbsenceData>(request.customer, absence));
            }
            return new updateDriverAbsenceResponse();
        }

        public pollDriverAbsenceResponse pollDriverAbsence(pollDriverAbsence request)
        {
            DriverAbsencePollResult result = new DriverAbsencePollResult();
            string mark;
            bool more;
            result.driverAbsence = Page(_Changes.Where(c => c.Key == request.customer).Select(c => c.Value), a => a.timestamp, request.mark, PageSize, out mark, out more);
            result.mark = mark;
            result.more = more;
            return new pollDriverAbsenceResponse { @return = result };
        }

        public pollDriverDailyMetadataResponse pollDriverDailyMetadata(pollDriverDailyMetadata request)
        {
            DriverDailyMetadataPollResult result = new DriverDailyMetadataPollResult();
            string mark;
            bool more;
            result.metadata = Page(_Metadata.Where(c => c.Key == request.customer).Select(c => c.Value), a => a.timestamp, request.mark, PageSize, out mark, out more);
            result.mark = mark;
            result.more = more;
            return new pollDriverDailyMetadataResponse { @return = result };
        }

        public pollDrivingTimesResponse pollDrivingTimes(pollDrivingTimes request)
        {
            DrivingTimesPollResult result = new DrivingTimesPollResult();
            string mark;
            bool more;
            result.drivingTimesData = Page(_DrivingTimes.Where(c => c.Key == request.customer).Select(c => c.Value), a => a.timestamp, request.mark, PageSize, out mark, out more);
            result.mark = mark;
            result.more = more;
            return new pollDrivingTimesResponse { @return = result };
        }

        /// <summary>Gives daily metadata of a driver to the stand-in, stamped now.</summary>
        public void AddDailyMetadata(string customer, string driver, DateTime day)
        {
            _Metadata.Add(new KeyValuePair<string, DriverDailyMetadataData>(customer, new DriverDailyMetadataData { driver = driver, day = day.Date, timestamp = NewStamp() }));
        }

        /// <summary>Gives the driving time of a driver for a day, stamped now.</summary>
        public void AddDrivingTimes(string customer, string driver, DateTime day, TimeSpan driving)
        {
            _DrivingTimes.Add(new KeyValuePair<string, DrivingTimesData>(customer, new DrivingTimesData { driver = driver, day = day.Date, drivingTime = XmlConvert.ToString(driving), timestamp = NewStamp() }));
        }

        /// <summary>The absences kept for an account.</summary>
        public List<DriverAbsenceData> Absences(string customer)
        {
            return _Absences.Where(a => a.Key.StartsWith(customer + "\n")).Select(a => a.Value).OrderBy(a => a.day).ToList();
        }

        private static string Key(string customer, DriverAbsenceData absence)
        {
            return customer + "\n" + absence.driver + "\n" + absence.day.Date.ToString("yyyyMMdd") + "\n" + absence.absenceCode;
        }

        private void Check(string customer, DriverAbsenceData absence)
        {
            if (string.IsNullOrEmpty(customer))
                throw new FaultException("invalid data for customer");
            if (string.IsNullOrEmpty(absence.driver))
                throw new FaultException("invalid data for driver");
            if (string.IsNullOrEmpty(absence.absenceCode))
                throw new FaultException("invalid data for absence code");
            if (absence.operation != "ADD" && absence.operation != "REMOVE")
                throw new FaultException("invalid data for operation: " + absence.operation);
            if (absence.day.Date < DateTime.Today.AddDays(-MaxPastDays))
                throw new FaultException("invalid data for day (too much in the past)");
            try
            {
                XmlConvert.ToTimeSpan(absence.duration);
            }
            catch (Exception)
            {
                throw new FaultException("invalid data for duration: " + absence.duration);
            }
        }
    }
}
