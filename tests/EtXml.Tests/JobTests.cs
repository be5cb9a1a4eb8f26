using System;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using Xunit;

namespace EtXml.Tests
{
    // One test per harness job, through the harness's job methods and its App.config endpoint.
    public class JobTests : IClassFixture<ServiceFixture>
    {
        [Fact]
        public void EtXmlDataHasOnlyTheAskedItemsAndDatesInEnglishUnits()
        {
            XElement x = (XElement)Harness.Call("GetGalvanexData", "00000000-0000-0000-0000-000000000000", "93624",
                                                new DateTime(2026, 11, 2), new DateTime(2026, 11, 4), 'E',
                                                "day-asce-eto, day-air-tmp-avg", false);

            XElement[] records = x.Descendants("record").ToArray();
            // Six is two stations times three days, 2 to 4 November inclusive, with one stored
            // record each.
            Assert.Equal(6, records.Length);
            Assert.Equal(new[] { "2", "80" }, records.Select(r => (string)r.Attribute("name")).Distinct());
            Assert.Equal(new[] { "2026-11-02", "2026-11-03", "2026-11-04" }, records.Select(r => (string)r.Attribute("date")).Distinct());
            // Elements follow the record class's serialization order, not the asked order, and
            // unasked items stay null and are left out.
            Assert.All(records, r => Assert.Equal(new[] { "day-air-tmp-avg", "day-asce-eto" }, r.Elements().Select(e => e.Name.LocalName)));

            XElement first = records[0];
            Assert.Equal("F", (string)first.Element("day-air-tmp-avg").Attribute("unit"));
            // Temperature goes through C times 9/5 plus 32, rounded to two places: 13.3 C gives
            // 23.94 plus 32, so 55.94 F.
            Assert.Equal("55.94", first.Element("day-air-tmp-avg").Value);
            Assert.Equal("in", (string)first.Element("day-asce-eto").Attribute("unit"));
            // The eto value goes from mm to inches by dividing by 25.4: 1.8 mm gives 0.0709,
            // rounded to 0.07.
            Assert.Equal("0.07", first.Element("day-asce-eto").Value);
        }

        [Fact]
        public void StationListHasEveryStation()
        {
            XElement x = (XElement)Harness.Call("GetStationList");

            // Assert.Equal compares the sequences in order, so this also fixes the order of
            // stations in the data file.
            Assert.Equal(new[] { "2", "6", "80" }, x.Descendants("station").Select(s => (string)s.Attribute("station-nbr")));
        }

        [Fact]
        public void StationDetailHasThatStationAlone()
        {
            XElement x = (XElement)Harness.Call("GetStation", 6);

            XElement station = Assert.Single(x.Descendants("station"));
            Assert.Equal("DAVIS", (string)station.Attribute("name"));
        }

        [Fact]
        public void StationZipCodeListHasEveryZipCodeOfEveryStation()
        {
            XElement x = (XElement)Harness.Call("GetStationZipCodeList");

            Assert.Equal(6, x.Descendants("zip-code").Count());
        }

        [Fact]
        public void StationZipCodeDetailHasTheStationsThatServeIt()
        {
            XElement x = (XElement)Harness.Call("GetStationZipCode", "93624");

            Assert.Equal(new[] { "2", "80" }, x.Descendants("zip-code").Select(z => (string)z.Attribute("station-nbr")));
        }

        [Fact]
        public void SpatialZipCodeListHasEverySpatialZipCode()
        {
            XElement x = (XElement)Harness.Call("GetSpatialZipCodeList");

            Assert.Equal(new[] { "93624", "95616", "95687", "92005" }, x.Descendants("zip-code").Select(z => (string)z.Attribute("zip-code")));
        }

        [Fact]
        public void SpatialZipCodeDetailHasThatZipCode()
        {
            XElement x = (XElement)Harness.Call("GetSpatialZipCode", "95687");

            Assert.Equal("95687", (string)Assert.Single(x.Descendants("zip-code")).Attribute("zip-code"));
        }

        [Fact]
        public void RefusalReachesTheCallerWithTheServiceMessage()
        {
            FaultException ex = Assert.ThrowsAny<FaultException>(() => Harness.Call("GetStation", 99));

            Assert.Equal("Station 99 is not found.", ex.Message);
        }
    }
}
