/*
 * Turns a PDF into a list of property IDs, either by matching IDs written out in the text or by
 * building them from location descriptions. The PDF text is read page by page with iText and
 * joined with line breaks. In the description mode each location is looked up in RegionsEkate. An
 * unknown location opens AddNewEkateForm as a modal dialog, which can add the code, and a location
 * skipped there is not asked about again in the same run.
 */
using iText.Kernel.Pdf.Canvas.Parser.Listener;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using static iText.Kernel.Pdf.Canvas.Parser.PdfTextExtractor;
using iText.Kernel.Pdf.Canvas.Parser;
using ExcelFIlterFromPDF.Ekate_classes;
using System.Windows.Forms;


namespace ExcelFIlterFromPDF
{
    public class ExtractTextFromPDF
    {
        private string PdfFileLocation { get; set; }
        private  RegionsEkate regionsEkate { get; set; }
        public ExtractTextFromPDF(string pdfFileLocation, RegionsEkate regionsEkate)
        {
            this.PdfFileLocation = pdfFileLocation;
            this.regionsEkate = regionsEkate;
        }

        private string ExtractTextFromNotScannedPdf()
        {
            iText.Kernel.Pdf.PdfReader pdfReader = new iText.Kernel.Pdf.PdfReader(this.PdfFileLocation);
            StringBuilder text = new StringBuilder();

            iText.Kernel.Pdf.PdfDocument pdfDocument = new iText.Kernel.Pdf.PdfDocument(pdfReader);

            
            // iText pages are numbered from 1, so the loop runs up to and including
            // GetNumberOfPages.
            for (int page = 1; page <= pdfDocument.GetNumberOfPages(); page++)
            {
                var pdfPage = pdfDocument.GetPage(page);
                text.AppendLine(GetTextFromPage(pdfPage, new LocationTextExtractionStrategy()));
                
            }
            // Closing the document closes its reader too, so the PDF is not left locked.
            pdfDocument.Close();

            return text.ToString();
        }

        /// <summary>
        /// Reads the whole PDF on every call; the flag picks between matching IDs directly and
        /// building them from descriptions.
        /// </summary>
        public string[] GetPropertyIDsFromText(bool shouldIdsBeGeneratedFromDescription)
        {
            var pdfText = ExtractTextFromNotScannedPdf();

            if (!shouldIdsBeGeneratedFromDescription)
            {
                return ExtractPropertyIDsFromText(pdfText);
            }
            else
            {
                return GeneratePropertyIDsFromTextDescription(pdfText);
            }
        }

        /// <summary>
        /// Returns every match in document order, duplicates included; with no match the array is
        /// empty.
        /// </summary>
        private string[] ExtractPropertyIDsFromText(string text)
        {
            string[] matchesResult = Regex.Matches(text, StringConstants.RegexIDFormat)
                                          .Cast<Match>()
                                          .Select(m => m.Value)
                                          .ToArray();
            return matchesResult;
        }
        private string[] GeneratePropertyIDsFromTextDescription(string text)
        {
            string[] regexText = Regex.Matches(text, StringConstants.RegexDescriptionFormat)
                                           .Cast<Match>()
                                           .Select(m => m.Value)
                                           .ToArray();
            List<string> matchesResult = new List<string>();
            List<string[]> locationsFromNotFinishedRegexMatches = new List<string[]>();
            // Each block yields at most one ID; blocks whose location cannot be resolved or whose
            // six-digit number is missing add nothing.
            foreach (string regexTextMatch in regexText)
            {
                var replacedRegexText = Regex.Replace(regexTextMatch, StringConstants.RegexCleanRegexDescriptionLocation, "");

                // Each match of the location pattern becomes one element, since Match derives from
                // Group. Indexes 0 to 2 are read as region, municipality and populated place, so
                // fewer than three matches throws IndexOutOfRangeException.
                string[] locationFromTheDescription = Regex.Matches(replacedRegexText, StringConstants.RegexDescriptionLocation)
                                                 .Cast<Group>()
                                                 .Select(x => x.ToString())
                                                 .ToArray();
                
                string ekate = regionsEkate.getEkate(locationFromTheDescription[0], locationFromTheDescription[1], locationFromTheDescription[2]);
                // The form is shown only for an unknown location that has not been skipped before.
                // A skipped location still has no EKATE, so later blocks with it fall through with
                // null and are left out.
                if (ekate == null
                    &&
                    !locationsFromNotFinishedRegexMatches.Any(x => x[0] == locationFromTheDescription[0]
                                            && x[1] == locationFromTheDescription[1]
                                            && x[2] == locationFromTheDescription[2]
                                            ))
                {
                    AddNewEkateForm form = new AddNewEkateForm(locationFromTheDescription, regionsEkate);
                    form.ShowDialog();

                    if (form.IsItSkipped())
                    {
                        locationsFromNotFinishedRegexMatches.Add(locationFromTheDescription);
                        continue;
                    }
                    // Looked up again because the form stores any new code in regionsEkate; if the
                    // form was closed another way, the result can still be null.
                    ekate = regionsEkate.getEkate(locationFromTheDescription[0], locationFromTheDescription[1], locationFromTheDescription[2]);
                }
                if (ekate != null)
                {
                    // The six-digit number is split as map 3 plus property 3, with leading zeros
                    // removed, e.g. EKATE 12345 and "012005" give "12345.12.5". A block without it
                    // is left out.
                    string fullId = Regex.Match(regexTextMatch, StringConstants.RegexIdSixDigitFormarInDescription).ToString();
                    if (fullId.Length == 0)
                    {
                        continue;
                    }
                    string mapNumber = fullId.Substring(0, 3);
                    string numberInMap = fullId.Substring(3, 3);

                    // A part made only of zeros trims to an empty string, e.g. "000123" gives
                    // "12345..123".
                    matchesResult.Add(ekate + "." + mapNumber.TrimStart('0') + "." + numberInMap.TrimStart('0'));
                }
            }
            return matchesResult.ToArray();
        }
    }
}
