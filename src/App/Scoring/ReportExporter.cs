/*
 * Builds audit reports as one long HTML string, converts it to a PDF with TuesPechkin, writes the
 * bytes to the chosen path and opens the file. ExportSummary and ExportDetailed both read the
 * shared AuditData.Data tables and AuditData properties. They save IconSet images to the temp
 * folder so the HTML can point at them by path, and they write a footer HTML file there for the
 * converter. Each then runs the same sequence: convert, write with a retry prompt, and open. The
 * fixed text between values comes from StringTable calls. OpenDocument is the final step of both
 * exports and changes how the file is launched on Unix.
 */
using System;
using System.IO;
using System.Collections;
using System.Drawing.Printing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data;
using TuesPechkin;
using App.Strings;

namespace App.Scoring
{
    /// <summary>
    /// Holds static export routines and no fields. All input comes from AuditData, so each export
    /// reflects whatever audit is loaded there at the moment it is called.
    /// </summary>
    class ReportExporter
    {
        /// <summary>
        /// Produces a two-section PDF: each section is a header followed by one templated row per
        /// enabled optional. Rows whose element and question pair appears in the audit's draw rows
        /// get draws_style; the others get item_style. If writing fails, the user can retry or
        /// cancel. Cancelling returns without opening anything.
        /// </summary>
        public static void ExportSummary(string pdf_file_name)
        {

            #region | Summary |

            // Temp directory
            string temp_dir_name = Path.GetTempPath();

            #region "Create a temporary logo file"

            // Both exports save the logo under this same temp name, so each run overwrites the
            // previous file. The HTML built later refers to this path, so the file has to exist on
            // disk before Convert runs.
            string logo_filename = temp_dir_name + StringTable.CachedText11();
            IconSet.Logo().Save(logo_filename);

            #endregion

            #region "Variable Declaration"

            // These are the outer pieces of the page. All generated content is placed between them
            // just before conversion.
            string document_part_one = StringTable.CachedText12();
            string document_part_two = StringTable.CachedText13();

            // Holds every row of the optionals table. The two section loops below each walk this
            // list once.
            ArrayList optionals_list = new ArrayList();

            // Used only as a set of keys. Each key is element then CachedText24 then question, and
            // the stored value is never read.
            Hashtable draws_list = new Hashtable();

            // Reads the first row of the information table, so an empty table throws an
            // IndexOutOfRangeException here. The raw text is kept so it can be printed back
            // unchanged inside both interview notes.
            string employees_text = AuditData.Data.Tables[StringTable.CachedText14()].Select()[0][StringTable.CachedText15()].ToString();
            // The -1 start value never survives: TryParse always writes the out variable, and
            // writes 0 when parsing fails.
            int employee_count = -1;

            // Both notes start as CachedText4 and keep that value whenever the employee count is
            // rejected below.
            string management_interviews_note = StringTable.CachedText4();
            string worker_interviews_note = StringTable.CachedText4();

            // An employee count that does not parse, or is negative, leaves both header texts
            // empty and reports the problem through AccessChecker. The report is still produced.
            if (int.TryParse(employees_text, out employee_count) && employee_count >= 0)
            {
                // RequiredInterviews is called with false for the management note and true for the
                // worker note. Each note then repeats the raw employee text between fixed pieces;
                // the parsed number is not printed.
                management_interviews_note = AuditData.RequiredInterviews(employee_count, false) + StringTable.CachedText16() + employees_text + StringTable.CachedText17();
                worker_interviews_note = AuditData.RequiredInterviews(employee_count, true) + StringTable.CachedText18() + employees_text + StringTable.CachedText17();
            }
            else
            {
                // Only warns; execution continues, and both section headers are built with the
                // unchanged notes.
                AccessChecker.ShowWarning(StringTable.CachedText19());
            }

            #endregion

            #region "Get necessary Database tables"

            // Draw rows are filtered by audit id through a DataTable.Select expression built by
            // concatenation. Hashtable.Add throws ArgumentException when two rows give the same
            // element and question key, so each pair must be unique within the audit.
            foreach (DataRow draw in AuditData.Data.Tables[StringTable.CachedText20()].Select(StringTable.CachedText21() + AuditData.AuditId + StringTable.CachedText22()))
            {
                // The key is built from the CachedText23 and CachedText25 columns of the draw row.
                // The optional rows build the same shape of key from their own CachedText40 and
                // CachedText41 columns.
                draws_list.Add(draw[StringTable.CachedText23()] + StringTable.CachedText24() + draw[StringTable.CachedText25()], StringTable.CachedText26());
            }

            // Select with no filter returns every row, so the optionals are not limited by audit
            // id here.
            foreach (DataRow optional in AuditData.Data.Tables[StringTable.CachedText27()].Select())
            {
                optionals_list.Add(optional);
            }

            #endregion

            #region | Part One |

            // This block is placed before each of the two headers when part_one is joined, so each
            // section opens with its own logo block.
            string document_part_one_header = StringTable.CachedText28() + logo_filename + StringTable.CachedText29();

            // Both headers carry the company name. They differ only in their fixed pieces and in
            // which interview note they include.
            string header_one = StringTable.CachedText30() + AuditData.CompanyName + StringTable.CachedText31() + management_interviews_note + StringTable.CachedText32();
            string header_two = StringTable.CachedText33() + AuditData.CompanyName + StringTable.CachedText34() + worker_interviews_note + StringTable.CachedText32();

            // no_vc_style is a row template whose placeholders are replaced once per row. Either
            // item_style or draws_style is substituted into one of those placeholders.
            string item_style = StringTable.CachedText35();
            string draws_style = StringTable.CachedText36();
            string no_vc_style = StringTable.CachedText37();

            // Management section: a row is skipped when its CachedText38 column equals
            // CachedText39, and its printed text comes from CachedText45.
            foreach (DataRow optional in optionals_list)
            {
                // Ignore disabled optionals
                if (optional[StringTable.CachedText38()].ToString() == StringTable.CachedText39())
                { continue; }

                bool draws = false;

                // Matching is exact string equality on element and question joined by
                // CachedText24. A row counts as drawn only when both parts agree with a draw row
                // of this audit.
                if (draws_list.ContainsKey(optional[StringTable.CachedText40()].ToString() + StringTable.CachedText24() + optional[StringTable.CachedText41()].ToString()))
                {
                    draws = true;
                }

                // Fills a fresh copy of the template with the two key columns, the text column and
                // the chosen style, then appends the result to the section header.
                header_one +=
                    no_vc_style
                    .Replace(StringTable.CachedText42(), optional[StringTable.CachedText40()].ToString())
                    .Replace(StringTable.CachedText43(), optional[StringTable.CachedText41()].ToString())
                    .Replace(StringTable.CachedText44(), optional[StringTable.CachedText45()].ToString())
                    .Replace(StringTable.CachedText46(), draws ? draws_style : item_style);
            }

            // Worker section: same steps as above, but the skip test reads CachedText47 and the
            // text comes from CachedText48. The same optional can therefore appear in one section
            // and not the other.
            foreach (DataRow optional in optionals_list)
            {
                // Ignore disabled optionals
                if (optional[StringTable.CachedText47()].ToString() == StringTable.CachedText39())
                { continue; }

                bool draws = false;

                if (draws_list.ContainsKey(optional[StringTable.CachedText40()].ToString() + StringTable.CachedText24() + optional[StringTable.CachedText41()].ToString()))
                {
                    draws = true;
                }

                header_two +=
                    no_vc_style
                    .Replace(StringTable.CachedText42(), optional[StringTable.CachedText40()].ToString())
                    .Replace(StringTable.CachedText43(), optional[StringTable.CachedText41()].ToString())
                    .Replace(StringTable.CachedText44(), optional[StringTable.CachedText48()].ToString())
                    .Replace(StringTable.CachedText46(), draws ? draws_style : item_style);
            }

            // Each header is preceded by its own copy of the logo block, so the two sections are
            // rendered one after the other.
            string part_one = document_part_one_header + header_one + document_part_one_header + header_two;

            #endregion

            #region | Part Two |

            // PDF Footer
            string footer = StringTable.CachedText49() + System.Windows.Forms.Application.ProductName + StringTable.CachedText50() + AuditData.Version + StringTable.CachedText51();

            // Generate footer
            string footer_filename = temp_dir_name + StringTable.CachedText52() + Path.GetFileName(AuditData.FilePath).Split(new Char[] { '.' })[0] + StringTable.CachedText53();
            // wkhtmltopdf reads the footer from a file, so it is written beside the logo in the
            // temp folder. Its name is taken from AuditData.FilePath.
            System.IO.File.WriteAllText(footer_filename, footer);

            #endregion

            #region | Create PDF |

            // Wraps the two sections in the outer page pieces to give the complete HTML handed to
            // the converter.
            string document = document_part_one + part_one + document_part_two;
            // This Replace runs on the fully assembled text, so it also affects values that were
            // inserted from the data rows.
            document = document.Replace(StringTable.CachedText54(), StringTable.CachedText55());

            // Generate PDF in memory
            HtmlToPdfDocument document_html_to_pdf = new HtmlToPdfDocument
            {
                GlobalSettings =
                {
                    ProduceOutline = true,
                    DocumentTitle = AuditData.OrganizationName + StringTable.CachedText56(),
                    PaperSize = (PechkinPaperSize)PaperKind.Letter,
                    OutputFormat = GlobalSettings.DocumentOutputFormat.PDF,
                    Margins = new MarginSettings { All = 1.5, Unit = Unit.Centimeters }
                },
                Objects =
                {
                    new ObjectSettings
                    {
                        // The HTML is passed as text rather than a URL, so the logo path inside it
                        // is loaded from disk during conversion. The footer, by contrast, is read
                        // from the file written above.
                        HtmlText = document,
                        FooterSettings = new FooterSettings {
                            ContentSpacing = 0,
                            HtmlUrl = footer_filename
                        }
                    }
                }

            };

            // Serialize PDF to byte[]
            byte[] result = new StandardConverter(
                new PdfToolset(
                    new WinAnyCPUEmbeddedDeployment(
                        new TempFolderDeployment())))
                        .Convert(document_html_to_pdf);

            // Retries the write until it succeeds or the user picks the answer equal to
            // CachedText59. The bare catch treats any exception the same way, such as a locked or
            // read-only target.
            bool written = false;
            while (!written)
            {
                try
                {
                    System.IO.File.WriteAllBytes(pdf_file_name, result);
                    written = true;
                }
                catch
                {
                    // Only the answer equal to CachedText59 leaves the loop; any other answer
                    // tries the same write again.
                    var res = AccessChecker.Ask(StringTable.CachedText57(), StringTable.CachedText58(), MessageBoxButtons.RetryCancel);
                    // Returning here skips opening the PDF. The converted bytes are discarded.
                    if (res == StringTable.CachedText59()) { return; }
                }
            }

            #endregion

            // Show pdf document
            ProcessStartInfo pi = new ProcessStartInfo();

            // The start info names the PDF itself. With shell execute on by default, Windows opens
            // the file with the viewer associated with it.
            pi.FileName = pdf_file_name;
            // On Unix, OpenDocument overwrites these arguments with the quoted file name.
            pi.Arguments = StringTable.CachedText4();

            // Reached only after a successful write, so the file being opened is the one just
            // saved.
            OpenDocument(pi);

            #endregion

        }

