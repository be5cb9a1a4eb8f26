/*
 * Runs a console loop in which the user picks one of seven service queries by key, answers the
 * prompts that query needs, and gets the XML reply saved as a file in an ET-XML folder on the
 * desktop. Main drives the flow: ShowMainMenu turns a key press into a MainMenuOption, and each
 * Show*Dialog method loops until its input is acceptable. Each Get* wrapper prints a progress line
 * and makes one blocking call on a new GalvanexWebApiServiceClient, then Save writes the reply and
 * waits for a key. The cursor position is shared between steps, so several prompts and messages
 * begin with "\r" or "\r\n" to deal with text the previous step left on the line.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Galvanex.EtXml.TestHarness.GalvanexSoapServiceReference;
using System.Xml.Linq;

namespace Galvanex.Soap.WebApi.TestHarness
{
    class Program
    {
        /// <summary>
        /// These values are internal codes and don't match the digits shown in the menu: key 1 is
        /// GetGalvanexData = 0, and key 9 is Exit = 7. ShowMainMenu maps each key explicitly, so
        /// renumbering the enum does not change what the user types.
        /// </summary>
        enum MainMenuOption
        {
            GetGalvanexData        = 0,
            GetStationList      = 1,
            GetStation          = 2,
            GetStationZipCodeList    = 3,
            GetStationZipCode        = 4,
            GetSpatialZipCodeList    = 5,
            GetSpatialZipCode        = 6,
            Exit                     = 7,
            /// <summary>
            /// ShowMainMenu returns this for any key it doesn't map; Main has no branch for it, so
            /// the loop just redraws the menu.
            /// </summary>
            Unknown                  = 8
        }

        /// <summary>
        /// Each pass clears and redraws the menu, runs at most one query and repeats until Exit is
        /// chosen. Every query branch has its own try/catch, so a failed prompt, service call or
        /// file write shows its message and returns to the menu instead of ending the program.
        /// </summary>
        static void Main(string[] args)
        {
            MainMenuOption option = MainMenuOption.Unknown;
            // Computed once and shared by every save: the user's Desktop folder joined with
            // ET-XML. Save creates it on first use.
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "ET-XML");

            do
            {
                option = ShowMainMenu();

                if (option.Equals(MainMenuOption.GetGalvanexData))
                {
                    try
                    {
                        // The prompts run in the same order as the service arguments, and each
                        // blocks until it gets a value it accepts, so no argument reaches the call
                        // blank or unparsed.
                        string appKey = ShowAppKeyDialog();
                        string targets = ShowTargetDialog();
                        DateTime startDate = ShowStartDateDialog();
                        DateTime endDate = ShowEndDateDialog();
                        char unitOfMeasure = ShowUnitOfMeasureDialog();
                        string dataItems = ShowDataItemDialog();
                        bool prioritizeSpatialAvg = ShowPrioritizeSpatialAvgDialog();

                        XElement x = GetGalvanexData(appKey, targets, startDate, endDate, unitOfMeasure, dataItems, prioritizeSpatialAvg);

                        // A null reply skips saving and goes straight back to the menu with no
                        // message.
                        if (x != null)
                            Save(x, path, "galvanex_data.xml");
                    }
                    catch (Exception ex)
                    {
                        ShowErrorMessage(ex.Message);
                    }
                }
                else if (option.Equals(MainMenuOption.GetStationList))
                {
                    try
                    {
                        XElement x = GetStationList();

                        if (x != null)
                            Save(x, path, "station_list.xml");
                    }
                    catch (Exception ex)
                    {
                        ShowErrorMessage(ex.Message);
                    }
                }
                else if (option.Equals(MainMenuOption.GetStation))
                {
                    try
                    {
                        // The parsed number also names the output file: station 127 is saved as
                        // station_127.xml. A negative number passes the parse and is sent
                        // unchanged.
                        int stationNbr = ShowStationNumberDialog();
                        XElement x = GetStation(stationNbr);

                        if (x != null)
                            Save(x, path, string.Format("station_{0}.xml", stationNbr));
                    }
                    catch (Exception ex)
                    {
                        ShowErrorMessage(ex.Message);
                    }
                }
                else if (option.Equals(MainMenuOption.GetStationZipCodeList))
                {
                    try
                    {
                        XElement x = GetStationZipCodeList();

                        if (x != null)
                            Save(x, path, "station_zip_code_list.xml");
                    }
                    catch (Exception ex)
                    {
                        ShowErrorMessage(ex.Message);
                    }
                }
                else if (option.Equals(MainMenuOption.GetStationZipCode))
                {
                    try
                    {
                        // The zip code comes back as the int-normalized string, so the file name
                        // matches what was sent: input 95667 gives station_zip_code_95667.xml.
                        string zipCode = ShowZipCodeDialog();
                        XElement x = GetStationZipCode(zipCode);

                        if (x != null)
                            Save(x, path, string.Format("station_zip_code_{0}.xml", zipCode));
                    }
                    catch (Exception ex)
                    {
                        ShowErrorMessage(ex.Message);
                    }
                }
                else if (option.Equals(MainMenuOption.GetSpatialZipCodeList))
                {
                    try
                    {
                        XElement x = GetSpatialZipCodeList();

                        if (x != null)
                            Save(x, path, "spatial_zip_code_list.xml");
                    }
                    catch (Exception ex)
                    {
                        ShowErrorMessage(ex.Message);
                    }
                }
                else if (option.Equals(MainMenuOption.GetSpatialZipCode))
                {
                    try
                    {
                        // This uses the same dialog as the station zip query; the two branches
                        // differ only in the service operation and the file name prefix.
                        string zipCode = ShowZipCodeDialog();
                        XElement x = GetSpatialZipCode(zipCode);

                        if (x != null)
                            Save(x, path, string.Format("spatial_zip_code_{0}.xml", zipCode));
                    }
                    catch (Exception ex)
                    {
                        ShowErrorMessage(ex.Message);
                    }
                }
            }
            while (!option.Equals(MainMenuOption.Exit));
        }

        /// <summary>
        /// ReadKey takes one key without waiting for Enter. ConsoleKey names the physical key, so
        /// top-row D1–D7 and D9 select options, while keypad digits, 8 and any other key return
        /// Unknown.
        /// </summary>
        static MainMenuOption ShowMainMenu()
        {
            // Clearing here wipes the previous query's output, which is why Save and
            // ShowErrorMessage wait for a key before returning.
            Console.Clear();

            Console.ForegroundColor = ConsoleColor.Gray;
            Console.WriteLine("ET-XML Test Harness (ver 1.01.00)\r\n");

            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine("1. ET-XML Data");
            Console.WriteLine("2. Station List");
            Console.WriteLine("3. Station Detail");
            Console.WriteLine("4. Station Zipcode List");
            Console.WriteLine("5. Station Zipcode Detail");
            Console.WriteLine("6. Spatial Zipcode List");
            Console.WriteLine("7. Spatial Zipcode Detail");
            Console.WriteLine("9. Exit");
            Console.ForegroundColor = ConsoleColor.White;

            Console.ForegroundColor = ConsoleColor.Gray;
            Console.Write("\r\nEnter Selection: ");
            Console.ForegroundColor = ConsoleColor.White;

            // ReadKey echoes the pressed character and leaves the cursor after it, so the dialogs
            // that run next begin with a line break.
            ConsoleKeyInfo ch = Console.ReadKey();

            if (ch.Key.Equals(ConsoleKey.D1))
                return MainMenuOption.GetGalvanexData;
            else if (ch.Key.Equals(ConsoleKey.D2))
                return MainMenuOption.GetStationList;
            else if (ch.Key.Equals(ConsoleKey.D3))
                return MainMenuOption.GetStation;
            else if (ch.Key.Equals(ConsoleKey.D4))
                return MainMenuOption.GetStationZipCodeList;
            else if (ch.Key.Equals(ConsoleKey.D5))
                return MainMenuOption.GetStationZipCode;
            else if (ch.Key.Equals(ConsoleKey.D6))
                return MainMenuOption.GetSpatialZipCodeList;
            else if (ch.Key.Equals(ConsoleKey.D7))
                return MainMenuOption.GetSpatialZipCode;
            else if (ch.Key.Equals(ConsoleKey.D9))
                return MainMenuOption.Exit;
            
            return MainMenuOption.Unknown;
        }

        /// <summary>
        /// The leading \r moves the cursor to the start of the current line. If the failure came
        /// during a service call, the error writes over the "... working please wait ..." text.
        /// Waiting for a key keeps the message visible until Main clears the screen.
        /// </summary>
        static void ShowErrorMessage(string message)
        {
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("\rError: {0}", message);
            Console.ForegroundColor = ConsoleColor.White;

            Console.Write("\r\nPress any key to contine...");
            Console.ReadKey();
        }

        /// <summary>
        /// The text ends without a newline, so the \r that begins Save's and ShowErrorMessage's
        /// output writes over this same line.
        /// </summary>
        static void ShowWorking()
        {
            Console.ForegroundColor = ConsoleColor.Green;
            Console.Write("\r\n\r\n ... working please wait ...");
            Console.ForegroundColor = ConsoleColor.White;
        }

        /// <summary>
        /// Loops until int.TryParse succeeds and beeps on each failure. Blank input, letters and
        /// values beyond int range such as 3000000000 are rejected, while surrounding spaces and a
        /// leading sign are accepted.
        /// </summary>
        static int ShowStationNumberDialog()
        {
            bool input = false;
            int station = 0;
            string ch = string.Empty;

            // The two line breaks move off the line holding the echoed menu key and leave a blank
            // line.
            Console.WriteLine("\r\n");

            do
            {
                Console.ForegroundColor = ConsoleColor.Gray;
                Console.Write("Enter Station Number: ");
                Console.ForegroundColor = ConsoleColor.White;

                ch = Console.ReadLine();

                if (!int.TryParse(ch, out station))
                    Console.Beep();
                else
                    input = true;
            }
            while (!input);

            return station;
        }

        /// <summary>
        /// Validates like ShowStationNumberDialog but returns the parsed int as text, which
        /// normalizes the input: " 95667 " becomes "95667" and "01234" becomes "1234".
        /// </summary>
        static string ShowZipCodeDialog()
        {
            bool input = false;
            int zipCode = 0;
            string ch = string.Empty;

            Console.WriteLine("\r\n");

            do
            {
                Console.ForegroundColor = ConsoleColor.Gray;
                Console.Write("Enter Zip Code: ");
                Console.ForegroundColor = ConsoleColor.White;

                ch = Console.ReadLine();

                if (!int.TryParse(ch, out zipCode))
                    Console.Beep();
                else
                    input = true;
            }
            while (!input);

            return zipCode.ToString();
        }

        /// <summary>
        /// Repeats while the input is exactly "?", which prints help, or is only whitespace. The
        /// accepted value is returned untrimmed, and " ?" with a leading space counts as a key
        /// rather than a help request.
        /// </summary>
        static string ShowAppKeyDialog()
        {
            string appKey = string.Empty;
            // Moves off the line where the menu key was echoed.
            Console.WriteLine("\r\n");

            do
            {
                Console.ForegroundColor = ConsoleColor.Gray;
                Console.Write("Enter App Key [?]: ");
                Console.ForegroundColor = ConsoleColor.White;

                appKey = Console.ReadLine();

                if (appKey.Equals("?"))
                {
                    Console.ForegroundColor = ConsoleColor.Gray;
                    Console.WriteLine("  The App Key is a randomly generated GUID issued to you by GALVANEX.");
                    Console.ForegroundColor = ConsoleColor.Yellow;
                    Console.WriteLine("  You may use this for testing: 00000000-0000-0000-0000-000000000000");
                    Console.ForegroundColor = ConsoleColor.White;
                }
                else if (appKey.Trim().Equals(string.Empty))
                {
                    Console.Beep();
                }
            }
            while (appKey.Equals("?") || appKey.Trim().Equals(string.Empty));

            return appKey;
        }

        /// <summary>
        /// Uses the same "?"/blank loop as the app key prompt. The targets string is passed on
        /// exactly as typed; this code does no parsing of the list formats the help text shows.
        /// </summary>
        static string ShowTargetDialog()
        {
            // There is no leading line break because this follows ShowAppKeyDialog's ReadLine,
            // which already ended the line.
            string targets = string.Empty;

            do
            {
                Console.ForegroundColor = ConsoleColor.Gray;
                Console.Write("Enter Targets [?]: ");
                Console.ForegroundColor = ConsoleColor.White;

                targets = Console.ReadLine();

                if (targets.Equals("?"))
                {
                    Console.ForegroundColor = ConsoleColor.Gray;
                    Console.WriteLine("  The Target is either a comma delimited list of stations, zips, or coords.\r\n");
                    Console.ForegroundColor = ConsoleColor.Yellow;
                    Console.WriteLine("  Stations Example: 2, 8, 127");
                    Console.WriteLine("  Zip Code Example: 93624, 94503, 95667");
                    Console.WriteLine("  Coord'   Example: lat=39.36,lng=-121.74");
                    Console.WriteLine("  Address  Example: addr-name=P1,addr=100 Sample St., Exampleville, CA 95800;");
                    Console.WriteLine("                    addr-name=P2,addr=200 Demo Ave., Testburg, CA 95700");
                    Console.WriteLine("  Centroid Example: addr-name=P1,addr=90014");
                    Console.ForegroundColor = ConsoleColor.White;
                }
                else if (targets.Trim().Equals(string.Empty))
                {
                    Console.Beep();
                }
            }
            while (targets.Equals("?") || targets.Trim().Equals(string.Empty));

            return targets;
        }

        /// <summary>
        /// Uses the same "?"/blank loop as the other text prompts and returns the raw
        /// comma-separated string untrimmed. The column names in the help text are not checked
        /// here.
        /// </summary>
        static string ShowDataItemDialog()
        {
            string dataItems = string.Empty;

            // Begins with \r\n because the unit-of-measure prompt before it reads a single echoed
            // key and leaves the cursor on that line.
            Console.Write("\r\n");

            do
            {
                Console.ForegroundColor = ConsoleColor.Gray;
                Console.Write("Enter Data Items [?]: ");
                Console.ForegroundColor = ConsoleColor.White;

                dataItems = Console.ReadLine();

                if (dataItems.Equals("?"))
                {
                    Console.ForegroundColor = ConsoleColor.Gray;
                    Console.WriteLine("\r\nData Items are a comma delimited list of data columns.\r\n");

                    Console.ForegroundColor = ConsoleColor.Yellow;
                    Console.WriteLine("  day-air-tmp-avg   day-air-tmp-max    day-air-tmp-min   day-dew-pnt");
                    Console.WriteLine("  day-eto           day-asce-eto       day-asce-etr      day-precip");
                    Console.WriteLine("  day-rel-hum-avg   day-rel-hum-max    day-rel-hum-min   day-soil-tmp-avg");
                    Console.WriteLine("  day-soil-tmp-max  day-soil-tmp-min   day-sol-rad-avg   day-sol-rad-net");
                    Console.WriteLine("  day-vap-pres-avg  day-vap-pres-max   day-vap-pres-min  day-wind-ene");
                    Console.WriteLine("  day-wind-ese      day-wind-nne       day-wind-nnw      day-wind-run");
                    Console.WriteLine("  day-wind-spd-avg  day-wind-sse       day-wind-ssw      day-wind-wnw");
                    Console.WriteLine("  day-wind-wsw\r\n");

                    Console.WriteLine("  hly-air-tmp,      hly-dew-pnt        hly-eto           hly-net-rad");
                    Console.WriteLine("  hly-asce-eto      hly-asce-etr       hly-precip        hly-rel-hum");
                    Console.WriteLine("  hly-res-wind      hly-soil-tmp       hly-sol-rad       hly-vap-pres");
                    Console.WriteLine("  hly-wind-dir      hly-wind-spd\r\n");

                    Console.WriteLine("  Example: day-asce-eto, day-soil-tmp-max");
                    Console.ForegroundColor = ConsoleColor.White;
                }
                else if (dataItems.Trim().Equals(string.Empty))
                {
                    Console.Beep();
                }
            }
            while (dataItems.Equals("?") || dataItems.Trim().Equals(string.Empty));

            return dataItems;
        }

        /// <summary>
        /// ConsoleKey.E and ConsoleKey.M match the key regardless of Shift, so "e" and "E" both
        /// yield 'E'. The result is always the upper-case 'E' or 'M'.
        /// </summary>
        static char ShowUnitOfMeasureDialog()
        {
            char unitOfMeasure = ' ';

            do
            {
                Console.ForegroundColor = ConsoleColor.Gray;
                Console.Write("Enter Unit of Measure (e/m): ");
                Console.ForegroundColor = ConsoleColor.White;

                ConsoleKeyInfo ch = Console.ReadKey();

                if (ch.Key.Equals(ConsoleKey.E))
                    unitOfMeasure = 'E';
                else if (ch.Key.Equals(ConsoleKey.M))
                    unitOfMeasure = 'M';
                else
                {
                    // The rejected character stays echoed, so the line break puts the re-prompt on
                    // a fresh line. Resetting to ' ' keeps the loop condition true.
                    Console.Beep();
                    Console.Write("\r\n");
                    unitOfMeasure = ' ';
                }

            }
            while (!unitOfMeasure.Equals('E') && !unitOfMeasure.Equals('M'));

            return unitOfMeasure;
        }

        /// <summary>
        /// Uses the same single-key loop as the unit prompt: Y or y returns true and N or n returns
        /// false. The result goes to the service parameter named prioritizeSCS.
        /// </summary>
        static bool ShowPrioritizeSpatialAvgDialog()
        {
            char prioritizeSpatialAvg = ' ';

            do
            {
                Console.ForegroundColor = ConsoleColor.Gray;
                Console.Write("Priortize Spatial Zip Code Avg (y/n): ");
                Console.ForegroundColor = ConsoleColor.White;

                ConsoleKeyInfo ch = Console.ReadKey();

                if (ch.Key.Equals(ConsoleKey.Y))
                    prioritizeSpatialAvg = 'Y';
                else if (ch.Key.Equals(ConsoleKey.N))
                    prioritizeSpatialAvg = 'N';
                else
                {
                    Console.Beep();
                    Console.Write("\r\n");
                    prioritizeSpatialAvg = ' ';
                }

            }
            while (!prioritizeSpatialAvg.Equals('Y') && !prioritizeSpatialAvg.Equals('N'));

            return prioritizeSpatialAvg.Equals('Y');
        }

        /// <summary>
        /// DateTime.TryParse uses the current culture, so the order of day and month in a numeric
        /// date depends on system settings. A time part is kept if one is typed.
        /// </summary>
        static DateTime ShowStartDateDialog()
        {
            bool valid = false;
            DateTime startDate;
            string date = string.Empty;

            do
            {
                Console.ForegroundColor = ConsoleColor.Gray;
                Console.Write("Enter Start Date: ");
                Console.ForegroundColor = ConsoleColor.White;

                date = Console.ReadLine();

                if (!DateTime.TryParse(date, out startDate))
                {
                    Console.Beep();
                }
                else
                {
                    valid = true;
                }
            }
            while (!valid);

            return startDate;
        }

        /// <summary>
        /// The end date is parsed on its own; nothing here compares it with the start date.
        /// </summary>
        static DateTime ShowEndDateDialog()
        {
            bool valid = false;
            DateTime endDate;
            string date = string.Empty;

            do
            {
                Console.ForegroundColor = ConsoleColor.Gray;
                Console.Write("Enter End Date: ");
                Console.ForegroundColor = ConsoleColor.White;

                date = Console.ReadLine();

                if (!DateTime.TryParse(date, out endDate))
                {
                    Console.Beep();
                }
                else
                {
                    valid = true;
                }
            }
            while (!valid);

            return endDate;
        }

        /// <summary>
        /// Like every Get* wrapper, this shows the working line, builds a new client from the
        /// default endpoint configuration, sets user name credentials and makes one blocking call.
        /// Any exception from the call propagates to Main's catch.
        /// </summary>
        static XElement GetGalvanexData(string appKey, string targets, DateTime startDate, DateTime endDate, char unitOfMeasure, 
                                        string dataItems, bool prioritizeSpatialAvg)
        {
            ShowWorking();

            GalvanexWebApiServiceClient client = new GalvanexWebApiServiceClient();
            client.ClientCredentials.UserName.UserName = "YOUR_USERNAME";
            client.ClientCredentials.UserName.Password = "YOUR_PASSWORD";

            // unitOfMeasure is always 'E' or 'M' here, while targets and dataItems are the raw
            // strings as typed.
            return client.GetGalvanexData(appKey, targets, startDate, endDate, unitOfMeasure, dataItems, prioritizeSpatialAvg);
        }

        static XElement GetStationList()
        {
            ShowWorking();

            GalvanexWebApiServiceClient client = new GalvanexWebApiServiceClient();
            client.ClientCredentials.UserName.UserName = "YOUR_USERNAME";
            client.ClientCredentials.UserName.Password = "YOUR_PASSWORD";

            // The list operations take no arguments; only the credentials differ from a bare call.
            return client.GetStationList();
        }

        static XElement GetStation(int stationNbr)
        {
            ShowWorking();

            GalvanexWebApiServiceClient client = new GalvanexWebApiServiceClient();
            client.ClientCredentials.UserName.UserName = "YOUR_USERNAME";
            client.ClientCredentials.UserName.Password = "YOUR_PASSWORD";

            // stationNbr is already a parsed int, and the XML reply is returned without change.
            return client.GetStation(stationNbr);
        }

        static XElement GetStationZipCodeList()
        {
            ShowWorking();

            GalvanexWebApiServiceClient client = new GalvanexWebApiServiceClient();
            client.ClientCredentials.UserName.UserName = "YOUR_USERNAME";
            client.ClientCredentials.UserName.Password = "YOUR_PASSWORD";

            return client.GetStationZipCodeList();
        }

        static XElement GetStationZipCode(string zipCode)
        {
            ShowWorking();

            GalvanexWebApiServiceClient client = new GalvanexWebApiServiceClient();
            client.ClientCredentials.UserName.UserName = "YOUR_USERNAME";
            client.ClientCredentials.UserName.Password = "YOUR_PASSWORD";

            // zipCode is the normalized text from ShowZipCodeDialog, not the raw input.
            return client.GetStationZipCode(zipCode);
        }

        static XElement GetSpatialZipCodeList()
        {
            ShowWorking();

            GalvanexWebApiServiceClient client = new GalvanexWebApiServiceClient();
            client.ClientCredentials.UserName.UserName = "YOUR_USERNAME";
            client.ClientCredentials.UserName.Password = "YOUR_PASSWORD";

            return client.GetSpatialZipCodeList();
        }

        static XElement GetSpatialZipCode(string zipCode)
        {
            ShowWorking();

            GalvanexWebApiServiceClient client = new GalvanexWebApiServiceClient();
            client.ClientCredentials.UserName.UserName = "YOUR_USERNAME";
            client.ClientCredentials.UserName.Password = "YOUR_PASSWORD";

            // This is the spatial counterpart of GetStationZipCode and takes the same normalized
            // zip text.
            return client.GetSpatialZipCode(zipCode);
        }

        /// <summary>
        /// Creates the folder when missing (CreateDirectory also makes any missing parent folders),
        /// then writes the element. An existing file with the same name is replaced, so a second
        /// Station List query overwrites station_list.xml.
        /// </summary>
        static void Save(XElement x, string path, string filename)
        {
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);

            x.Save(Path.Combine(path, filename));

            Console.ForegroundColor = ConsoleColor.Green;
            // The \r writes over the working line ShowWorking left, and the key wait that follows
            // keeps the saved path visible until Main clears the screen.
            Console.WriteLine("\rSaved {0}.", Path.Combine(path, filename));
            Console.ForegroundColor = ConsoleColor.Gray;

            Console.Write("Press any key to continue...");
            Console.ForegroundColor = ConsoleColor.White;
            Console.ReadKey();
        }
    }
}
