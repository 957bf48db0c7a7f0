// Stand-in for: the telematics Geo SOAP service (fleet-service/Geo), reached through
// SL_WebServices.Clients.WebServiceBrimetoGeoClient. matchCoordinates answers each coordinate with
// the nearest of the addresses given to the stand-in (AddAddress: position and address), by
// great-circle distance, when one lies within MaxDistanceKm; otherwise with no address.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using SL_WebServices.ServiceReferenceBrimetoGeo;

namespace StandIn.WebServices
{
    public class GeoStandIn : SoapStandIn
    {
        public double MaxDistanceKm = 50.0;

        private readonly List<KeyValuePair<CoordinateData, AddressData>> _Addresses = new List<KeyValuePair<CoordinateData, AddressData>>();

        /// <summary>Body of the answer: one "return" element per coordinate asked.</summary>
        [XmlRoot("matchCoordinatesResponse", Namespace = "http://fleetworks.acunia.com/fleet/service")]
        public class MatchCoordinatesResult
        {
            [XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public AddressMatchData[] @return;
        }

        /// <summary>Gives a known address at a position (country as ISO 3166-1 code).</summary>
        public void AddAddress(decimal latitude, decimal longitude, AddressData address)
        {
            _Addresses.Add(new KeyValuePair<CoordinateData, AddressData>(new CoordinateData { latitude = latitude, longitude = longitude }, address));
        }

        public MatchCoordinatesResult matchCoordinates(matchCoordinates request)
        {
            MatchCoordinatesResult result = new MatchCoordinatesResult();
            result.@return = (request.coordinateData ?? new CoordinateData[0]).Select(Match).ToArray();
            return result;
        }

        private AddressMatchData Match(CoordinateData position)
        {
            AddressData nearest = _Addresses
                .Select(a => new { a.Value, Km = DistanceKm(position, a.Key) })
                .Where(a => a.Km <= MaxDistanceKm)
                .OrderBy(a => a.Km)
                .Select(a => a.Value)
                .FirstOrDefault();
            return new AddressMatchData { address = nearest == null ? new AddressData[0] : new[] { nearest } };
        }

        private static double DistanceKm(CoordinateData a, CoordinateData b)
        {
            double lat1 = (double)a.latitude * Math.PI / 180, lat2 = (double)b.latitude * Math.PI / 180;
            double dLat = lat2 - lat1, dLon = (double)(b.longitude - a.longitude) * Math.PI / 180;
            double h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 2 * 6371.0 * Math.Asin(Math.Min(1.0, Math.Sqrt(h)));
        }
    }
}
