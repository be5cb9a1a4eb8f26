// Stand-in for the Galvanex ET-XML web service, which can't be had here. It answers each call with
// the 002_eto POCOs, computed from the call's arguments and the small data files in Data/.
// It signs nobody in and holds no spatial grid: it ignores appKey, the client credentials and
// prioritizeSCS, and serves station and zip-code targets only.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Galvanex.EtXml.TestHarness.GalvanexSoapServiceReference;
using Galvanex.Reporting;
using Galvanex.Reporting.Poco;

namespace Galvanex.Soap.WebApi
{
    /// <summary>
    /// Answers each call from four XML files in the Data folder under the base directory, which the
    /// static constructor reads once and RefreshCache reads again, replacing all four shared static
    /// results. GetGalvanexData checks the date order and item names, turns each five-digit target
    /// into the stations serving that zip code and each other digit string into one station, then
    /// keeps those stations' stored records within the dates, copying only the asked items and
    /// converting them when the unit letter is E in either case. Lookups that match nothing raise a
    /// 404 EtXmlArgException and bad arguments a 400; each result is serialized to XML with the
    /// default namespace declarations suppressed.
    /// </summary>
    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    public class GalvanexWebApiService : IGalvanexWebApiService
    {
        // The data items of a record by their element names, e.g. "day-asce-eto".
        static readonly Dictionary<string, PropertyInfo> DataItems = typeof(EtXmlRecord).GetProperties()
            .Where(p => p.PropertyType == typeof(EtXmlDataValue))
            .ToDictionary(p => p.GetCustomAttribute<XmlElementAttribute>().ElementName);

        // The English unit and conversion of each metric unit that the data holds.
        static readonly Dictionary<string, Tuple<string, Func<double, double>>> EnglishUnits =
            new Dictionary<string, Tuple<string, Func<double, double>>>
            {
                { "mm", Tuple.Create<string, Func<double, double>>("in", v => v / 25.4) },
                { "C", Tuple.Create<string, Func<double, double>>("F", v => v * 9 / 5 + 32) },
                { "m/s", Tuple.Create<string, Func<double, double>>("mph", v => v / 0.44704) }
            };

        static StationListResult stations;
        static StationZipCodeResult stationZipCodes;
        static SpatialZipCodeResult spatialZipCodes;
        static EtXmlResult etXmlData;

        static GalvanexWebApiService()
        {
            Load();
        }

        public XElement GetGalvanexData(string appKey, string targets, DateTime startDate, DateTime endDate, char unitOfMeasure,
                                        string dataItems, bool prioritizeSCS)
        {
            if (endDate.Date < startDate.Date)
                throw new EtXmlArgException(400, "The end date is before the start date.");

            List<PropertyInfo> items = new List<PropertyInfo>();
            foreach (string name in dataItems.Split(',').Select(n => n.Trim()))
            {
                PropertyInfo item;
                if (!DataItems.TryGetValue(name, out item))
                    throw new EtXmlArgException(400, string.Format("'{0}' is not a data item.", name));
                items.Add(item);
            }

            List<string> stationNbrs = new List<string>();
            foreach (string target in targets.Split(',').Select(t => t.Trim()))
            {
                if (target.Length == 0 || !target.All(char.IsDigit))
                    throw new EtXmlArgException(400, string.Format("Target '{0}': this stand-in serves station and zip-code targets only.", target));

                if (target.Length == 5)
                    stationNbrs.AddRange(FindStationZipCodes(target).Select(z => z.StationNbr.ToString()));
                else
                    stationNbrs.Add(FindStation(int.Parse(target)).StationNbr);
            }

            bool english = char.ToUpper(unitOfMeasure) == 'E';
            EtXmlProvider provider = new EtXmlProvider { Type = "station" };

            foreach (EtXmlRecord record in etXmlData.Data.Providers.SelectMany(p => p.Records))
            {
                DateTime date = DateTime.Parse(record.Date, CultureInfo.InvariantCulture);

                if (stationNbrs.Contains(record.Name) && date >= startDate.Date && date <= endDate.Date)
                    provider.Records.Add(Copy(record, items, english));
            }

            return ToXml(new EtXmlResult { Data = new EtXmlData { Providers = new List<EtXmlProvider> { provider } } });
        }

        public XElement GetStationList()
        {
            return ToXml(stations);
        }

        public XElement GetStation(int stationNbr)
        {
            StationListResult result = new StationListResult();
            result.Stations.Add(FindStation(stationNbr));
            return ToXml(result);
        }

        public XElement GetStationZipCodeList()
        {
            return ToXml(stationZipCodes);
        }

        public XElement GetStationZipCode(string zipCode)
        {
            StationZipCodeResult result = new StationZipCodeResult();
            result.ZipCodes.AddRange(FindStationZipCodes(zipCode));
            return ToXml(result);
        }

        public XElement GetSpatialZipCodeList()
        {
            return ToXml(spatialZipCodes);
        }

        public XElement GetSpatialZipCode(string zipCode)
        {
            SpatialZipCodeResult result = new SpatialZipCodeResult();
            result.ZipCodes.AddRange(Find(spatialZipCodes.ZipCodes, z => z.ZipCode == zipCode,
                                          string.Format("Spatial zip code {0} is not found.", zipCode)));
            return ToXml(result);
        }

        public void RefreshCache()
        {
            Load();
        }

        static void Load()
        {
            stations = Read<StationListResult>("stations.xml");
            stationZipCodes = Read<StationZipCodeResult>("station_zip_codes.xml");
            spatialZipCodes = Read<SpatialZipCodeResult>("spatial_zip_codes.xml");
            etXmlData = Read<EtXmlResult>("et_xml_data.xml");
        }

        static T Read<T>(string fileName)
        {
            using (Stream stream = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", fileName)))
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
        }

        static XElement ToXml<T>(T result)
        {
            XDocument document = new XDocument();

            using (XmlWriter writer = document.CreateWriter())
                new XmlSerializer(typeof(T)).Serialize(writer, result, new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty }));

            return document.Root;
        }