        /// <summary>
        /// Builds a report of up to four parts: a summary page, one block per element with its
        /// question rows and icons, a notes page, and a transfers page that is added only when draw
        /// rows exist. It then converts, saves and opens the file the same way ExportSummary does.
        /// Scores are summed across elements to give the overall percentage. Missing element or
        /// question rows stop the application through ErrorReporter.ShowErrorAndExit.
        /// </summary>
        public static void ExportDetailed(string pdf_file_name)
        {

            #region "Variable Declaration"

            #region "Create temporary images"

            // Temp directory
            string temp_dir_name = Path.GetTempPath();

            // Uses the same temp name as ExportSummary's logo, so the two exports share and
            // overwrite this file.
            string logo_filename = temp_dir_name + StringTable.CachedText11();
            IconSet.Logo().Save(logo_filename);

            // Four status icons are saved for the question cells. Each temp path is embedded in
            // the image markup below, so these files must remain until conversion is done.
            string back_filename = temp_dir_name + StringTable.CachedText60();
            IconSet.CheckMark().Save(back_filename);

            string green_filename = temp_dir_name + StringTable.CachedText61();
            IconSet.GreenIcon().Save(green_filename);

            string blue_filename = temp_dir_name + StringTable.CachedText62();
            IconSet.Indeterminate().Save(blue_filename);

            string red_filename = temp_dir_name + StringTable.CachedText63();
            IconSet.RedIcon().Save(red_filename);

            // Images HTML
            string image_size = StringTable.CachedText64();
            // Each image's markup is the file path plus image_size twice, between fixed pieces.
            // The back icon uses CachedText66 as its second piece, where the blue and red icons
            // use CachedText69.
            string back_image = StringTable.CachedText65() + back_filename + StringTable.CachedText66() + image_size + StringTable.CachedText67() + image_size + StringTable.CachedText68();
            string blue_image = StringTable.CachedText65() + blue_filename + StringTable.CachedText69() + image_size + StringTable.CachedText67() + image_size + StringTable.CachedText68();
            string red_image = StringTable.CachedText65() + red_filename + StringTable.CachedText69() + image_size + StringTable.CachedText67() + image_size + StringTable.CachedText68();

            #endregion

            // Runs before any table below is read, so the scores and results used here are
            // whatever the rows hold after it returns.
            ScoreCalculator.Recalculate();

            // Document styles
            string document_style = StringTable.CachedText70();

            // Both Select()[0] calls need at least one row in their table; otherwise an
            // IndexOutOfRangeException ends the export at this point.
            DataRow general_row = AuditData.Data.Tables[StringTable.CachedText71()].Select()[0];
            DataRow information_row = AuditData.Data.Tables[StringTable.CachedText14()].Select()[0];

            // Three parallel lists: index i in each one refers to the same element row, in the
            // order Select returned them.
            ArrayList[] elements_list = new ArrayList[3];

            elements_list[0] = new ArrayList(); // Element numbers
            elements_list[1] = new ArrayList(); // Element titles
            elements_list[2] = new ArrayList(); // Element results

            // Filters by company and audit id. The same filter is used again later for the draws
            // array, so that array's length equals the element count.
            foreach (DataRow element in AuditData.Data.Tables[StringTable.CachedText72()].Select(StringTable.CachedText73() + AuditData.CompanyId + StringTable.CachedText74() + AuditData.AuditId + StringTable.CachedText75()))
            {
                elements_list[0].Add(element[StringTable.CachedText76()]);
                elements_list[1].Add(element[StringTable.CachedText77()]);
                elements_list[2].Add(element[StringTable.CachedText78()]);
            }

            ArrayList optionals = new ArrayList();

            // The earned and possible totals sum the scores of individual questions. The listed
            // totals sum each element's own stated figures and are never mixed with the computed
            // ones.
            int total_earned = 0;
            int total_possible = 0;
            int listed_total_points = 0;
            int listed_pass_marks = 0;

            // Starts at CachedText79. It is switched to CachedText80 by a failed audit or by any
            // element that fails its ratio, and it is never switched back.
            string warning_display = StringTable.CachedText79();

            // Never hide if the audit failed
            if (general_row[StringTable.CachedText78()].ToString() == StringTable.CachedText39())
            { warning_display = StringTable.CachedText80(); }

            #region "For loop"

            for (int i = 0; i < elements_list[0].Count; ++i)
            {
                // A separator is added before each element block. One more is appended after the
                // loop, so the last block is closed as well.
                document_style += StringTable.CachedText81();

                // Returned results
                int element_earned = 0;
                int element_possible = 0;

                string element_number = elements_list[0][i].ToString();
                string element_title = elements_list[1][i].ToString();

                // Opens the element block with its number and title taken from the parallel lists.
                document_style += StringTable.CachedText82() + element_number + StringTable.CachedText83() + element_title + StringTable.CachedText84();

                // The question list is reset for each element, so rows never carry over from the
                // previous element.
                optionals = new ArrayList();

                // Looks the element up again by its number, adding the CachedText85 filter to the
                // company and audit filter. Any result other than exactly one row ends the
                // application.
                DataRow[] selected_rows = AuditData.Data.Tables[StringTable.CachedText72()].Select(StringTable.CachedText73() + AuditData.CompanyId + StringTable.CachedText74() + AuditData.AuditId + StringTable.CachedText85() + element_number + StringTable.CachedText54());

                if (selected_rows.Length != 1)
                {
                    ErrorReporter.ShowErrorAndExit(StringTable.CachedText86());
                    return;
                }

                DataRow element_row = selected_rows[0];

                // Element info
                string element_notes = element_row[StringTable.CachedText87()].ToString();
                // Together with the notes and comments columns above and below, this text is
                // printed after the score line only when it is non-blank after trimming.
                string mandatory_findings = element_row[StringTable.CachedText88()].ToString();
                string element_comments = element_row[StringTable.CachedText89()].ToString();

                string total_points = element_row[StringTable.CachedText90()].ToString().Trim();
                string pass_mark = element_row[StringTable.CachedText91()].ToString().Trim();

                // The listed total points and pass marks must be integer strings, or int.Parse throws. These
                // sums are kept apart from the computed totals.
                listed_total_points += int.Parse(total_points);
                listed_pass_marks += int.Parse(pass_mark);

                // Reads the element's question rows from the same table that ExportSummary uses
                // for draws, filtered by audit id and element number.
                selected_rows = AuditData.Data.Tables[StringTable.CachedText20()].Select(StringTable.CachedText21() + AuditData.AuditId + StringTable.CachedText92() + element_number + StringTable.CachedText54());

                // An element with no question rows ends the application instead of printing an
                // empty block.
                if (selected_rows.Length < 1)
                {
                    ErrorReporter.ShowErrorAndExit(StringTable.CachedText93());
                    return;
                }

                // Insure we work with rows that are already sorted
                DataRow[] ordered_questions = new DataRow[selected_rows.Length];

                foreach (DataRow question_row in selected_rows)
                {
                    // Question numbers must be distinct and run from 1 to the row count. A number
                    // outside that range throws here, and a duplicate leaves a null slot that
                    // fails when the row is read. Example: rows numbered 2, 3 and 1 land at
                    // indexes 1, 2 and 0, so the next loop sees them in order 1, 2, 3.
                    ordered_questions[int.Parse(question_row[StringTable.CachedText25()].ToString()) - 1] = question_row;
                }

                foreach (DataRow question_row in ordered_questions)
                {
                    optionals.Add(question_row);
                }

                #region | Methods |

                // Set when any non-skipped column of an enabled row falls into the third branch
                // below. After all rows, it forces meets_ratio to false even when the element's
                // ratio is high enough.
                bool mandatory_zero = false;

                for (int p = 0; p < optionals.Count; ++p)
                {
                    DataRow personnel = (DataRow)optionals[p];

                    // Needs at least three characters, one per column: documentation, observation
                    // and interview. An 'X' at a position skips that column and leaves its shade
                    // at CachedText97. A shorter string throws an IndexOutOfRangeException.
                    string methods = personnel[StringTable.CachedText94()].ToString().Trim();

                    // If enabled
                    if (personnel[StringTable.CachedText95()].ToString() == StringTable.CachedText39())
                    {
                        // The row class and subtitle change only when some column's status equals
                        // CachedText39. Otherwise the row keeps CachedText96 and has no subtitle.
                        string vc_class = StringTable.CachedText96();
                        string vc_subtitle = StringTable.CachedText4();

                        string shade1 = StringTable.CachedText97();
                        string shade2 = StringTable.CachedText97();
                        string shade3 = StringTable.CachedText97();

                        #region "Documentation"

                        // The first character gates the documentation column. Any column that is
                        // not skipped starts with the blue icon.
                        if (methods[0] != 'X')
                        {
                            shade1 = blue_image;
                            string length = personnel[StringTable.CachedText98()].ToString();

                            // The flag for this column picks red, which adds the column's title to
                            // the subtitle and switches the row class, or the back icon. When
                            // neither applies, a row whose flag at 102 is set and whose score values
                            // are 0 forces the whole unit to fail its ratio.
                            if (length == StringTable.CachedText39())
                            {
                                shade1 = red_image;
                                vc_class = StringTable.CachedText99();

                                // A separator is added only after a title already written by an
                                // earlier column, so the joined titles never begin with a
                                // separator.
                                if (vc_subtitle != StringTable.CachedText4())
                                { vc_subtitle += StringTable.CachedText100(); }

                                vc_subtitle += StringTable.CachedText101();
                            }
                            else if (length == StringTable.CachedText26())
                            {
                                shade1 = back_image;
                            }
                            else if (personnel[StringTable.CachedText102()].ToString().Trim() != StringTable.CachedText39() && int.Parse(personnel[StringTable.CachedText103()].ToString()) == 0)
                            {
                                mandatory_zero = true;
                            }
                        }

                        #endregion

                        #region "Observation"

                        // Follows the same three outcomes as the documentation column, using
                        // CachedText104 for its status and CachedText105 for its title. The
                        // mandatory check reads the same CachedText102 and CachedText103 columns
                        // as the other two columns.
                        if (methods[1] != 'X')
                        {
                            shade2 = blue_image;
                            string length = personnel[StringTable.CachedText104()].ToString();

                            if (length == StringTable.CachedText39())
                            {
                                shade2 = red_image;
                                vc_class = StringTable.CachedText99();

                                if (vc_subtitle != StringTable.CachedText4())
                                { vc_subtitle += StringTable.CachedText100(); }

                                vc_subtitle += StringTable.CachedText105();
                            }
                            else if (length == StringTable.CachedText26())
                            {
                                shade2 = back_image;
                            }
                            else if (personnel[StringTable.CachedText102()].ToString().Trim() != StringTable.CachedText39() && int.Parse(personnel[StringTable.CachedText103()].ToString()) == 0)
                            {
                                mandatory_zero = true;
                            }
                        }

                        #endregion

                        #region "Interview"

                        // The interview column mirrors the other two, using CachedText106 for its
                        // status and CachedText107 for its title.
                        if (methods[2] != 'X')
                        {
                            shade3 = blue_image;
                            string length = personnel[StringTable.CachedText106()].ToString();

                            if (length == StringTable.CachedText39())
                            {
                                shade3 = red_image;
                                vc_class = StringTable.CachedText99();

                                if (vc_subtitle != StringTable.CachedText4())
                                {
                                    vc_subtitle += StringTable.CachedText100();
                                }

                                vc_subtitle += StringTable.CachedText107();
                            }
                            else if (length == StringTable.CachedText26())
                            {
                                shade3 = back_image;
                            }
                            else if (personnel[StringTable.CachedText102()].ToString().Trim() != StringTable.CachedText39() && int.Parse(personnel[StringTable.CachedText103()].ToString()) == 0)
                            {
                                mandatory_zero = true;
                            }
                        }

                        #endregion

                        // Example: documentation and interview both red give title, separator,
                        // title. Because the separator is present, CachedText108 is appended. A
                        // single red column gets CachedText109 instead. Either way, the result is
                        // then wrapped in CachedText110 and CachedText111.
                        if (vc_subtitle != StringTable.CachedText4())
                        {
                            if (vc_subtitle.Contains(StringTable.CachedText100()))
                            {
                                vc_subtitle += StringTable.CachedText108();
                            }
                            else
                            {
                                vc_subtitle += StringTable.CachedText109();
                            }

                            vc_subtitle = StringTable.CachedText110() + vc_subtitle + StringTable.CachedText111();
                        }

                        // Added for every enabled row, whatever its column flags, including a row
                        // whose three characters are all 'X'. Both columns must parse as integers,
                        // or int.Parse throws.
                        element_earned += int.Parse(personnel[StringTable.CachedText103()].ToString());
                        element_possible += int.Parse(personnel[StringTable.CachedText112()].ToString());

                        string unit_number = personnel[StringTable.CachedText113()].ToString().Trim();

                        // The same flag column that gates mandatory_zero decides whether the unit
                        // number is wrapped in CachedText114 and CachedText115.
                        if (personnel[StringTable.CachedText102()].ToString().Trim() != StringTable.CachedText39())
                        {
                            unit_number = StringTable.CachedText114() + unit_number + StringTable.CachedText115();
                        }

                        // Writes the row: its class, the element and question key, the unit, the
                        // three column cells, and the earned score.
                        document_style += StringTable.CachedText116() + vc_class + StringTable.CachedText117() + personnel[StringTable.CachedText23()] + StringTable.CachedText24() + personnel[StringTable.CachedText25()] + StringTable.CachedText118() + unit_number + StringTable.CachedText119() + shade1 + StringTable.CachedText120() + shade2 + StringTable.CachedText120() + shade3 + StringTable.CachedText121() + personnel[StringTable.CachedText103()].ToString() + StringTable.CachedText122();

                        // A subtitle line is written only when at least one column was red.
                        if (vc_subtitle != StringTable.CachedText4())
                        {
                            document_style += StringTable.CachedText123() + vc_subtitle + StringTable.CachedText122();
                        }

                        // Each of the three optional text blocks is added only when its column
                        // differs from CachedText4. Newlines inside the text are replaced with
                        // CachedText126.
                        if (personnel[StringTable.CachedText124()].ToString() != StringTable.CachedText4())
                        {
                            document_style += StringTable.CachedText125() + personnel[StringTable.CachedText124()].ToString().Replace(LineBreaks.NewLine, StringTable.CachedText126()) + StringTable.CachedText122();
                        }

                        if (personnel[StringTable.CachedText127()].ToString() != StringTable.CachedText4())
                        {
                            document_style += StringTable.CachedText128() + personnel[StringTable.CachedText127()].ToString().Replace(LineBreaks.NewLine, StringTable.CachedText126()) + StringTable.CachedText122();
                        }

                        if (personnel[StringTable.CachedText129()].ToString() != StringTable.CachedText4())
                        {
                            document_style += StringTable.CachedText130() + personnel[StringTable.CachedText129()].ToString().Replace(LineBreaks.NewLine, StringTable.CachedText126()) + StringTable.CachedText122();
                        }

                    }
                    else
                    {
                        // A disabled row prints only its key and unit. It adds nothing to the
                        // totals and cannot set mandatory_zero.
                        document_style += StringTable.CachedText131() + personnel[StringTable.CachedText23()] + StringTable.CachedText24() + personnel[StringTable.CachedText25()] + StringTable.CachedText118() + personnel[StringTable.CachedText113()] + StringTable.CachedText132();
                    }
                }

                #endregion

                // Element totals feed the overall percentage. This happens before the ratio test,
                // so a failing element still counts in the totals.
                total_earned += element_earned;
                total_possible += element_possible;

                // Items
                bool meets_ratio = (element_possible == 0) || (((float)element_earned / (float)element_possible) >= 0.5);

                // meets_ratio above passes at half or more. For example, 5 of 10 gives 0.5 and
                // passes, while 4 of 9 gives about 0.44 and fails. An element with nothing
                // possible passes unless mandatory_zero is set.
                if (mandatory_zero)
                { meets_ratio = false; }

                document_style += StringTable.CachedText133();
                // Prints the earned and possible points joined by CachedText100.
                document_style += StringTable.CachedText134() + element_earned + StringTable.CachedText100() + element_possible + StringTable.CachedText122();

                // The element's result uses CachedText138 when it passes and CachedText137 when it
                // fails.
                document_style += StringTable.CachedText135() + element_number + StringTable.CachedText136() + (meets_ratio ? StringTable.CachedText138() : StringTable.CachedText137()) + StringTable.CachedText139();

                // The note, findings and comment texts are trimmed before both the blank test and
                // the output, unlike the question text blocks above.
                if (element_notes.Trim() != StringTable.CachedText4())
                {
                    document_style += StringTable.CachedText140() + element_notes.Trim().Replace(LineBreaks.NewLine, StringTable.CachedText126()) + StringTable.CachedText122();
                }

                if (mandatory_findings.Trim() != StringTable.CachedText4())
                {
                    document_style += StringTable.CachedText141() + mandatory_findings.Trim().Replace(LineBreaks.NewLine, StringTable.CachedText126()) + StringTable.CachedText122();
                }

                if (element_comments.Trim() != StringTable.CachedText4())
                {
                    document_style += StringTable.CachedText142() + element_comments.Trim().Replace(LineBreaks.NewLine, StringTable.CachedText126()) + StringTable.CachedText122();
                }

                // Any unit that fails its ratio turns off the hiding of the warning.
                // A failed audit does the same earlier on.
                if (!meets_ratio)
                {
                    warning_display = StringTable.CachedText80();
                }
            }

            #endregion

            // Closes the last element block; this pairs with the separator added at the start of
            // each loop pass.
            document_style += StringTable.CachedText81();
            document_style += StringTable.CachedText143();

            #endregion

            // The overall score is the floor of points earned over points possible times 100. For
            // example, 7 earned of 9 possible gives 77.7, which floors to "77". With none possible it
            // is "100", as ScoreCalculator gives. Convert.ToInt16 throws when the result is above
            // 32767.
            string percent_logic = (total_possible > 0 ? Convert.ToInt16(Math.Floor((double)total_earned * 100 / (double)total_possible)) : 100).ToString();

            // Get draws
            DataRow[] draws = AuditData.Data.Tables[StringTable.CachedText72()].Select(StringTable.CachedText73() + AuditData.CompanyId + StringTable.CachedText74() + AuditData.AuditId + StringTable.CachedText75());

            // Maps the three status-column keys to the same titles used in the row subtitles. A
            // draw row whose key is not one of these three makes the lookup return null, and the
            // ToString call on it throws.
            Hashtable draw_titles = new Hashtable();

            draw_titles.Add(StringTable.CachedText144(), StringTable.CachedText101());
            draw_titles.Add(StringTable.CachedText145(), StringTable.CachedText105());
            draw_titles.Add(StringTable.CachedText146(), StringTable.CachedText107());

            // Stays equal to CachedText4 unless at least one draw row is appended. has_draws
            // depends on exactly that.
            string draws_html = StringTable.CachedText4();

            // Runs once per element position, 1 through the element count, and selects rows of
            // CachedText147 by that index through the CachedText148 filter.
            for (int i = 0; i < draws.Length; i++)
            {
                foreach (DataRow row in AuditData.Data.Tables[StringTable.CachedText147()].Select(StringTable.CachedText148() + (i + 1) + StringTable.CachedText54()))
                {
                    // Each draw row prints its key and its title. Column CachedText152 is used, or
                    // CachedText153 when it is blank. Column CachedText155 is printed trimmed.
                    // Column CachedText156 has CachedText97 replaced with CachedText100 and is
                    // left out when the result equals CachedText157.
                    draws_html +=
                        StringTable.CachedText149() +
                        row[StringTable.CachedText40()].ToString() + StringTable.CachedText24() + row[StringTable.CachedText41()].ToString() + StringTable.CachedText126() +
                        draw_titles[row[StringTable.CachedText150()].ToString()].ToString() +
                        StringTable.CachedText151() +
                        (row[StringTable.CachedText152()].ToString().Trim() != StringTable.CachedText4() ? row[StringTable.CachedText152()].ToString() : StringTable.CachedText153()) +
                        StringTable.CachedText154() + row[StringTable.CachedText155()].ToString().Trim() + StringTable.CachedText154() +
                        (row[StringTable.CachedText156()].ToString().Trim().Replace(StringTable.CachedText97(), StringTable.CachedText100()) == StringTable.CachedText157() ? StringTable.CachedText4() : row[StringTable.CachedText156()].ToString().Trim().Replace(StringTable.CachedText97(), StringTable.CachedText100())) +
                        StringTable.CachedText158();
                }
            }

            // Controls both whether the transfers page is included and whether the notes page gets
            // CachedText263.
            bool has_draws = (draws_html != StringTable.CachedText4());

            // Adds the overall block: the percentage, the earned and possible totals, the warning
            // setting, one information field and today's date. Today's date has CachedText97
            // replaced with CachedText100, just as the other dates are.
            document_style +=
                StringTable.CachedText159() +
                percent_logic +
                StringTable.CachedText160() +
                total_earned.ToString() +
                StringTable.CachedText161() +
                total_possible +
                StringTable.CachedText162() +
                warning_display +
                StringTable.CachedText163() +
                information_row[StringTable.CachedText164()].ToString() +
                StringTable.CachedText165() +
                DateTime.Now.ToShortDateString().Replace(StringTable.CachedText97(), StringTable.CachedText100()) + StringTable.CachedText166();

            // Begin packaging!

            string optionals_text = general_row[StringTable.CachedText167()].ToString() == StringTable.CachedText146() ? StringTable.CachedText169() : StringTable.CachedText168();
            // Both texts are chosen by the same general column compared with CachedText146, which
            // is also the key of the third draw title.
            string items_text = general_row[StringTable.CachedText167()].ToString() == StringTable.CachedText146() ? StringTable.CachedText171() : StringTable.CachedText170();

            // -----------}} |Font size| {{-----------
            int font_number = 0;

            // When parsing fails, TryParse writes 0, so an unreadable value takes the first branch
            // below.
            int.TryParse(information_row[StringTable.CachedText172()].ToString(), out font_number);

            string font_size = StringTable.CachedText4();

            // Example: 0 or an unparsable value picks CachedText173, 12 picks CachedText176, and
            // 25 picks CachedText177. A negative value matches no branch and keeps the start
            // value.
            if (font_number == 0)
            {
                font_size = StringTable.CachedText173();
            }
            else if (font_number == 1)
            {
                font_size = StringTable.CachedText174();
            }
            else if (font_number >= 2 && font_number <= 5)
            {
                font_size = StringTable.CachedText175();
            }
            else if (font_number >= 6 && font_number <= 19)
            {
                font_size = StringTable.CachedText176();
            }
            else if (font_number >= 20)
            {
                font_size = StringTable.CachedText177();
            }

            // ---------------------------------------
            // Document header

            string elements_head = StringTable.CachedText178() + logo_filename + StringTable.CachedText179() + (AuditData.ReportSubtitle != StringTable.CachedText4() ? StringTable.CachedText180() + AuditData.ReportSubtitle : StringTable.CachedText4()) + StringTable.CachedText181() + general_row[StringTable.CachedText182()].ToString() + StringTable.CachedText183() + DateTime.Now.ToShortDateString().Replace(StringTable.CachedText97(), StringTable.CachedText100()) + StringTable.CachedText184() + general_row[StringTable.CachedText185()].ToString().Split(new Char[] { '-' })[0] + StringTable.CachedText186() + general_row[StringTable.CachedText185()].ToString().Split(new Char[] { '-' })[1] + StringTable.CachedText3() + items_text + StringTable.CachedText187();

            // Document part one
            string document_part_one = string.Format(StringTable.CachedText188(), elements_head, document_style);

            // Summary
            string summary_head = StringTable.CachedText178() + logo_filename + StringTable.CachedText179() + (AuditData.ReportSubtitle != StringTable.CachedText4() ? StringTable.CachedText180() + AuditData.ReportSubtitle : StringTable.CachedText4()) + StringTable.CachedText189();

            // Reused for both dates. The second TryParse overwrites the first result, and a failed
            // parse sets it to DateTime.MinValue.
            DateTime parsed_date = new DateTime();

            // Audit start date
            DateTime.TryParse(general_row[StringTable.CachedText190()].ToString(), out parsed_date);

            // A date that does not parse leaves DateTime.MinValue. Its short form is compared with
            // MinDate.ShortText, and when they are equal it is replaced.
            string start_date = parsed_date.ToShortDateString().Replace(StringTable.CachedText97(), StringTable.CachedText100()) == MinDate.ShortText ? StringTable.CachedText97() : parsed_date.ToShortDateString().Replace(StringTable.CachedText97(), StringTable.CachedText100());

            // Audit end date
            DateTime.TryParse(information_row[StringTable.CachedText191()].ToString(), out parsed_date);

            // The end date comes from the information row, while the start date came from the
            // general row. Both use the same MinDate comparison.
            string end_date = parsed_date.ToShortDateString().Replace(StringTable.CachedText97(), StringTable.CachedText100()) == MinDate.ShortText ? StringTable.CachedText97() : parsed_date.ToShortDateString().Replace(StringTable.CachedText97(), StringTable.CachedText100());

            // The year column is printed unless it equals CachedText39, in which case the current
            // year is used. Column CachedText185 must contain a hyphen, or indexing [1] throws;
            // its first two hyphen-separated parts are printed with CachedText186 between them.
            // The two long text columns fall back to CachedText207 when blank.
            string summary_body =
                StringTable.CachedText192() +
                general_row[StringTable.CachedText182()].ToString() +
                StringTable.CachedText193() +
                general_row[StringTable.CachedText194()].ToString().Trim().Replace(LineBreaks.NewLine, StringTable.CachedText126()) +
                StringTable.CachedText195() +
                DateTime.Now.ToShortDateString().Replace(StringTable.CachedText97(), StringTable.CachedText100()) +
                StringTable.CachedText196() +
                information_row[StringTable.CachedText15()].ToString() +
                StringTable.CachedText197() +
                start_date +
                StringTable.CachedText198() +
                end_date +
                StringTable.CachedText199() +
                items_text +
                StringTable.CachedText3() +
                (general_row[StringTable.CachedText200()].ToString().Trim() != StringTable.CachedText39() ? general_row[StringTable.CachedText200()].ToString() : DateTime.Now.Year.ToString()) +
                StringTable.CachedText201() +
                information_row[StringTable.CachedText164()].ToString() +
                StringTable.CachedText202() +
                font_size +
                StringTable.CachedText203() +
                general_row[StringTable.CachedText185()].ToString().Split(new Char[] { '-' })[0] +
                StringTable.CachedText186() +
                general_row[StringTable.CachedText185()].ToString().Split(new Char[] { '-' })[1] +
                StringTable.CachedText3() +
                optionals_text +
                StringTable.CachedText204() +
                general_row[StringTable.CachedText182()].ToString() +
                StringTable.CachedText205() +
                (general_row[StringTable.CachedText206()].ToString().Trim() == StringTable.CachedText4() ? StringTable.CachedText207() : general_row[StringTable.CachedText206()].ToString().Trim().Replace(LineBreaks.NewLine, StringTable.CachedText126())) +
                StringTable.CachedText208() +
                (general_row[StringTable.CachedText209()].ToString().Trim() == StringTable.CachedText4() ? StringTable.CachedText207() : general_row[StringTable.CachedText209()].ToString().Trim().Replace(LineBreaks.NewLine, StringTable.CachedText126())) +
                StringTable.CachedText210();

            // The same CachedText188 format is used for all four parts, with the head as {0} and
            // the body as {1}.
            string document_part_two = string.Format(StringTable.CachedText188(), summary_head, summary_body);

            // Notes
            string notes_head = StringTable.CachedText178() + logo_filename + StringTable.CachedText179() + (AuditData.ReportSubtitle != StringTable.CachedText4() ? StringTable.CachedText180() + AuditData.ReportSubtitle : StringTable.CachedText4()) + StringTable.CachedText211();

            // Entries are only appended, except that the override flag below replaces everything
            // collected so far.
            string notes = StringTable.CachedText4();

            // Each of the fourteen flags equal to CachedText26 appends its own fixed text.
            // CachedText126 goes between entries but not before the first one.
            if (information_row[StringTable.CachedText212()].ToString() == StringTable.CachedText26())
            {
                notes = notes + (notes == StringTable.CachedText4() ? StringTable.CachedText4() : StringTable.CachedText126()) + StringTable.CachedText213();
            }

            if (information_row[StringTable.CachedText214()].ToString() == StringTable.CachedText26())
            {
                notes = notes + (notes == StringTable.CachedText4() ? StringTable.CachedText4() : StringTable.CachedText126()) + StringTable.CachedText215();
            }

            if (information_row[StringTable.CachedText216()].ToString() == StringTable.CachedText26())
            {
                notes = notes + (notes == StringTable.CachedText4() ? StringTable.CachedText4() : StringTable.CachedText126()) + StringTable.CachedText217();
            }

            if (information_row[StringTable.CachedText218()].ToString() == StringTable.CachedText26())
            {
                notes = notes + (notes == StringTable.CachedText4() ? StringTable.CachedText4() : StringTable.CachedText126()) + StringTable.CachedText219();
            }

            if (information_row[StringTable.CachedText220()].ToString() == StringTable.CachedText26())
            {
                notes = notes + (notes == StringTable.CachedText4() ? StringTable.CachedText4() : StringTable.CachedText126()) + StringTable.CachedText221();
            }

            if (information_row[StringTable.CachedText222()].ToString() == StringTable.CachedText26())
            {
                notes = notes + (notes == StringTable.CachedText4() ? StringTable.CachedText4() : StringTable.CachedText126()) + StringTable.CachedText223();
            }

            if (information_row[StringTable.CachedText224()].ToString() == StringTable.CachedText26())
            {
                notes = notes + (notes == StringTable.CachedText4() ? StringTable.CachedText4() : StringTable.CachedText126()) + StringTable.CachedText225();
            }

            if (information_row[StringTable.CachedText226()].ToString() == StringTable.CachedText26())
            {
                notes = notes + (notes == StringTable.CachedText4() ? StringTable.CachedText4() : StringTable.CachedText126()) + StringTable.CachedText227();
            }

            if (information_row[StringTable.CachedText228()].ToString() == StringTable.CachedText26())
            {
                notes = notes + (notes == StringTable.CachedText4() ? StringTable.CachedText4() : StringTable.CachedText126()) + StringTable.CachedText229();
            }

            if (information_row[StringTable.CachedText230()].ToString() == StringTable.CachedText26())
            {
                notes = notes + (notes == StringTable.CachedText4() ? StringTable.CachedText4() : StringTable.CachedText126()) + StringTable.CachedText231();
            }

            if (information_row[StringTable.CachedText232()].ToString() == StringTable.CachedText26())
            {
                notes = notes + (notes == StringTable.CachedText4() ? StringTable.CachedText4() : StringTable.CachedText126()) + StringTable.CachedText233();
            }

            if (information_row[StringTable.CachedText234()].ToString() == StringTable.CachedText26())
            {
                notes = notes + (notes == StringTable.CachedText4() ? StringTable.CachedText4() : StringTable.CachedText126()) + StringTable.CachedText235();
            }

            if (information_row[StringTable.CachedText236()].ToString() == StringTable.CachedText26())
            {
                notes = notes + (notes == StringTable.CachedText4() ? StringTable.CachedText4() : StringTable.CachedText126()) + StringTable.CachedText237();
            }

            if (information_row[StringTable.CachedText238()].ToString() == StringTable.CachedText26())
            {
                notes = notes + (notes == StringTable.CachedText4() ? StringTable.CachedText4() : StringTable.CachedText126()) + StringTable.CachedText239();
            }

            if (information_row[StringTable.CachedText240()].ToString().Trim() != StringTable.CachedText4())
            {
                // Free text uses CachedText180 as its separator rather than CachedText126, is
                // wrapped in CachedText241 and CachedText242, and has its newlines converted.
                notes = notes + (notes == StringTable.CachedText4() ? StringTable.CachedText4() : StringTable.CachedText180()) + StringTable.CachedText241() + information_row[StringTable.CachedText240()].ToString().Replace(LineBreaks.NewLine, StringTable.CachedText126()) + StringTable.CachedText242();
            }

            if (information_row[StringTable.CachedText243()].ToString() == StringTable.CachedText26())
            {
                // When this flag is set, every note collected above is discarded in favour of
                // CachedText244.
                notes = StringTable.CachedText244();
            }

            if (notes == StringTable.CachedText4())
            {
                // Used only when no flag and no free text added anything.
                notes = StringTable.CachedText245();
            }

            // Lists
            string row_open = StringTable.CachedText246();
            string row_close = StringTable.CachedText247();
            string label_cell = StringTable.CachedText248();
            string value_cell = StringTable.CachedText249();
            string cell_close = StringTable.CachedText250();

            // Each list starts with an open row. Entries are then laid out three to a row.
            string first_list = row_open;

            // When the flag is set, the list shows a single label cell and the text column is not
            // read.
            if (information_row[StringTable.CachedText251()].ToString() == StringTable.CachedText26())
            {
                first_list = first_list + label_cell + StringTable.CachedText252() + cell_close;
            }
            else
            {
                // Splitting drops empty entries, so blank lines produce no numbered cell, and text
                // containing only blank lines counts as zero entries.
                string[] entries = information_row[StringTable.CachedText253()].ToString().Split(new string[] { LineBreaks.NewLine }, StringSplitOptions.RemoveEmptyEntries);

                if (entries.Length == 0)
                {
                    first_list = first_list + label_cell + StringTable.CachedText254() + cell_close;
                }
                else
                {
                    for (int e = 0; e < entries.Length; e++)
                    {
                        // Example: seven entries open new rows at 0, 3 and 6, giving rows of
                        // three, three and one. At 0, the row opened above is closed at once,
                        // before any cell is added.
                        if (e % 3 == 0)
                        {
                            first_list = first_list + row_close + row_open;
                        }

                        // Numbers start at 1 and are formatted with CachedText255, then followed
                        // by CachedText256 and the entry in its own cell.
                        first_list = first_list + label_cell + (e + 1).ToString(StringTable.CachedText255()) + StringTable.CachedText256() + cell_close + value_cell + entries[e] + cell_close;
                    }
                }
            }

            // Closes the last row whichever branch ran.
            first_list += row_close;

            string second_list = row_open;

            // The second list follows the same steps, with CachedText257 as its flag and
            // CachedText259 as its text.
            if (information_row[StringTable.CachedText257()].ToString() == StringTable.CachedText26())
            {
                second_list = second_list + label_cell + StringTable.CachedText258() + cell_close;
            }
            else
            {
                string[] entries = information_row[StringTable.CachedText259()].ToString().Split(new string[] { LineBreaks.NewLine }, StringSplitOptions.RemoveEmptyEntries);

                if (entries.Length == 0)
                {
                    second_list = second_list + label_cell + StringTable.CachedText254() + cell_close;
                }
                else
                {
                    for (int e = 0; e < entries.Length; e++)
                    {
                        if (e % 3 == 0)
                        {
                            second_list = second_list + row_close + row_open;
                        }

                        second_list = second_list + label_cell + (e + 1).ToString(StringTable.CachedText255()) + StringTable.CachedText256() + cell_close + value_cell + entries[e] + cell_close;
                    }
                }
            }

            second_list += row_close;

            // The notes body joins the notes text and both lists. CachedText263 is inserted only
            // when draw rows exist.
            string notes_body = StringTable.CachedText260() + notes + StringTable.CachedText261() + first_list + StringTable.CachedText262() + (has_draws ? StringTable.CachedText263() : StringTable.CachedText4()) + StringTable.CachedText264() + second_list + StringTable.CachedText265();

            string document_part_three = string.Format(StringTable.CachedText188(), notes_head, notes_body);

            // Transfers
            string transfers_head =
                StringTable.CachedText266() +
                logo_filename +
                StringTable.CachedText179() +
                (AuditData.ReportSubtitle != StringTable.CachedText4() ? StringTable.CachedText180() + AuditData.ReportSubtitle : StringTable.CachedText4()) +
                StringTable.CachedText267();

            // The transfers page repeats the general name and the two dates, then lists every draw
            // row.
            string transfers =
                StringTable.CachedText268() +
                general_row[StringTable.CachedText182()].ToString() +
                StringTable.CachedText269() +
                start_date +
                StringTable.CachedText198() +
                end_date +
                StringTable.CachedText270() +
                draws_html +
                StringTable.CachedText271();

            // Built in every case, but it is joined into the document only when has_draws is true.
            string document_part_four = string.Format(StringTable.CachedText188(), transfers_head, transfers);

            // Document footnote
            string footer_html = StringTable.CachedText272() + AuditData.OrganizationName + StringTable.CachedText273() + System.Windows.Forms.Application.ProductName + StringTable.CachedText50() + AuditData.Version + StringTable.CachedText51();

            // Generate footer
            string footer_file = temp_dir_name + StringTable.CachedText52() + Path.GetFileName(AuditData.FilePath).Split(new Char[] { '.' })[0] + StringTable.CachedText53();
            // The footer name keeps only the audit file name's text before its first dot; for
            // example, site.2.xml gives site. Both exports write the same name for the same audit
            // file.
            System.IO.File.WriteAllText(footer_file, footer_html);

            // Add all documents together
            string document_part_one_header = StringTable.CachedText274();
            string document_part_two_header = StringTable.CachedText275();

            // The summary page comes first and the elements come after it, even though the
            // elements were built first. Transfers, when present, follow the notes.
            string document = document_part_one_header + document_part_two + document_part_one + document_part_three + (has_draws ? document_part_four : StringTable.CachedText4()) + document_part_two_header;

            // Applied to the whole assembled text, including values inserted from the data.
            document = document.Replace(StringTable.CachedText54(), StringTable.CachedText55());

            // Generate PDF in memory
            HtmlToPdfDocument document_html_to_pdf = new HtmlToPdfDocument
            {
                GlobalSettings =
                {
                    ProduceOutline = true,
                    DocumentTitle = AuditData.OrganizationName + StringTable.CachedText276(),
                    PaperSize = (PechkinPaperSize)PaperKind.Letter,
                    OutputFormat = GlobalSettings.DocumentOutputFormat.PDF,
                    Margins = new MarginSettings { All = 1.5, Unit = Unit.Centimeters }
                },
                Objects =
                {
                    new ObjectSettings
                    {
                        // As in ExportSummary, the logo and icon paths inside this HTML are read
                        // from disk during conversion, and the footer is read from footer_file.
                        HtmlText = document,
                        FooterSettings = new FooterSettings {
                            ContentSpacing = 0,
                            HtmlUrl = footer_file
                        }
                    }
                }

            };

            // Serialize PDF to byte[]
            byte[] result = new StandardConverter(
                new PdfToolset(
                    new WinAnyCPUEmbeddedDeployment(
                        new TempFolderDeployment())))
                        .Convert(document_html_to_pdf);

            // Same retry loop as in ExportSummary: any exception prompts the user, and the answer
            // equal to CachedText59 returns without opening the file.
            bool written = false;
            while (!written)
            {
                try
                {
                    System.IO.File.WriteAllBytes(pdf_file_name, result);
                    written = true;
                }
                catch
                {
                    var res = AccessChecker.Ask(StringTable.CachedText57(), StringTable.CachedText58(), MessageBoxButtons.RetryCancel);
                    if (res == StringTable.CachedText59()) { return; }
                }
            }

            // Show pdf document
            ProcessStartInfo pi = new ProcessStartInfo();

            pi.FileName = pdf_file_name;
            pi.Arguments = StringTable.CachedText4();

            // Reached only after the PDF has been written successfully.
            OpenDocument(pi);

        }

        /// <summary>
        /// Opens the saved PDF or a web address with the desktop's handler. Mono's shell launch
        /// fails on Linux, so there the handler command is run with the file or address instead.
        /// </summary>
        internal static void OpenDocument(ProcessStartInfo pi)
        {
            // Only PlatformID.Unix is checked. Every other platform keeps the caller's settings
            // and opens the file through the shell.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // The quotes keep a path containing spaces as a single argument. Any arguments the
                // caller set are replaced.
                pi.Arguments = StringTable.Quote() + pi.FileName + StringTable.Quote();
                // The command from StringTable.OpenCommand becomes the program to run, and the
                // original file name becomes its argument.
                pi.FileName = StringTable.OpenCommand();
                // With shell execute off, FileName is started directly as a program instead of
                // being opened by file association.
                pi.UseShellExecute = false;
            }
            // The returned Process is not kept, so the call does not wait for the viewer or check
            // how it exits.
            Process.Start(pi);
        }
    }
}
