// Stand-in for: the telematics Tracking SOAP service (fleet-service/Tracking), reached through
// SL_WebServices.Clients.WebServiceBrimetoTrackingClient. Position traces given to it (AddTrace)
// are kept per customer account with their time of receipt and handed out by pollTraces after a
// mark, a page at a time ("more" tells that another page waits). requestTrace asks the terminals
// for a fresh position: each terminal already known reports again at its last position, now.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using SL_WebServices.ServiceReferenceBrimetoTracking;

namespace StandIn.WebServices
{
    public class TrackingStandIn : SoapStandIn
    {
        public int PageSize = 100;

        private readonly List<KeyValuePair<string, TraceData>> _Traces = new List<KeyValuePair<string, TraceData>>();
        private readonly Dictionary<TraceData, DateTime> _Received = new Dictionary<TraceData, DateTime>();

        /// <summary>Gives a trace of a terminal (its own timestamp is kept as sent).</summary>
        public void AddTrace(string customer, string terminalId, decimal latitude, decimal longitude, DateTime timestamp)
        {
            TraceData trace = new TraceData { terminalId = terminalId, latitude = latitude, longitude = longitude, timestamp = timestamp };
            _Traces.Add(new KeyValuePair<string, TraceData>(customer, trace));
            _Received[trace] = NewStamp();
        }

        public pollTracesResponse pollTraces(pollTraces request)
        {
            string mark;
            bool more;
            TraceData[] page = Page(_Traces.Where(t => t.Key == request.customer).Select(t => t.Value), t => _Received[t], request.mark, PageSize, out mark, out more);
            return new pollTracesResponse { @return = new TracePollResult { traces = page, mark = mark, more = more } };
        }

        public requestTraceResponse requestTrace(requestTrace request)
        {
            foreach (string terminal in request.terminalIds ?? new string[0])
            {
                TraceData last = _Traces.Where(t => t.Key == request.customer && t.Value.terminalId == terminal)
                    .Select(t => t.Value).OrderBy(t => t.timestamp).LastOrDefault();
                if (last == null)
                    throw new FaultException("invalid data for terminal: " + terminal);
                AddTrace(request.customer, terminal, last.latitude, last.longitude, DateTime.Now);
            }
            return new requestTraceResponse();
        }
    }
}