        static StationItem FindStation(int stationNbr)
        {
            return Find(stations.Stations, s => s.StationNbr == stationNbr.ToString(),
                        string.Format("Station {0} is not found.", stationNbr))[0];
        }

        static List<StationZipCode> FindStationZipCodes(string zipCode)
        {
            return Find(stationZipCodes.ZipCodes, z => z.ZipCode == zipCode,
                        string.Format("No station serves zip code {0}.", zipCode));
        }

        static List<T> Find<T>(IEnumerable<T> all, Func<T, bool> match, string notFound)
        {
            List<T> found = all.Where(match).ToList();

            if (found.Count == 0)
                throw new EtXmlArgException(404, notFound);

            return found;
        }

        // A copy of the record with only the asked data items, in English units when asked.
        static EtXmlRecord Copy(EtXmlRecord record, List<PropertyInfo> items, bool english)
        {
            EtXmlRecord copy = new EtXmlRecord
            {
                Date = record.Date,
                Julian = record.Julian,
                Name = record.Name,
                Standard = english ? "english" : record.Standard,
                ZipCodes = record.ZipCodes,
                Scope = record.Scope
            };

            foreach (PropertyInfo item in items)
            {
                EtXmlDataValue value = (EtXmlDataValue)item.GetValue(record);
                item.SetValue(copy, english && value != null ? ToEnglish(value) : value);
            }

            return copy;
        }

        static EtXmlDataValue ToEnglish(EtXmlDataValue value)
        {
            Tuple<string, Func<double, double>> unit;
            if (!EnglishUnits.TryGetValue(value.Unit, out unit))
                return value;

            double converted = unit.Item2(double.Parse(value.Value, CultureInfo.InvariantCulture));
            return new EtXmlDataValue { Value = Math.Round(converted, 2).ToString(CultureInfo.InvariantCulture), Qc = value.Qc, Unit = unit.Item1 };
        }
    }
}
