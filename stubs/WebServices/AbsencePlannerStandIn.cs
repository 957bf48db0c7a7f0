// Stand-in for: the absence planner web API (GET <address>api/common/v2_1/absences?timestamp=...),
// reached through SL_WebServices.Clients.WebServiceAbsencePlannerClient. Absences given to it
// (AddAbsence: id, employee, absence type, start, end, APPROVED or CANCELED; the same id again
// replaces the earlier one) are stamped with their time of receipt. A GET answers, as
// absencePlannerExportData XML, the absences stamped after the timestamp asked and the timestamp to
// ask next; an absence of a day or more is split into one part per day, from the start's time of
// day to the end's.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Text;
using System.Xml.Linq;

namespace StandIn.WebServices
{
    [ServiceContract]
    public interface IAbsencePlannerApi
    {
        [OperationContract]
        [WebGet(UriTemplate = "api/common/v2_1/absences?timestamp={timestamp}")]
        Stream Absences(string timestamp);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class AbsencePlannerStandIn : StandInBase, IAbsencePlannerApi
    {
        private class KeptAbsence
        {
            public string Id, Employee, AbsenceType, Status;
            public DateTime Start, End, Received;
        }

        private readonly Dictionary<string, KeptAbsence> _Absences = new Dictionary<string, KeptAbsence>();

        /// <summary>Gives (or replaces) an absence; status is APPROVED or CANCELED.</summary>
        public void AddAbsence(string id, string employeeExportId, string absenceTypeExportId, DateTime start, DateTime end, string status)
        {
            if (end <= start)
                throw new ArgumentException("an absence ends after it starts");
            _Absences[id] = new KeptAbsence { Id = id, Employee = employeeExportId, AbsenceType = absenceTypeExportId, Start = start, End = end, Status = status, Received = NewStamp() };
        }

        public Stream Absences(string timestamp)
        {
            DateTime after = FromMark(timestamp);
            List<KeptAbsence> newer = _Absences.Values.Where(a => a.Received > after).OrderBy(a => a.Received).ToList();
            string next = newer.Count > 0 ? ToMark(newer[newer.Count - 1].Received) : (timestamp ?? string.Empty);
            XElement export = new XElement("absencePlannerExportData",
                new XElement("timestamp", next),
                new XElement("absences", newer.Select(ToXml)));
            if (WebOperationContext.Current != null)
                WebOperationContext.Current.OutgoingResponse.ContentType = "application/xml; charset=utf-8";
            return new MemoryStream(Encoding.UTF8.GetBytes(export.ToString()));
        }

        private static XElement ToXml(KeptAbsence absence)
        {
            XElement xml = new XElement("absence", new XAttribute("id", absence.Id),
                new XElement("startDateTime", ToIso(absence.Start)),
                new XElement("endDateTime", ToIso(absence.End)),
                new XElement("status", absence.Status),
                new XElement("absenceTypeExportId", absence.AbsenceType),
                new XElement("employeeExportId", absence.Employee));
            if (absence.End.Subtract(absence.Start).Days >= 1)
            {
                XElement parts = new XElement("parts");
                TimeSpan from = absence.Start.TimeOfDay, to = absence.End.TimeOfDay;
                for (DateTime day = absence.Start.Date; day + from < absence.End; day = day.AddDays(1))
                {
                    DateTime partEnd = to > from ? day + to : day.AddDays(1) + to;
                    parts.Add(new XElement("part",
                        new XElement("intervalStart", ToIso(day + from)),
                        new XElement("intervalEnd", ToIso(partEnd < absence.End ? partEnd : absence.End))));
                }
                xml.Add(parts);
            }
            return xml;
        }

        private static string ToIso(DateTime time)
        {
            return time.ToString("yyyy-MM-ddTHH:mm:ss");
        }
    }
}
