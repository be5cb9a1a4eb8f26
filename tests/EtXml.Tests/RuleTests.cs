/*
 * Calls the harness's private methods directly, without the service: dialogs read console input
 * swapped in through Console.SetIn, and the POCOs parse literal XML samples. Because Console.SetIn
 * replaces a process-wide reader, these tests depend on the assembly's disabled test
 * parallelization.
 */
using System;
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using Galvanex.Reporting.Poco;
using Xunit;

namespace EtXml.Tests
{
    // The rules that the jobs rest on: saving, the line-input dialogs and the POCOs' XML shapes.
    public class RuleTests
    {
        [Fact]
        public void SaveCreatesTheFolderAndWritesTheElement()
        {
            // A fresh GUID folder holding an ET-XML folder means Save must create two missing
            // levels; deleting the GUID folder afterwards removes both.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "ET-XML");
            try
            {
                Harness.Call("Save", new XElement("data", new XElement("stations")), path, "station_list.xml");

                // DisableFormatting drops indentation, so only the element's content and shape are
                // compared.
                Assert.Equal("<data><stations /></data>", XElement.Load(Path.Combine(path, "station_list.xml")).ToString(SaveOptions.DisableFormatting));
            }
            finally
            {
                Directory.Delete(Path.GetDirectoryName(path), true);
            }
        }

        /// <summary>
        /// Each row gives the dialog, its console lines and the value it must return; every line
        /// before the last must be refused, or an earlier line would come back instead, as with "?"
        /// and a blank line before my-key.
        /// </summary>
        [Theory]
        [InlineData("ShowStationNumberDialog", "abc\n6\n", "6")]
        [InlineData("ShowZipCodeDialog", "zip\n95687\n", "95687")]
        [InlineData("ShowAppKeyDialog", "?\n \nmy-key\n", "my-key")]
        [InlineData("ShowTargetDialog", "?\n\n2, 93624\n", "2, 93624")]
        [InlineData("ShowDataItemDialog", "?\n\nday-precip\n", "day-precip")]
        public void LineDialogsAskAgainOnWhatTheyReject(string dialog, string input, string expected)
        {
            Console.SetIn(new StringReader(input));

            // ToString lets one row compare whatever type each dialog returns.
            Assert.Equal(expected, Harness.Call(dialog).ToString());
        }

        [Fact]
        public void DateDialogsAskAgainOnABadDate()
        {
            // One reader feeds both dialogs in call order: the start dialog refuses "soon" and
            // takes 2026-11-01, then the end dialog refuses 32/13/2026 and takes 2026-11-07.
            Console.SetIn(new StringReader("soon\n2026-11-01\n32/13/2026\n2026-11-07\n"));

            Assert.Equal(new DateTime(2026, 11, 1), Harness.Call("ShowStartDateDialog"));
            Assert.Equal(new DateTime(2026, 11, 7), Harness.Call("ShowEndDateDialog"));
        }

        [Fact]
        public void PocosReadTheSamplesOfTheirComments()
        {
            // The root override lets StationItem read a bare <station> element, whatever its own
            // root name is.
            StationItem station = Read<StationItem>(
                "<station station-nbr=\"211\" name=\"BARD VALLEY\" city=\"BARD\" regional-office=\"SR\" county=\"IMPERIAL\">" +
                "<connect-date>1/1800</connect-date><is-active>N</is-active><is-eto-station>N</is-eto-station>" +
                "<elevation>200</elevation><ground-cover>BARE</ground-cover>" +
                "<hms-latitude>32°45'10.23\"</hms-latitude><hms-longitude>115°03'20.35\"</hms-longitude>" +
                "<zip-codes><zip-code>92005</zip-code></zip-codes><siting-desc>IN AN ORCHARD.</siting-desc></station>", "station");
            Assert.Equal(new[] { "211", "BARD VALLEY", "BARD", "SR", "IMPERIAL" },
                         new[] { station.StationNbr, station.Name, station.City, station.RegionalOffice, station.County });
            Assert.Equal(new[] { "1/1800", "N", "N", "200", "BARE", "32°45'10.23\"", "115°03'20.35\"", "IN AN ORCHARD." },
                         new[] { station.ConnectDate, station.IsActive, station.IsEtoStation, station.Elevation, station.GroundCover,
                                 station.HmsLatitude, station.HmsLongitude, station.SitingDesc });
            Assert.Equal(new[] { "92005" }, station.ZipCodes);

            // A null root keeps the class's own root element, which must match this sample's
            // <station> root for the read to work.
            StationZipCodeResult stationZipCodes = Read<StationZipCodeResult>(
                "<station><zip-codes><zip-code zip-code=\"36532\"><connect-date>9/1/2012</connect-date>" +
                "<disconnect-date></disconnect-date><is-active>Y</is-active></zip-code></zip-codes></station>", null);
            StationZipCode stationZipCode = Assert.Single(stationZipCodes.ZipCodes);
            // The empty disconnect-date element reads as an empty string, not null.
            Assert.Equal(new[] { "36532", "9/1/2012", "", "Y" },
                         new[] { stationZipCode.ZipCode, stationZipCode.ConnectDate, stationZipCode.DisconnectDate, stationZipCode.IsActive });

            SpatialZipCode spatialZipCode = Read<SpatialZipCode>(
                "<zip-code zip-code=\"95687\"><connect-date>10/15/2008</connect-date>" +
                "<disconnect-date></disconnect-date><is-active>Y</is-active></zip-code>", "zip-code");
            Assert.Equal(new[] { "95687", "10/15/2008", "", "Y" },
                         new[] { spatialZipCode.ZipCode, spatialZipCode.ConnectDate, spatialZipCode.DisconnectDate, spatialZipCode.IsActive });
        }

        // Reads the sample with the POCO's own root element, or with the given one.
        static T Read<T>(string xml, string root)
        {
            return (T)new XmlSerializer(typeof(T), root == null ? null : new XmlRootAttribute(root)).Deserialize(new StringReader(xml));
        }
    }
}
