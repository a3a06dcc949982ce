/*
 * Reads a printer driver INF file through the SetupApiWrapper InfFile type and returns the model
 * lines of one section as text. GetSupportedPrinterList opens the file, requires Open to return 0,
 * and passes the open file to RetrievePrinterListSection. That method starts at one fixed key and
 * walks the lines that follow it until the wrapper reports that no line remains. The using block
 * disposes the file on every path.
 */
using System;
using System.Collections.Generic;
using SetupApiWrapper;

namespace ConnectorConfig
{
    public class SetupApiWrapperHelper
    {
        /// <summary>
        /// These constants are not referenced by this class's methods.
        /// </summary>
        private const string PATH_TO_DRIVER_FILE = @"C:\Windows\System32\DriverStore\FileRepository\zbrn.inf_amd64_7909ef3bdd4670f9\zbrn.inf";
        private const string ZEBRA_DRIVER_INF_FILE_NAME = @"zbrn.inf";
        private const string PATH_TO_DRIVER_FOLDERS = @"C:\Windows\System32\DriverStore\FileRepository";
        private const string LIST_OF_ZEBRA_PRINTERS_INF_SECTION = @"[ZDesigner]";

        /// <summary>
        /// Retrieves a list of supported printers specified in the .inf file of the printer driver.
        /// </summary>
        /// <param name="pathToInfFile"></param>
        /// <returns></returns>
        public static List<string> GetSupportedPrinterList(string pathToInfFile)
        {
            List<string> strList = null;

            try
            {
                using (var file = new InfFile(pathToInfFile))
                {
                    // A non-zero result from Open becomes an exception carrying the wrapper's
                    // LastMessage, and the using block still disposes the file.
                    if (file.Open() == 0)
                    {
                        strList = RetrievePrinterListSection(file);
                    }
                    else
                    {
                        throw new Exception("An error occurred opening the INF file: " + file.LastMessage);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return strList;
        }

        private static List<string> RetrievePrinterListSection(InfFile file)
        {
            List<string> infoList = null;
            InfLine line = null;
            string deviceDescriptionINF = default, installSectionINF = default, hardwareIdINF = default;

            try
            {
                // Listing begins at the line found for this key in the ZDesigner section. Only
                // that line and the ones FindNextLine reaches after it are read, and not finding
                // the key throws.
                line = file.FindFirstKey("ZDesigner", "ZDesigner 105SL 203DPI");
                if (line is null)
                {
                    throw new Exception("Error getting first key: " + file.LastMessage);
                }
                else
                {
                    infoList = new List<string>();
                    do
                    {
                        // A line is added only when all three fields read successfully. A line
                        // lacking any of them is skipped without notice, and the loop moves on.
                        if ((line.GetString(0, out deviceDescriptionINF) == 0) &&
                        (line.GetString(1, out installSectionINF) == 0) &&
                        (line.GetString(2, out hardwareIdINF) == 0))
                        {
                            //  '%ZDesigner 105SL 203DPI% =zb105sl.NT.6.0.3, USB\VID_2AE6&PID_1020;prnu7
                            infoList.Add(string.Format("{0} = {1}, {2}",
                                deviceDescriptionINF, installSectionINF, hardwareIdINF));
                        }
                    } while (line.FindNextLine() == 0);

                    // The walk stops when FindNextLine returns non-zero. Only the line-not-found
                    // error counts as a normal end; any other error throws with the file's
                    // LastMessage.
                    if (line.LastError != InfErrorConstants.ERROR_LINE_NOT_FOUND)
                    {
                        throw new Exception("Unexpected error: " + file.LastMessage);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return infoList;
        }
    }
}
