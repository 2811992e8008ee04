/*
 * Each method takes no argument and returns one string literal, so every call gives the same text
 * and the class holds no state. The texts are HTML fragments and style sheets for the PDF reports,
 * pieces of DataTable filter expressions, column and table names of the audit data set, Windows
 * Forms control and resource names, and captions and messages. Fragments are meant to be joined in
 * order with data between them, so a tag or quote opened in one is closed by a later one. Several
 * methods return identical text, and editing one leaves its twin unchanged.
 */
namespace App.Strings
{
	/// <summary>
	/// The program's user-visible texts, names and fixed values, one method each.
	/// </summary>
	internal class StringTable
	{
		/// <summary>
		/// A single ellipsis character, while CachedText1 is three separate full stops; the two
		/// look alike on screen but differ in length and compare unequal.
		/// </summary>
		public static string CachedText0() { return "\u2026"; }
		public static string CachedText1() { return "..."; }
		/// <summary>
		/// Zeros laid out in the yyyy/MM/dd shape of DateFormat.
		/// </summary>
		public static string CachedText2() { return "0000/00/00"; }
		public static string CachedText3() { return " "; }
		public static string CachedText4() { return ""; }
		public static string CachedText5() { return ">"; }
		public static string CachedText6() { return "<"; }
		/// <summary>
		/// CachedText7 to CachedText10 are control names, not captions; visible button texts such
		/// as OkText and CachedText59 are separate methods.
		/// </summary>
		public static string CachedText7() { return "btnCancel"; }
		public static string CachedText8() { return "btnExit"; }
		public static string CachedText9() { return "btnClose"; }
		public static string CachedText10() { return "btnOK"; }
		/// <summary>
		/// File name of the logo image; CachedText60 to CachedText63 follow the same audit_ prefix
		/// and .png extension.
		/// </summary>
		public static string CachedText11() { return "audit_logo.png"; }
		/// <summary>
		/// Opening of the interview worksheet document. Its style sheet starts a new printed page
		/// at each .pg block except the first, keeps each one-row question table from splitting
		/// across pages, and pulls every following table up one pixel so the borders of stacked
		/// tables overlap into a single line. Rows of class na are greyed and struck through.
		/// </summary>
		public static string CachedText12() { return "<!DOCTYPE html><html><head><meta charset=\"utf-8\"/><title>Interview worksheets</title><style>body{font-family:Arial,Helvetica,sans-serif;font-size:10pt;margin:0}h1{font-size:15pt;margin:6px 0 2px 0}.pg{page-break-before:always}.pg:first-child{page-break-before:auto}.logo{max-width:160px;max-height:70px}.co{font-size:12pt;font-weight:bold;margin:0}.sub{font-size:9pt;color:#333}table.iq{width:100%;border-collapse:collapse;table-layout:fixed;page-break-inside:avoid}table.iq+table.iq{margin-top:-1px}table.iq td,table.iq th{border:1px solid #999;padding:4px;vertical-align:top;text-align:left}table.iq th{background:#e8eef6}.no{width:8%}.yn{width:8%}.cm{width:25%}tr.na td{color:#999;text-decoration:line-through}</style></head><body>"; }
		/// <summary>
		/// Closes what CachedText12 opens; CachedText275 returns the same text for the audit
		/// report.
		/// </summary>
		public static string CachedText13() { return "</body></html>"; }
		public static string CachedText14() { return "Information"; }
		/// <summary>
		/// Column name of the current employee count, a whole number that
		/// AuditData.RequiredInterviews takes as its employees argument.
		/// </summary>
		public static string CachedText15() { return "CompanyCurrentEmployees"; }
		/// <summary>
		/// Joined as count + this + employees + CachedText17. With 45 employees the first set of
		/// RequiredInterviews gives 2, since 45 is at least 20 and under 100, reading "2
		/// management/supervisor interviews required for a company with 45 employees."
		/// </summary>
		public static string CachedText16() { return " management/supervisor interviews required for a company with "; }
		public static string CachedText17() { return " employees."; }
		/// <summary>
		/// With the second set the same 45 employees give 8, since 45 is at least 20 and under 50;
		/// at 5 or fewer employees the second set equals the count itself, so 3 employees give 3.
		/// </summary>
		public static string CachedText18() { return " worker interviews required for a company with "; }
		/// <summary>
		/// Message for an absent or non-numeric employee count; RequiredInterviews itself returns
		/// "0" for a count of zero or less rather than failing.
		/// </summary>
		public static string CachedText19() { return "The number of current employees in Company Information is missing or invalid, so the required number of interviews is not shown."; }
		/// <summary>
		/// Table name of the audit questions, in the same data set as the Interviews table named by
		/// CachedText27.
		/// </summary>
		public static string CachedText20() { return "Questions"; }
		/// <summary>
		/// Filter on the AuditId column: CachedText21 + id + CachedText22 with id A7 gives AuditId
		/// = 'A7' AND NotApplicable = '1'. NotApplicable is compared as the text '1', not as a
		/// number; CachedText475 is the '0' counterpart.
		/// </summary>
		public static string CachedText21() { return "AuditId = '"; }
		public static string CachedText22() { return "' AND NotApplicable = '1'"; }
		public static string CachedText23() { return "Element"; }
		/// <summary>
		/// Joins element and question numbers, so element 3, question 4 reads 3.4.
		/// </summary>
		public static string CachedText24() { return "."; }
		public static string CachedText25() { return "Question"; }
		/// <summary>
		/// CachedText26, CachedText39 and CachedText289 are the codes "1", "0" and "2". The filters
		/// of CachedText779 and CachedText782 treat an empty or "0" result as not verified and "2"
		/// as a result that needs finding text.
		/// </summary>
		public static string CachedText26() { return "1"; }
		public static string CachedText27() { return "Interviews"; }
		public static string CachedText28() { return "<div class=\"pg\"><img class=\"logo\" src=\"file:///"; }
		public static string CachedText29() { return "\" alt=\"\" /></div>"; }
		/// <summary>
		/// Management worksheet heading; the company name goes before CachedText31, the subtitle
		/// before CachedText32, which also writes the one-row header table of No., Question, Yes,
		/// No and Notes.
		/// </summary>
		public static string CachedText30() { return "<h1>Management and supervisor interviews</h1><p class=\"co\">"; }
		public static string CachedText31() { return "</p><p class=\"sub\">"; }
		public static string CachedText32() { return "</p><table class=\"iq\"><tr><th class=\"no\">No.</th><th>Question</th><th class=\"yn\">Yes</th><th class=\"yn\">No</th><th class=\"cm\">Notes</th></tr></table>"; }
		public static string CachedText33() { return "<h1>Worker interviews</h1><p class=\"co\">"; }
		public static string CachedText34() { return "</p><p class=\"sub\">"; }
		/// <summary>
		/// Row class values for the %CLASS% slot of CachedText37: na gets the greyed,
		/// struck-through rule of CachedText12, while it has no rule there and keeps the default
		/// look.
		/// </summary>
		public static string CachedText35() { return "it"; }
		public static string CachedText36() { return "na"; }
		/// <summary>
		/// One question as its own small table. Each slot is replaced with text: element 3,
		/// question 4 gives a first cell of 3.4, and the Yes, No and Notes cells are written empty.
		/// </summary>
		public static string CachedText37() { return "<table class=\"iq\"><tr class=\"%CLASS%\"><td class=\"no\">%ELEM%.%QNO%</td><td>%TEXT%</td><td class=\"yn\"></td><td class=\"yn\"></td><td class=\"cm\"></td></tr></table>"; }
		/// <summary>
		/// CachedText38, CachedText45, CachedText47 and CachedText48 are the ask-flag and
		/// question-text columns of the two interview sets; CachedText40 and CachedText41 name the
		/// number columns.
		/// </summary>
		public static string CachedText38() { return "AskSet1"; }
		public static string CachedText39() { return "0"; }
		public static string CachedText40() { return "ElementNo"; }
		public static string CachedText41() { return "QuestionNo"; }
		/// <summary>
		/// The four placeholders match the slots of CachedText37 exactly, percent signs included; a
		/// placeholder that differs by one character leaves its slot text in the printed worksheet.
		/// </summary>
		public static string CachedText42() { return "%ELEM%"; }
		public static string CachedText43() { return "%QNO%"; }
		public static string CachedText44() { return "%TEXT%"; }
		public static string CachedText45() { return "TextSet1"; }
		public static string CachedText46() { return "%CLASS%"; }
		public static string CachedText47() { return "AskSet2"; }
		public static string CachedText48() { return "TextSet2"; }
		/// <summary>
		/// Footer page for the worksheets. Its script splits the query string of the page's address
		/// on &amp; and =, decodes each value and copies the ones named page and topage into the
		/// spans of those classes, so a footer opened with ?page=2&amp;topage=5 shows Page 2 of 5.
		/// Text written after this fragment comes before CachedText50.
		/// </summary>
		public static string CachedText49() { return "<!DOCTYPE html><html><head><meta charset=\"utf-8\"/><script>function subst(){var v={},q=document.location.search.substring(1).split(\"&\");for(var i=0;i<q.length;i++){var p=q[i].split(\"=\",2);v[p[0]]=decodeURIComponent(p[1]);}var n=[\"page\",\"topage\"];for(var j=0;j<n.length;j++){var e=document.getElementsByClassName(n[j]);for(var k=0;k<e.length;k++){e[k].textContent=v[n[j]];}}}</script><style>body{margin:0;font:8pt Arial,sans-serif;color:#555}td{font:8pt Arial,sans-serif;color:#555}</style></head><body onload=\"subst()\"><table style=\"width:100%;border-top:1px solid #999\"><tr><td>Interview worksheets &ndash; "; }
		public static string CachedText50() { return " version "; }
		/// <summary>
		/// Holds the empty page and topage spans that the script of CachedText49 fills.
		/// </summary>
		public static string CachedText51() { return "</td><td style=\"text-align:right\">Page <span class=\"page\"></span> of <span class=\"topage\"></span></td></tr></table></body></html>"; }
		/// <summary>
		/// Prefix and extension of a footer file's name, joined with some text between them, such
		/// as audit_footer_ + x + .html.
		/// </summary>
		public static string CachedText52() { return "audit_footer_"; }
		public static string CachedText53() { return ".html"; }
		/// <summary>
		/// An apostrophe and its HTML numeric reference &amp;#39;, so text such as it's can be
		/// written into markup as it&amp;#39;s.
		/// </summary>
		public static string CachedText54() { return "'"; }
		public static string CachedText55() { return "&#39;"; }
		public static string CachedText56() { return " interview worksheets"; }
		/// <summary>
		/// Message for a failed PDF write; its Retry and Cancel choices match the names
		/// AccessChecker.Ask returns, such as "Cancel", which CachedText59 also spells.
		/// </summary>
		public static string CachedText57() { return "The PDF file could not be saved. It may be open in another program. Close it and choose Retry, or choose Cancel."; }
		public static string CachedText58() { return "Save report"; }
		/// <summary>
		/// Caption of the Cancel button in AuditData.ChooseTemplate, and the same text as the name
		/// DialogResult.Cancel.ToString() gives.
		/// </summary>
		public static string CachedText59() { return "Cancel"; }
		public static string CachedText60() { return "audit_yes.png"; }
		public static string CachedText61() { return "audit_green.png"; }
		public static string CachedText62() { return "audit_deficient.png"; }
		public static string CachedText63() { return "audit_notverified.png"; }
		/// <summary>
		/// Size in pixels, the edge of IconSet.GreenIcon and RedIcon. Written into a tag as
		/// CachedText65 + path + CachedText66 + size + CachedText67 + size + CachedText68 it gives
		/// width and height of 12; CachedText69 is the variant with empty alt text.
		/// </summary>
		public static string CachedText64() { return "12"; }
		public static string CachedText65() { return "<img src=\"file:///"; }
		public static string CachedText66() { return "\" alt=\"yes\" width=\""; }
		public static string CachedText67() { return "\" height=\""; }
		public static string CachedText68() { return "\" />"; }
		public static string CachedText69() { return "\" alt=\"\" width=\""; }
		/// <summary>
		/// Legend for the audit report. The table it opens has class nil, which the style sheet of
		/// CachedText274 hides with display:none, so rows written into it never print.
		/// </summary>
		public static string CachedText70() { return "<p class=\"lgd\">D = documentation, O = observation, I = interview. A dash means the method is not used for the question. Mandatory questions are in bold.</p><table class=\"nil\">"; }
		/// <summary>
		/// Table names of the audit record and its elements in AuditData.Data.
		/// </summary>
		public static string CachedText71() { return "Audit"; }
		public static string CachedText72() { return "Elements"; }
		/// <summary>
		/// Filter on company and audit: CachedText73 + C1 + CachedText74 + A1 + CachedText75 gives
		/// CompanyId = 'C1' AND AuditId = 'A1'.
		/// </summary>
		public static string CachedText73() { return "CompanyId = '"; }
		public static string CachedText74() { return "' AND AuditId = '"; }
		public static string CachedText75() { return "'"; }
		public static string CachedText76() { return "Number"; }
		public static string CachedText77() { return "Title"; }
		public static string CachedText78() { return "Result"; }
		/// <summary>
		/// CSS display values; CachedText162 ends with display:, so appending none hides the
		/// failure warning of CachedText163 and block shows it.
		/// </summary>
		public static string CachedText79() { return "none"; }
		public static string CachedText80() { return "block"; }
		public static string CachedText81() { return "</table>"; }
		public static string CachedText82() { return "<h2>Element "; }
		public static string CachedText83() { return " - "; }
		public static string CachedText84() { return "</h2><table class=\"det\"><tr><th class=\"no\">No.</th><th>Question</th><th class=\"m\">D</th><th class=\"m\">O</th><th class=\"m\">I</th><th class=\"pt\">Score</th></tr>"; }
		/// <summary>
		/// Appended after a company and audit filter to narrow it to one element by its Number
		/// column.
		/// </summary>
		public static string CachedText85() { return "' AND Number = '"; }
		/// <summary>
		/// Message for an element lookup that finds no row or more than one.
		/// </summary>
		public static string CachedText86() { return "The audit file has a missing or duplicated element record. The report cannot be created."; }
		public static string CachedText87() { return "Notes"; }
		public static string CachedText88() { return "MandatoryFindings"; }
		public static string CachedText89() { return "Comments"; }
		public static string CachedText90() { return "TotalPoints"; }
		public static string CachedText91() { return "PassMark"; }
		/// <summary>
		/// Narrows a filter to one element; CachedText93 is the message for an element without
		/// questions.
		/// </summary>
		public static string CachedText92() { return "' AND Element = '"; }
		public static string CachedText93() { return "An element of this audit has no questions. The report cannot be created."; }
		/// <summary>
		/// Methods holds one character per verification method in the order D, O, I. The filters of
		/// CachedText779 to CachedText782 read positions 1, 2 and 3 with SUBSTRING and treat X as
		/// not used, so DXI means observation is skipped.
		/// </summary>
		public static string CachedText94() { return "Methods"; }
		public static string CachedText95() { return "NotApplicable"; }
		public static string CachedText96() { return "q"; }
		/// <summary>
		/// With CachedText100 this turns dashes into slashes in MinDate.ShortText, so a culture
		/// that separates date parts with dashes still gives the slash form of DateFormat.
		/// </summary>
		public static string CachedText97() { return "-"; }
		/// <summary>
		/// ResultD, ResultO and ResultI hold the outcome per method; FindingD, FindingO and
		/// FindingI hold the finding text, and the Units and Use columns carry the same one-letter
		/// endings.
		/// </summary>
		public static string CachedText98() { return "ResultD"; }
		/// <summary>
		/// Row classes of the question table: nv gives the row a pale red background in the style
		/// sheet of CachedText274, while plain q has no rule there.
		/// </summary>
		public static string CachedText99() { return "q nv"; }
		public static string CachedText100() { return "/"; }
		public static string CachedText101() { return "Documentation"; }
		public static string CachedText102() { return "Mandatory"; }
		public static string CachedText103() { return "Score"; }
		public static string CachedText104() { return "ResultO"; }
		public static string CachedText105() { return "Observation"; }
		public static string CachedText106() { return "ResultI"; }
		public static string CachedText107() { return "Interview"; }
		/// <summary>
		/// Plural and singular endings of the same sentence; CachedText110 and CachedText111 wrap
		/// it in the red italic nvt style.
		/// </summary>
		public static string CachedText108() { return " were not verified"; }
		public static string CachedText109() { return " was not verified"; }
		public static string CachedText110() { return "<span class=\"nvt\">"; }
		public static string CachedText111() { return "</span>"; }
		public static string CachedText112() { return "Points"; }
		public static string CachedText113() { return "Text"; }
		/// <summary>
		/// Bold tags, the form the legend of CachedText70 gives for mandatory questions.
		/// </summary>
		public static string CachedText114() { return "<b>"; }
		public static string CachedText115() { return "</b>"; }
		/// <summary>
		/// Row fragments of the question table. Number, question text, three method cells and score
		/// go between them; CachedText119 and CachedText120 are identical cell openings.
		/// </summary>
		public static string CachedText116() { return "<tr class=\""; }
		public static string CachedText117() { return "\"><td class=\"no\">"; }
		public static string CachedText118() { return "</td><td>"; }
		public static string CachedText119() { return "</td><td class=\"m\">"; }
		public static string CachedText120() { return "</td><td class=\"m\">"; }
		public static string CachedText121() { return "</td><td class=\"pt\">"; }
		public static string CachedText122() { return "</td></tr>"; }
		/// <summary>
		/// Sub-rows spanning five columns after an empty number cell, which fills the six columns
		/// of the question table.
		/// </summary>
		public static string CachedText123() { return "<tr class=\"sub\"><td></td><td colspan=\"5\">"; }
		public static string CachedText124() { return "FindingD"; }
		/// <summary>
		/// Finding rows per method, each opened by a bold label and closed by CachedText122;
		/// CachedText126 is a line break tag.
		/// </summary>
		public static string CachedText125() { return "<tr class=\"fd\"><td></td><td colspan=\"5\"><b>Documentation finding:</b> "; }
		public static string CachedText126() { return "<br/>"; }
		public static string CachedText127() { return "FindingO"; }
		public static string CachedText128() { return "<tr class=\"fd\"><td></td><td colspan=\"5\"><b>Observation finding:</b> "; }
		public static string CachedText129() { return "FindingI"; }
		public static string CachedText130() { return "<tr class=\"fd\"><td></td><td colspan=\"5\"><b>Interview finding:</b> "; }
		/// <summary>
		/// Not-applicable row: its four-column span leaves two of the table's six columns for the
		/// number cell and whatever is written between this and CachedText132.
		/// </summary>
		public static string CachedText131() { return "<tr class=\"na\"><td class=\"no\">"; }
		public static string CachedText132() { return "</td><td colspan=\"4\" class=\"nat\">Not applicable</td></tr>"; }
		/// <summary>
		/// Empty spacer row across all six columns; the report style sheet drops its borders and
		/// sets a height of 4 pixels.
		/// </summary>
		public static string CachedText133() { return "<tr class=\"gap\"><td colspan=\"6\"></td></tr>"; }
		/// <summary>
		/// Totals rows: earned and possible points go in the score cell, then CachedText135 +
		/// element number + CachedText136 + FAIL or PASS + CachedText139 prints the element result
		/// in bold.
		/// </summary>
		public static string CachedText134() { return "<tr class=\"tot\"><td></td><td colspan=\"4\">Points earned / possible</td><td class=\"pt\">"; }
		public static string CachedText135() { return "<tr class=\"tot\"><td></td><td colspan=\"4\">Element "; }
		public static string CachedText136() { return " result</td><td class=\"pt\"><b>"; }
		public static string CachedText137() { return "FAIL"; }
		public static string CachedText138() { return "PASS"; }
		public static string CachedText139() { return "</b></td></tr>"; }
		/// <summary>
		/// Notes, mandatory deficiencies and comments rows; each five-column span plus the empty
		/// first cell fills the row.
		/// </summary>
		public static string CachedText140() { return "<tr class=\"nt\"><td></td><td colspan=\"5\"><b>Notes:</b><br/>"; }
		public static string CachedText141() { return "<tr class=\"nt\"><td></td><td colspan=\"5\"><b>Deficiencies on mandatory questions:</b><br/>"; }
		public static string CachedText142() { return "<tr class=\"nt\"><td></td><td colspan=\"5\"><b>Comments and recommendations:</b><br/>"; }
		/// <summary>
		/// Printed statement of the element pass rule; any change to how elements are judged leaves
		/// this sentence as it stands unless it is edited too.
		/// </summary>
		public static string CachedText143() { return "<p class=\"lgd\">Element result in this report: PASS when at least half of the applicable points are earned and no mandatory question with an open method scored zero.</p>"; }
		public static string CachedText144() { return "D"; }
		public static string CachedText145() { return "O"; }
		public static string CachedText146() { return "I"; }
		public static string CachedText147() { return "Actions"; }
		/// <summary>
		/// Filter start on the ElementNo column; the fragments from CachedText149 to CachedText158
		/// build rows with number, method, recommendation, responsible person and target date
		/// cells.
		/// </summary>
		public static string CachedText148() { return "ElementNo = '"; }
		public static string CachedText149() { return "<tr><td class=\"no\">"; }
		public static string CachedText150() { return "Method"; }
		public static string CachedText151() { return "</td><td>"; }
		public static string CachedText152() { return "Recommendation"; }
		public static string CachedText153() { return "No recommendation entered."; }
		public static string CachedText154() { return "</td><td>"; }
		public static string CachedText155() { return "Responsible"; }
		public static string CachedText156() { return "TargetDate"; }
		/// <summary>
		/// Same slash-and-space text as CachedText301.
		/// </summary>
		public static string CachedText157() { return "/  /"; }
		public static string CachedText158() { return "</td></tr>"; }
		/// <summary>
		/// Overall result table: CachedText159 + score + CachedText160 + earned + CachedText161 +
		/// possible + CachedText162 + none or block + CachedText163 + auditor + CachedText165 +
		/// date + CachedText166. With 82.5, 165 and 200 it shows 82.5% and 165 / 200.
		/// </summary>
		public static string CachedText159() { return "<h2>Overall result</h2><table class=\"kv\"><tr><th>Overall score</th><td>"; }
		public static string CachedText160() { return "%</td></tr><tr><th>Points earned / possible</th><td>"; }
		public static string CachedText161() { return " / "; }
		public static string CachedText162() { return "</td></tr></table><p class=\"warn\" style=\"display:"; }
		/// <summary>
		/// The warning states the rule in words only; the pass mark in the code is
		/// AuditData.dblAcceptedScore, 80 percent.
		/// </summary>
		public static string CachedText163() { return "\">This audit does not meet the standard: one or more elements failed or the overall score is below the pass mark.</p><p class=\"sig\">Auditor: "; }
		public static string CachedText164() { return "AuditorName"; }
		public static string CachedText165() { return " &nbsp;&nbsp; Report date: "; }
		public static string CachedText166() { return "</p>"; }
		/// <summary>
		/// AuditType values Full and Interview, with the report titles of CachedText170 and
		/// CachedText171 in the same order.
		/// </summary>
		public static string CachedText167() { return "AuditType"; }
		public static string CachedText168() { return "Full"; }
		public static string CachedText169() { return "Interview"; }
		public static string CachedText170() { return "Safety audit"; }
		public static string CachedText171() { return "Interview audit"; }
		/// <summary>
		/// Company size column; the four categories of CachedText174 to CachedText177 cover 1, 2 to
		/// 5, 6 to 19 and 20 or more employees, with CachedText173 for none stated.
		/// </summary>
		public static string CachedText172() { return "CompanyMaxEmployees"; }
		public static string CachedText173() { return "Not stated"; }
		public static string CachedText174() { return "1 employee (owner/operator)"; }
		public static string CachedText175() { return "2 to 5 employees"; }
		public static string CachedText176() { return "6 to 19 employees"; }
		public static string CachedText177() { return "20 or more employees"; }
		/// <summary>
		/// Opens the report header table with the logo; CachedText179 closes the image tag and
		/// CachedText181 starts the title cell.
		/// </summary>
		public static string CachedText178() { return "<table class=\"top\"><tr><td class=\"lg\"><img class=\"logo\" src=\"file:///"; }
		public static string CachedText179() { return "\" alt=\"\" />"; }
		public static string CachedText180() { return "<br/><br/>"; }
		public static string CachedText181() { return "</td><td class=\"tt\"><h1>"; }
		public static string CachedText182() { return "CompanyName"; }
		public static string CachedText183() { return "</h1><p>Report date: "; }
		public static string CachedText184() { return "<br/>Audit no. "; }
		public static string CachedText185() { return "AuditId"; }
		/// <summary>
		/// A non-breaking hyphen entity; a browser won't wrap a line at it, so text hyphenated with
		/// it stays on one line.
		/// </summary>
		public static string CachedText186() { return "&#8209;"; }
		public static string CachedText187() { return "</p></td></tr></table>"; }
		/// <summary>
		/// Format string for string.Format: {0} and {1} are placed in that order inside one page
		/// block.
		/// </summary>
		public static string CachedText188() { return "<div class=\"pg\">{0}{1}</div>"; }
		public static string CachedText189() { return "</td><td class=\"tt\"><h1>Safety Audit Report</h1></td></tr></table>"; }
		/// <summary>
		/// Start and end date columns, printed as start + CachedText198 + end.
		/// </summary>
		public static string CachedText190() { return "AuditStartDate"; }
		public static string CachedText191() { return "AuditEndDate"; }
		/// <summary>
		/// Key and value table of the cover page; each following fragment closes one value cell and
		/// opens the next row heading.
		/// </summary>
		public static string CachedText192() { return "<table class=\"kv\"><tr><th>Company</th><td>"; }
		public static string CachedText193() { return "</td></tr><tr><th>Audit scope</th><td>"; }
		public static string CachedText194() { return "AuditScope"; }
		public static string CachedText195() { return "</td></tr><tr><th>Report date</th><td>"; }
		public static string CachedText196() { return "</td></tr><tr><th>Current employees</th><td>"; }
		public static string CachedText197() { return "</td></tr><tr><th>Audit dates</th><td>"; }
		public static string CachedText198() { return " to "; }
		public static string CachedText199() { return "</td></tr><tr><th>Audit</th><td>"; }
		public static string CachedText200() { return "AuditYear"; }
		public static string CachedText201() { return "</td></tr><tr><th>Auditor</th><td>"; }
		public static string CachedText202() { return "</td></tr><tr><th>Company size</th><td>"; }
		public static string CachedText203() { return "</td></tr><tr><th>Audit no.</th><td>"; }
		public static string CachedText204() { return " audit</td></tr></table><h2>About "; }
		public static string CachedText205() { return "</h2><div class=\"box\">"; }
		public static string CachedText206() { return "CompanyProfile"; }
		/// <summary>
		/// Italic text for an empty company profile.
		/// </summary>
		public static string CachedText207() { return "<i>Not provided.</i>"; }
		public static string CachedText208() { return "</div><h2>Auditor summary</h2><div class=\"box\">"; }
		public static string CachedText209() { return "AuditNotes"; }
		public static string CachedText210() { return "</div>"; }
		public static string CachedText211() { return "</td><td class=\"tt\"><h1>PPE and written procedures</h1></td></tr></table>"; }
		/// <summary>
		/// PPE columns and their printed names come in pairs, column name then caption, fourteen
		/// pairs from hard hat to chainsaw PPE.
		/// </summary>
		public static string CachedText212() { return "PPEHardHat"; }
		public static string CachedText213() { return "Hard hat"; }
		public static string CachedText214() { return "PPECSAApprovedFootwear"; }
		public static string CachedText215() { return "Approved safety footwear"; }
		public static string CachedText216() { return "PPEGloves"; }
		public static string CachedText217() { return "Gloves"; }
		public static string CachedText218() { return "PPEEyeProtection"; }
		public static string CachedText219() { return "Eye protection"; }
		public static string CachedText220() { return "PPEEarProtection"; }
		public static string CachedText221() { return "Hearing protection"; }
		public static string CachedText222() { return "PPEDustMask"; }
		public static string CachedText223() { return "Dust mask"; }
		public static string CachedText224() { return "PPEHighVisibilityVest"; }
		public static string CachedText225() { return "High-visibility vest"; }
		public static string CachedText226() { return "PPECoveralls"; }
		public static string CachedText227() { return "Coveralls"; }
		public static string CachedText228() { return "PPEConfinedSpaceHarness"; }
		public static string CachedText229() { return "Confined-space harness"; }
		public static string CachedText230() { return "PPEFallProtectionHarness"; }
		public static string CachedText231() { return "Fall-protection harness"; }
		public static string CachedText232() { return "PPEWeldingSpecificPPE"; }
		public static string CachedText233() { return "Welding PPE"; }
		public static string CachedText234() { return "PPERespirator"; }
		public static string CachedText235() { return "Respirator"; }
		public static string CachedText236() { return "PPEFaceShield"; }
		public static string CachedText237() { return "Face shield"; }
		public static string CachedText238() { return "PPEChainsawSpecificPPE"; }
		public static string CachedText239() { return "Chainsaw PPE"; }
		public static string CachedText240() { return "PPEOtherPPE"; }
		/// <summary>
		/// Wraps the free text of other PPE in a span with a bold label; CachedText242 closes it.
		/// </summary>
		public static string CachedText241() { return "<span class=\"oth\"><b>Other PPE:</b> "; }
		public static string CachedText242() { return "</span>"; }
		public static string CachedText243() { return "PPENoPPE"; }
		/// <summary>
		/// Two different cases: this one states that no PPE is required, CachedText245 that nothing
		/// was recorded.
		/// </summary>
		public static string CachedText244() { return "No personal protective equipment is required for the work observed."; }
		public static string CachedText245() { return "No PPE recorded."; }
		/// <summary>
		/// Cells of the two-column list tables; class n is the narrow number column, 5% wide in
		/// CachedText274.
		/// </summary>
		public static string CachedText246() { return "<tr>"; }
		public static string CachedText247() { return "</tr>"; }
		public static string CachedText248() { return "<td class=\"n\">"; }
		public static string CachedText249() { return "<td class=\"v\">"; }
		public static string CachedText250() { return "</td>"; }
		/// <summary>
		/// Attach flag and list columns for safe work practices; CachedText257 and CachedText259
		/// are the job procedure pair, and CachedText364 and CachedText362 are the leading letters
		/// of each pair.
		/// </summary>
		public static string CachedText251() { return "SWPAttach"; }
		public static string CachedText252() { return "The list of safe work practices is attached."; }
		public static string CachedText253() { return "SWPList"; }
		public static string CachedText254() { return "None listed."; }
		/// <summary>
		/// As a .NET custom numeric format, 00 pads to two digits, so 7 becomes 07; CachedText256
		/// is a closing parenthesis.
		/// </summary>
		public static string CachedText255() { return "00"; }
		public static string CachedText256() { return ")"; }
		public static string CachedText257() { return "JPAttach"; }
		public static string CachedText258() { return "The list of job procedures is attached."; }
		public static string CachedText259() { return "JPList"; }
		/// <summary>
		/// Section headings and list tables of the PPE and procedures page.
		/// </summary>
		public static string CachedText260() { return "<h2>Personal protective equipment</h2><p>"; }
		public static string CachedText261() { return "</p><h2>Safe work practices</h2><table class=\"lst\">"; }
		public static string CachedText262() { return "</table>"; }
		public static string CachedText263() { return "<p class=\"lgd\">Deficiencies and recommended corrective actions are listed in the action plan on the last page.</p>"; }
		public static string CachedText264() { return "<h2>Job procedures</h2><table class=\"lst\">"; }
		public static string CachedText265() { return "</table>"; }
		/// <summary>
		/// Action plan page header; CachedText270 opens a four-column table of item, action,
		/// responsible person and target date.
		/// </summary>
		public static string CachedText266() { return "<table class=\"top\"><tr><td class=\"lg\"><img class=\"logo\" src=\"file:///"; }
		public static string CachedText267() { return "</td><td class=\"tt\"><h1>Corrective action plan</h1></td></tr></table>"; }
		public static string CachedText268() { return "<p class=\"sub\">"; }
		public static string CachedText269() { return " &ndash; audit dates: "; }
		public static string CachedText270() { return "</p><table class=\"ap\"><tr><th class=\"no\">Item</th><th>Recommended corrective action</th><th class=\"rs\">Responsible</th><th class=\"dt\">Target date</th></tr>"; }
		public static string CachedText271() { return "</table>"; }
		/// <summary>
		/// Footer page for the audit report, with the same page-number script as CachedText49; text
		/// placed after it comes before CachedText273.
		/// </summary>
		public static string CachedText272() { return "<!DOCTYPE html><html><head><meta charset=\"utf-8\"/><script>function subst(){var v={},q=document.location.search.substring(1).split(\"&\");for(var i=0;i<q.length;i++){var p=q[i].split(\"=\",2);v[p[0]]=decodeURIComponent(p[1]);}var n=[\"page\",\"topage\"];for(var j=0;j<n.length;j++){var e=document.getElementsByClassName(n[j]);for(var k=0;k<e.length;k++){e[k].textContent=v[n[j]];}}}</script><style>body{margin:0;font:8pt Arial,sans-serif;color:#555}td{font:8pt Arial,sans-serif;color:#555}</style></head><body onload=\"subst()\"><table style=\"width:100%;border-top:1px solid #999\"><tr><td>"; }
		public static string CachedText273() { return " audit report &ndash; created with "; }
		/// <summary>
		/// Style sheet of the audit report. The .pg rule starts each page block on a new printed
		/// page except the first, rows avoid splitting across pages, .nil hides the legend table,
		/// nv rows are tinted and na rows greyed.
		/// </summary>
		public static string CachedText274() { return "<!DOCTYPE html><html><head><meta charset=\"utf-8\"/><title>Safety audit report</title><style>body{font-family:Arial,Helvetica,sans-serif;font-size:10pt;color:#000;margin:0}h1{font-size:16pt;margin:0 0 4px 0}h2{font-size:12pt;margin:14px 0 4px 0;color:#0054a6;border-bottom:1px solid #0054a6}.pg{page-break-before:always}.pg:first-child{page-break-before:auto}table{border-collapse:collapse;width:100%}tr{page-break-inside:avoid}td,th{padding:3px 4px;vertical-align:top;text-align:left}.lg{width:170px}.logo{max-width:160px;max-height:70px}table.det td,table.det th,table.ap td,table.ap th,table.kv td,table.kv th,table.lst td{border:1px solid #999}table.det th,table.ap th,table.kv th{background:#e8eef6}.no{width:7%;white-space:nowrap}.m{width:6%;text-align:center}.pt{width:8%;text-align:right}tr.nv td{background:#fdeaea}tr.na td{color:#888}.nat{font-style:italic}tr.sub td,tr.fd td,tr.nt td{font-size:9pt}tr.gap td{border:0;height:4px}tr.tot td{background:#f3f3f3;font-weight:bold}.nvt{color:#b00000;font-style:italic}.warn{color:#b00000;font-weight:bold}.nil{display:none}.lgd{font-size:8pt;color:#555}.sub{color:#333}table.kv th{width:30%}.box{border:1px solid #999;padding:6px;min-height:24px}table.lst .n{width:5%;white-space:nowrap}.rs{width:18%}.dt{width:12%}.sig{margin-top:16px}</style></head><body>"; }
		public static string CachedText275() { return "</body></html>"; }
		public static string CachedText276() { return " safety audit report"; }
		/// <summary>
		/// Use columns, one per method letter.
		/// </summary>
		public static string CachedText277() { return "UseD"; }
		public static string CachedText278() { return "UseO"; }
		public static string CachedText279() { return "UseI"; }
		/// <summary>
		/// The same # that the ISNULL of CachedText296 gives a null Method.
		/// </summary>
		public static string CachedText280() { return "#"; }
		public static string CachedText281() { return "UnitsD"; }
		public static string CachedText282() { return "UnitsO"; }
		public static string CachedText283() { return "UnitsI"; }
		/// <summary>
		/// Sort text for DataTable.Select or DataView.Sort: element first, then question.
		/// </summary>
		public static string CachedText284() { return "Element, Question"; }
		/// <summary>
		/// Table of per-element comments; CachedText286 is the message when its rows don't line up
		/// with the elements.
		/// </summary>
		public static string CachedText285() { return "ElementComments"; }
		public static string CachedText286() { return "The element comments do not match the elements of this audit."; }
		/// <summary>
		/// Element and question filter: CachedText287 + 3 + CachedText288 + 4 gives Element = '3'
		/// AND Question = '4'.
		/// </summary>
		public static string CachedText287() { return "Element = '"; }
		public static string CachedText288() { return "' AND Question = '"; }
		public static string CachedText289() { return "2"; }
		public static string CachedText290() { return ", "; }
		/// <summary>
		/// Method letters again, the same text as CachedText144 to CachedText146.
		/// </summary>
		public static string CachedText291() { return "D"; }
		public static string CachedText292() { return "O"; }
		public static string CachedText293() { return "I"; }
		public static string CachedText294() { return "' AND QuestionNo = '"; }
		/// <summary>
		/// Method match: a filter prefix, then this, the method letters and CachedText296 ask
		/// whether the letters contain the row's Method. With letters DO and Method O it reads 'DO'
		/// LIKE '*O*', which is true; a null Method becomes #, so '*#*' fails unless the letters
		/// hold a #.
		/// </summary>
		public static string CachedText295() { return "' AND '"; }
		public static string CachedText296() { return "' LIKE '*' + ISNULL(Method, '#') + '*'"; }
		/// <summary>
		/// Single-method filters, each closing the quote of the preceding value.
		/// </summary>
		public static string CachedText297() { return "' AND Method = 'D'"; }
		public static string CachedText298() { return "' AND Method = 'O'"; }
		public static string CachedText299() { return "' AND Method = 'I'"; }
		/// <summary>
		/// Yes/No question with the same meaning as CachedText495.
		/// </summary>
		public static string CachedText300() { return "There are unsaved changes. Close without saving?"; }
		public static string CachedText301() { return "/  /"; }
		/// <summary>
		/// Name prefixes; text box and label names in this class begin with txt and lbl.
		/// </summary>
		public static string CachedText302() { return "txt"; }
		public static string CachedText303() { return "lbl"; }
		public static string CachedText304() { return "btnSave"; }
		public static string CachedText305() { return "Save"; }
		/// <summary>
		/// The font family the report style sheets name first.
		/// </summary>
		public static string CachedText306() { return "Arial"; }
		public static string CachedText307() { return "lblTitle"; }
		public static string CachedText308() { return "Audit Dates and Scope"; }
		public static string CachedText309() { return "lblStartDate"; }
		public static string CachedText310() { return "Audit Start Date:"; }
		public static string CachedText311() { return "txtStartDate"; }
		public static string CachedText312() { return "txtEndDate"; }
		public static string CachedText313() { return "lblEndDate"; }
		public static string CachedText314() { return "Audit End Date:"; }
		public static string CachedText315() { return "lblComments"; }
		public static string CachedText316() { return "Audit Scope:"; }
		public static string CachedText317() { return "txtComments"; }
		public static string CachedText318() { return "lblDateHint"; }
		/// <summary>
		/// The CRLF splits the hint over two lines; text appended to it follows Today is.
		/// </summary>
		public static string CachedText319() { return "Enter dates as YYYY/MM/DD.\r\nToday is "; }
		public static string CachedText320() { return "lblDivider"; }
		/// <summary>
		/// Resource key the Windows Forms designer uses for a form's icon in its .resx file.
		/// </summary>
		public static string CachedText321() { return "$this.Icon"; }
		public static string CachedText322() { return "frmAuditInformation"; }
		/// <summary>
		/// Column names of the two hazard assessment flags, with picHA and lblHA controls of the
		/// same endings.
		/// </summary>
		public static string CachedText323() { return "HAComprehensive"; }
		public static string CachedText324() { return "HAProject"; }
		public static string CachedText325() { return "pic"; }
		public static string CachedText326() { return "Hazard Assessments"; }
		public static string CachedText327() { return "label5"; }
		public static string CachedText328() { return "The company has completed these hazard assessments:"; }
		public static string CachedText329() { return "picHAComprehensive"; }
		public static string CachedText330() { return "lblHAComprehensive"; }
		public static string CachedText331() { return "Company-wide hazard assessment"; }
		public static string CachedText332() { return "lblHAProject"; }
		public static string CachedText333() { return "Site or project hazard assessment"; }
		public static string CachedText334() { return "picHAProject"; }
		public static string CachedText335() { return "AuditHeaderForm"; }
		public static string CachedText336() { return "Auditor Details"; }
		/// <summary>
		/// Auditor detail columns, alongside AuditorName of CachedText164.
		/// </summary>
		public static string CachedText337() { return "AuditorEmployer"; }
		public static string CachedText338() { return "AuditorPassportNumber"; }
		public static string CachedText339() { return "AuditorCORTraining"; }
		public static string CachedText340() { return "[ORG]"; }
		public static string CachedText341() { return "txtAuditorName"; }
		public static string CachedText342() { return "txtAuditorDetail"; }
		public static string CachedText343() { return "txtAuditorReference"; }
		public static string CachedText344() { return "lblAuditorDetail"; }
		public static string CachedText345() { return "Auditor Employer:"; }
		public static string CachedText346() { return "lblAuditorName"; }
		public static string CachedText347() { return "Auditor Name:"; }
		public static string CachedText348() { return "lblFooterNote"; }
		public static string CachedText349() { return "Captions in red show information still needed."; }
		public static string CachedText350() { return "lblStatus"; }
		public static string CachedText351() { return "COR Auditor Training:"; }
		public static string CachedText352() { return "picStatus"; }
		public static string CachedText353() { return "lblStatusNote"; }
		/// <summary>
		/// How the status box cycles as the caption describes it: one click Yes, two No.
		/// </summary>
		public static string CachedText354() { return "Click the box: one click = Yes, two = No"; }
		public static string CachedText355() { return "lblAuditorReference"; }
		public static string CachedText356() { return "Passport Number:"; }
		public static string CachedText357() { return "lblReferenceNote"; }
		public static string CachedText358() { return "Enter the passport number issued by [ORG], if any."; }
		public static string CachedText359() { return "frmAuditorInformation"; }
		/// <summary>
		/// Leading letters of JPAttach and JPList; CachedText364 does the same for SWP.
		/// </summary>
		public static string CachedText362() { return "JP"; }
		public static string CachedText364() { return "SWP"; }
		/// <summary>
		/// Same text as CachedText95.
		/// </summary>
		public static string CachedText379() { return "NotApplicable"; }
		public static string CachedText380() { return "PPE Observed on Site"; }
		/// <summary>
		/// picItem1 to picItem14 and lblItem1 to lblItem14 each appear once in this block, in mixed
		/// order; fourteen pairs, the count of PPE items in CachedText212 to CachedText239.
		/// </summary>
		public static string CachedText381() { return "picItem1"; }
		public static string CachedText382() { return "picItem2"; }
		public static string CachedText383() { return "picItem4"; }
		public static string CachedText384() { return "picItem3"; }
		public static string CachedText385() { return "picItem11"; }
		public static string CachedText386() { return "picItem10"; }
		public static string CachedText387() { return "picItem9"; }
		public static string CachedText388() { return "picItem8"; }
		public static string CachedText389() { return "lblItem11"; }
		public static string CachedText390() { return "lblItem10"; }
		public static string CachedText391() { return "lblItem9"; }
		public static string CachedText392() { return "lblItem8"; }
		public static string CachedText393() { return "picItem14"; }
		public static string CachedText394() { return "picItem13"; }
		public static string CachedText395() { return "picItem12"; }
		public static string CachedText396() { return "lblItem14"; }
		public static string CachedText397() { return "lblItem13"; }
		public static string CachedText398() { return "lblItem12"; }
		public static string CachedText399() { return "picItem7"; }
		public static string CachedText400() { return "picItem6"; }
		public static string CachedText401() { return "picItem5"; }
		public static string CachedText402() { return "lblItem7"; }
		public static string CachedText403() { return "lblItem6"; }
		public static string CachedText404() { return "lblItem5"; }
		public static string CachedText405() { return "lblItem4"; }
		public static string CachedText406() { return "lblItem3"; }
		public static string CachedText407() { return "lblItem2"; }
		public static string CachedText408() { return "lblItem1"; }
		public static string CachedText409() { return "Other PPE:"; }
		public static string CachedText410() { return "txtComments"; }
		public static string CachedText411() { return "lblNotApplicable"; }
		public static string CachedText412() { return "No PPE is required for the work done by this company"; }
		public static string CachedText413() { return "picNotApplicable"; }
		public static string CachedText414() { return "pnlItems"; }
		public static string CachedText415() { return "frmPPE"; }
		public static string CachedText416() { return "Personal Protective Equipment"; }
		/// <summary>
		/// Column names of the company detail fields.
		/// </summary>
		public static string CachedText417() { return "CompanyBusinessName"; }
		public static string CachedText418() { return "CompanyAddress"; }
		public static string CachedText419() { return "CompanyCity"; }
		public static string CachedText420() { return "CompanyProvince"; }
		public static string CachedText421() { return "CompanyPostalCode"; }
		public static string CachedText422() { return "CompanyPhone"; }
		public static string CachedText423() { return "CompanyFax"; }
		public static string CachedText424() { return "CompanyEmail"; }
		public static string CachedText425() { return "CompanyWorkSafeNBEmployerNumber"; }
		public static string CachedText426() { return "CompanyNAICS"; }
		/// <summary>
		/// Element label prefix: Element + 3 gives Element 3, the form of CachedText655.
		/// </summary>
		public static string CachedText473() { return "Element "; }
		public static string CachedText474() { return "There are no deficiencies to show."; }
		/// <summary>
		/// Applicable-only counterpart of CachedText22.
		/// </summary>
		public static string CachedText475() { return "' AND NotApplicable = '0'"; }
		/// <summary>
		/// Method letters in column order; the same text as CachedText620.
		/// </summary>
		public static string CachedText476() { return "DOI"; }
		/// <summary>
		/// Method captions with a trailing colon and space.
		/// </summary>
		public static string CachedText477() { return "Interview: "; }
		public static string CachedText478() { return "Observation: "; }
		public static string CachedText479() { return "Documentation: "; }
		public static string CachedText480() { return "pnlData"; }
		public static string CachedText481() { return "lblSecSubFinding"; }
		public static string CachedText482() { return "lblNCFinding"; }
		public static string CachedText483() { return "Guidance"; }
		public static string CachedText484() { return "btnBoilerPlate"; }
		public static string CachedText485() { return "txtFinding"; }
		public static string CachedText486() { return "txtRecommendation"; }
		public static string CachedText487() { return "pnlRelim"; }
		public static string CachedText488() { return "pnlRiskRelim"; }
		public static string CachedText489() { return "lblRiskRelim"; }
		public static string CachedText490() { return "Responsible:"; }
		public static string CachedText491() { return "txtResponsible"; }
		public static string CachedText492() { return "lblDateRelim"; }
		public static string CachedText493() { return "Target Date:"; }
		public static string CachedText494() { return "mskDateRelim"; }
		public static string CachedText495() { return "You have unsaved changes. Close and discard them?"; }
		public static string CachedText496() { return "Documentation"; }
		public static string CachedText497() { return "Observation"; }
		public static string CachedText498() { return "Your changes have been saved."; }
		/// <summary>
		/// Heading for deficiencies with result 2 but no finding text, the rows CachedText782
		/// selects.
		/// </summary>
		public static string CachedText499() { return "These deficiencies still have no finding text:"; }
		/// <summary>
		/// Text for ChooseTemplate's outcome of command 0 and an empty result, which occurs on
		/// Cancel and also when OK is pressed with no line selected.
		/// </summary>
		public static string CachedText500() { return "No template was chosen, so nothing was changed."; }
		/// <summary>
		/// ChooseTemplate returns one line of the template file, which can hold no real line break;
		/// this is the two characters backslash and n, and CachedText502 is a Windows line break.
		/// </summary>
		public static string CachedText501() { return "\\n"; }
		public static string CachedText502() { return "\r\n"; }
		public static string CachedText503() { return "Finding"; }
		/// <summary>
		/// A tab character.
		/// </summary>
		public static string CachedText504() { return "\t"; }
		public static string CachedText508() { return "btnBoilerPlate1"; }
		/// <summary>
		/// Title of the template picker window in AuditData.ChooseTemplate.
		/// </summary>
		public static string CachedText509() { return "Templates"; }
		public static string CachedText510() { return "mskDateRelim1"; }
		public static string CachedText511() { return "pnlButtons"; }
		public static string CachedText512() { return "Exit"; }
		public static string CachedText513() { return "lblHeading"; }
		public static string CachedText514() { return "Deficiencies and Corrective Actions"; }
		public static string CachedText515() { return "pnlInfo"; }
		public static string CachedText516() { return "pnlContent"; }
		public static string CachedText517() { return "pnlData1"; }
		public static string CachedText518() { return "txtRecommendation1"; }
		/// <summary>
		/// Names and captions of a context menu with Cut, Copy and Paste items.
		/// </summary>
		public static string CachedText519() { return "cmsCutPaste"; }
		public static string CachedText520() { return "cutToolStripMenuItem"; }
		public static string CachedText521() { return "Cut"; }
		public static string CachedText522() { return "copyToolStripMenuItem"; }
		public static string CachedText523() { return "Copy"; }
		public static string CachedText524() { return "pasteToolStripMenuItem"; }
		public static string CachedText525() { return "Paste"; }
		public static string CachedText526() { return "txtFinding1"; }
		public static string CachedText527() { return "txtResponsible1"; }
		public static string CachedText528() { return "lblDateRelim1"; }
		public static string CachedText529() { return "lblRiskRelim1"; }
		public static string CachedText530() { return "pnlRiskRelim1"; }
		public static string CachedText531() { return "pnlRelim1"; }
		public static string CachedText532() { return "lblNCFinding1"; }
		public static string CachedText533() { return "lblSecSubFinding1"; }
		public static string CachedText534() { return "pnlHeader"; }
		public static string CachedText535() { return "lblRiskRelim0"; }
		public static string CachedText536() { return "Recommended Corrective Action"; }
		public static string CachedText537() { return "lblRelim0"; }
		public static string CachedText538() { return "lblDeficiency"; }
		public static string CachedText539() { return "frmDeficiencies"; }
		public static string CachedText540() { return "Deficiencies"; }
		/// <summary>
		/// Interview set names and captions: Set1 with the management caption, Set2 with the worker
		/// caption.
		/// </summary>
		public static string CachedText541() { return "Set1"; }
		public static string CachedText542() { return "Management Interviews"; }
		public static string CachedText543() { return "Worker Interviews"; }
		/// <summary>
		/// The same pair in opposite orders; AuditData.SwapColumns, read from the
		/// SwapInterviewColumns setting, is the program's switch for swapping interview columns.
		/// </summary>
		public static string CachedText544() { return "No / Yes"; }
		public static string CachedText545() { return "Yes / No"; }
		/// <summary>
		/// Yes and No count columns for each of the two interview sets.
		/// </summary>
		public static string CachedText546() { return "YesSet1"; }
		public static string CachedText547() { return "YesSet2"; }
		public static string CachedText548() { return "NoSet1"; }
		public static string CachedText549() { return "NoSet2"; }
		public static string CachedText550() { return "pnlQty"; }
		public static string CachedText551() { return "lblQty"; }
		public static string CachedText552() { return "btnPlusQty"; }
		public static string CachedText553() { return "btnMinusQty"; }
		public static string CachedText554() { return "pnlFound"; }
		public static string CachedText555() { return "lblFound"; }
		public static string CachedText556() { return "btnPlusFound"; }
		public static string CachedText557() { return "btnMinusFound"; }
		public static string CachedText558() { return "pctStateConfirm"; }
		public static string CachedText559() { return "Most Yes"; }
		public static string CachedText560() { return "Most No"; }
		public static string CachedText561() { return "Interviewed"; }
		public static string CachedText562() { return "Set2"; }
		/// <summary>
		/// Message for an interview row whose question has no match among the audit questions.
		/// </summary>
		public static string CachedText563() { return "An interview question has no matching audit question. The audit file is damaged."; }
		public static string CachedText564() { return "lblRebar7Header"; }
		public static string CachedText565() { return "Status"; }
		public static string CachedText566() { return "btnDescending"; }
		public static string CachedText567() { return "btnAscending"; }
		public static string CachedText568() { return "lblsortorder"; }
		public static string CachedText569() { return "Title"; }
		public static string CachedText570() { return "lblExplanation"; }
		public static string CachedText571() { return "lblCountRebarAll"; }
		public static string CachedText572() { return "lblRebarTotal"; }
		public static string CachedText573() { return "lblRebarTotal2"; }
		public static string CachedText574() { return "lblRebarTotalHeader"; }
		public static string CachedText575() { return "Answers"; }
		public static string CachedText576() { return "lblLookupDescrip"; }
		public static string CachedText577() { return "Yes"; }
		public static string CachedText578() { return "lbleconsign"; }
		public static string CachedText579() { return "No"; }
		public static string CachedText580() { return "pnlHeader2"; }
		public static string CachedText581() { return "lblInterviewIDH"; }
		/// <summary>
		/// Prompt for when no employee count is known; CachedText19 is the message for a missing or
		/// invalid count.
		/// </summary>
		public static string CachedText582() { return "Enter the current number of employees in Company Information to see how many interviews are required."; }
		public static string CachedText583() { return "lblEquipNameHeader"; }
		public static string CachedText584() { return "Workers:"; }
		public static string CachedText585() { return "lblEquipHeader"; }
		/// <summary>
		/// Same as CachedText255.
		/// </summary>
		public static string CachedText586() { return "00"; }
		public static string CachedText587() { return "lblEquipNameHeader2"; }
		public static string CachedText588() { return "Management:"; }
		public static string CachedText589() { return "lblInterviewCode"; }
		public static string CachedText590() { return "lblEquipHeader2"; }
		public static string CachedText591() { return "Required number of interviews"; }
		public static string CachedText592() { return "pnlGrid"; }
		public static string CachedText593() { return "pnlLabel"; }
		public static string CachedText594() { return "pnlFound1"; }
		public static string CachedText595() { return "btnMinusFound1"; }
		public static string CachedText596() { return "btnPlusFound1"; }
		public static string CachedText597() { return "+"; }
		public static string CachedText598() { return "lblFound1"; }
		public static string CachedText599() { return "pnlQty1"; }
		public static string CachedText600() { return "btnMinusQty1"; }
		public static string CachedText601() { return "btnPlusQty1"; }
		public static string CachedText602() { return "lblQty1"; }
		public static string CachedText603() { return "pctStateConfirm1"; }
		public static string CachedText604() { return "pctLogo"; }
		/// <summary>
		/// Progress message; CachedText838 is the matching one for report export.
		/// </summary>
		public static string CachedText605() { return "Saving interview results, please wait..."; }
		public static string CachedText606() { return "frmInterviews"; }
		public static string CachedText607() { return "Interview Results"; }
		/// <summary>
		/// Same words as CachedText138 and CachedText137.
		/// </summary>
		public static string CachedText608() { return "PASS"; }
		public static string CachedText609() { return "FAIL"; }
		public static string CachedText610() { return "pnlYes"; }
		public static string CachedText611() { return "chkYes"; }
		public static string CachedText612() { return "txtYes"; }
		public static string CachedText613() { return "pnlNo"; }
		public static string CachedText614() { return "chkNo"; }
		public static string CachedText615() { return "txtNo"; }
		public static string CachedText616() { return "pnlNA"; }
		public static string CachedText617() { return "chkNA"; }
		public static string CachedText618() { return "txtNA"; }
		public static string CachedText619() { return "lblScore"; }
		public static string CachedText620() { return "DOI"; }
		public static string CachedText621() { return "2 of 3"; }
		public static string CachedText622() { return "1 of 2"; }
		public static string CachedText623() { return "picYes"; }
		public static string CachedText624() { return "picNo"; }
		public static string CachedText625() { return "picNA"; }
		public static string CachedText626() { return "btnApplicable"; }
		public static string CachedText627() { return "lblPoints"; }
		/// <summary>
		/// Regular expression for a run of one or more whitespace characters; replacing each match
		/// with one space turns a, tab, space, CRLF, b into a b.
		/// </summary>
		public static string CachedText628() { return "\\s+"; }
		public static string CachedText629() { return "No."; }
		public static string CachedText630() { return "Guide"; }
		/// <summary>
		/// Fatal messages: each requires exactly one matching record, or at least one question, for
		/// the element.
		/// </summary>
		public static string CachedText631() { return "The audit file does not have exactly one record for this element. The program will close."; }
		public static string CachedText632() { return "The audit file does not have exactly one comment record for this element. The program will close."; }
		public static string CachedText633() { return "OtherComments"; }
		public static string CachedText634() { return "No questions were found for this element. The program will close."; }
		/// <summary>
		/// Message for an entered number above the answer's maximum; CachedText704 is the text 999.
		/// </summary>
		public static string CachedText635() { return "The number is larger than the maximum for this answer. The maximum was entered instead."; }
		/// <summary>
		/// Window caption endings after an element label: Element 3 + this gives Element 3 - Notes,
		/// and CachedText641 + 4 gives Element 3 - Question 4.
		/// </summary>
		public static string CachedText636() { return " - Notes"; }
		public static string CachedText637() { return " - Other Comments"; }
		public static string CachedText638() { return " - Comments"; }
		public static string CachedText639() { return "SecSub"; }
		public static string CachedText640() { return " (guide)"; }
		public static string CachedText641() { return " - Question "; }
		public static string CachedText642() { return "chk"; }
		public static string CachedText643() { return "lblScoreHeader"; }
		public static string CachedText644() { return "Score"; }
		public static string CachedText645() { return "pnlNavigation"; }
		/// <summary>
		/// Designer resource keys of the navigation buttons' background images; IconSet has
		/// 24-pixel First, Previous, Next and Last images with hover versions.
		/// </summary>
		public static string CachedText646() { return "btnPrevious.BackgroundImage"; }
		public static string CachedText647() { return "btnPrevious"; }
		public static string CachedText648() { return "btnLast.BackgroundImage"; }
		public static string CachedText649() { return "btnLast"; }
		public static string CachedText650() { return "btnFirst.BackgroundImage"; }
		public static string CachedText651() { return "btnFirst"; }
		public static string CachedText652() { return "btnNext.BackgroundImage"; }
		public static string CachedText653() { return "btnNext"; }
		public static string CachedText654() { return "lblPosition"; }
		public static string CachedText655() { return "Element 1"; }
		public static string CachedText656() { return "lblCurrentScore"; }
		public static string CachedText657() { return "lblTotalScore"; }
		public static string CachedText658() { return "lblPointsHeader"; }
		public static string CachedText659() { return "Points"; }
		public static string CachedText660() { return "lblStatus"; }
		public static string CachedText661() { return "btnApplicable1"; }
		public static string CachedText662() { return "NA"; }
		public static string CachedText663() { return "lblYesHeader"; }
		/// <summary>
		/// Short column headers for documentation, observation and interview.
		/// </summary>
		public static string CachedText664() { return "Doc"; }
		public static string CachedText665() { return "lblNoHeader"; }
		public static string CachedText666() { return "Obs"; }
		public static string CachedText667() { return "lblNAHeader"; }
		public static string CachedText668() { return "Int"; }
		public static string CachedText669() { return "btnLegendApplicable"; }
		public static string CachedText670() { return "btnDeficiencies"; }
		public static string CachedText671() { return "btnComments"; }
		public static string CachedText672() { return "Other Comments"; }
		public static string CachedText673() { return "lblCaption"; }
		/// <summary>
		/// The CRLF splits this caption over two lines.
		/// </summary>
		public static string CachedText674() { return "Element\r\ntools:"; }
		public static string CachedText675() { return "btnClose"; }
		public static string CachedText676() { return "Close"; }
		public static string CachedText677() { return "btnGroupNotes"; }
		public static string CachedText678() { return "Element Comments"; }
		public static string CachedText679() { return "btnNotes"; }
		public static string CachedText680() { return "Element Notes"; }
		public static string CachedText681() { return "lblTitle"; }
		public static string CachedText682() { return "lblCurrentScoreCaption"; }
		public static string CachedText683() { return "Total:"; }
		public static string CachedText684() { return "lblAnswerHeader"; }
		public static string CachedText685() { return "Verification Method"; }
		public static string CachedText686() { return "pnlLegend"; }
		/// <summary>
		/// Legend captions for the three box states and the not-applicable switch, with image names
		/// in CachedText693 to CachedText695.
		/// </summary>
		public static string CachedText687() { return "lblLegendEmpty"; }
		public static string CachedText688() { return "Not verified yet"; }
		public static string CachedText689() { return "lblLegendIndeterminate"; }
		public static string CachedText690() { return "Deficiency found"; }
		public static string CachedText691() { return "lblLegendChecked"; }
		public static string CachedText692() { return "Verified, requirement met"; }
		public static string CachedText693() { return "imgLegendEmpty"; }
		public static string CachedText694() { return "imgLegendIndeterminate"; }
		public static string CachedText695() { return "imgLegendChecked"; }
		public static string CachedText696() { return "lblLegendApplicable"; }
		public static string CachedText697() { return "Not applicable on/off"; }
		public static string CachedText698() { return "lblLegendTitle"; }
		public static string CachedText699() { return "Click a box to change it:"; }
		public static string CachedText700() { return "lblScore1"; }
		public static string CachedText701() { return "pnlNo1"; }
		public static string CachedText702() { return "picNo1"; }
		public static string CachedText703() { return "chkNo1"; }
		public static string CachedText704() { return "999"; }
		public static string CachedText705() { return "txtNo1"; }
		public static string CachedText706() { return "pnlYes1"; }
		public static string CachedText707() { return "picYes1"; }
		public static string CachedText708() { return "chkYes1"; }
		public static string CachedText709() { return "txtYes1"; }
		public static string CachedText710() { return "lblPoints1"; }
		public static string CachedText711() { return "pnlNA1"; }
		public static string CachedText712() { return "picNA1"; }
		public static string CachedText713() { return "chkNA1"; }
		public static string CachedText714() { return "txtNA1"; }
		public static string CachedText715() { return "frmQuestions"; }
		public static string CachedText716() { return "Audit Questions"; }
		/// <summary>
		/// Out-of-date message: this + name + CachedText744 + name + CachedText745 ends in a Yes/No
		/// question, the form AccessChecker.Confirm asks. AuditData.IsVersionCurrent returns true
		/// when the version address can't be read.
		/// </summary>
		public static string CachedText743() { return "This version of "; }
		public static string CachedText744() { return " is out of date and can no longer be used.\r\n\r\nDo you want to download the latest version of "; }
		public static string CachedText745() { return " now?"; }
		public static string CachedText746() { return "Open Audit File"; }
		/// <summary>
		/// Dialog filter parts: with product name P and AuditData.FileExtension, P + this + audit +
		/// CachedText748 + audit gives P files (*.audit)|*.audit.
		/// </summary>
		public static string CachedText747() { return " files (*."; }
		public static string CachedText748() { return ")|*."; }
		/// <summary>
		/// Substring of a path inside a zip folder: reports.zip\a.audit contains .zip\, and the
		/// doubled backslash in the literal is one backslash.
		/// </summary>
		public static string CachedText749() { return ".zip\\"; }
		public static string CachedText750() { return "Audit files cannot be opened from inside a compressed (zip) folder.\r\n\r\nExtract the file first, then open it with "; }
		public static string CachedText751() { return ". For help, contact "; }
		public static string CachedText752() { return "."; }
		public static string CachedText753() { return "The selected audit file could not be found."; }
		/// <summary>
		/// Path parts of temporary and browser cache folders, each with a single backslash at both
		/// ends.
		/// </summary>
		public static string CachedText754() { return "\\AppData\\Local\\Temp\\"; }
		public static string CachedText755() { return "\\INetCache\\"; }
		public static string CachedText756() { return "This audit file is being opened from a temporary folder, for example straight from an e-mail."; }
		public static string CachedText757() { return "Save it to your computer first (for example to the Desktop) and open the saved copy, or your work may be lost."; }
		/// <summary>
		/// Message built around a support contact, such as AuditData.SupportContact.
		/// </summary>
		public static string CachedText758() { return "The audit file is damaged or incomplete. Please contact "; }
		public static string CachedText759() { return " for a new copy."; }
		public static string CachedText760() { return "The audit file could not be read. The program will now close."; }
		public static string CachedText761() { return "The audit file must have exactly one audit record. The program will now close."; }
		/// <summary>
		/// Audit record columns; AuditData.IsEditable is false for a locked audit or one past its
		/// editing period.
		/// </summary>
		public static string CachedText762() { return "CompanyId"; }
		public static string CachedText763() { return "Locked"; }
		public static string CachedText764() { return "IssueDate"; }
		/// <summary>
		/// Read-only notice: this + issue date + CachedText766 + 90 + CachedText767 + end date +
		/// CachedText768 + contact + CachedText769, 90 being AuditData.ValidDays, so editing ends
		/// 90 days after issue.
		/// </summary>
		public static string CachedText765() { return "This audit file was issued on "; }
		public static string CachedText766() { return ". Audit files can be edited for "; }
		public static string CachedText767() { return " days; editing ended on "; }
		public static string CachedText768() { return ".\r\n\r\nThe audit opens read-only. To have it issued again, contact "; }
		public static string CachedText769() { return "."; }
		public static string CachedText770() { return "The audit record in this file is not valid. The program will now close."; }
		/// <summary>
		/// Status line: this + date + CachedText772 + days left + CachedText773, such as editing
		/// closes in 12 day(s).
		/// </summary>
		public static string CachedText771() { return "Issued "; }
		public static string CachedText772() { return " - editing closes in "; }
		public static string CachedText773() { return " day(s)"; }
		public static string CachedText774() { return "Audit ID: "; }
		public static string CachedText775() { return "Auditor"; }
		public static string CachedText776() { return "Company"; }
		public static string CachedText777() { return "PPE"; }
		public static string CachedText778() { return "HA"; }
		/// <summary>
		/// Unanswered-question filter, appended after a quoted ID. It picks applicable rows whose
		/// Score differs from Points where documentation or observation is used, its Methods letter
		/// not X, with zero or no units and an empty or 0 result; ISNULL(UnitsD, '0') counts a null
		/// unit as 0. With NotApplicable 0, Methods DOX, UnitsD null, ResultD empty and Score
		/// unequal to Points, the row matches.
		/// </summary>
		public static string CachedText779() { return "' AND NotApplicable = '0' AND ISNULL(Score, '') <> ISNULL(Points, '') AND ((SUBSTRING(Methods, 1, 1) <> 'X' AND ISNULL(UnitsD, '0') IN ('', '0') AND ISNULL(ResultD, '') IN ('', '0')) OR (SUBSTRING(Methods, 2, 1) <> 'X' AND ISNULL(UnitsO, '0') IN ('', '0') AND ISNULL(ResultO, '') IN ('', '0')))"; }
		/// <summary>
		/// Same test for the interview method at Methods position 3, without the Score check.
		/// </summary>
		public static string CachedText780() { return "' AND NotApplicable = '0' AND SUBSTRING(Methods, 3, 1) <> 'X' AND ISNULL(UnitsI, '0') IN ('', '0') AND ISNULL(ResultI, '') IN ('', '0')"; }
		/// <summary>
		/// Flags an interview row where any of the four Yes and No columns is null or empty;
		/// ISNULL(x, '') = '' catches both cases.
		/// </summary>
		public static string CachedText781() { return "ISNULL(YesSet1, '') = '' OR ISNULL(NoSet1, '') = '' OR ISNULL(YesSet2, '') = '' OR ISNULL(NoSet2, '') = ''"; }
		/// <summary>
		/// Deficiencies lacking findings: an applicable row with a used method whose result is 2
		/// and whose finding is null or empty.
		/// </summary>
		public static string CachedText782() { return "' AND NotApplicable = '0' AND ((SUBSTRING(Methods, 1, 1) <> 'X' AND ResultD = '2' AND ISNULL(FindingD, '') = '') OR (SUBSTRING(Methods, 2, 1) <> 'X' AND ResultO = '2' AND ISNULL(FindingO, '') = '') OR (SUBSTRING(Methods, 3, 1) <> 'X' AND ResultI = '2' AND ISNULL(FindingI, '') = ''))"; }
		public static string CachedText783() { return "AUDIT COMPLETE"; }
		public static string CachedText784() { return "AUDIT INCOMPLETE"; }
		/// <summary>
		/// Status score lines: CachedText785 or CachedText787 + score + CachedText786 gives PASS -
		/// Score: 82%.
		/// </summary>
		public static string CachedText785() { return "FAIL - Score: "; }
		public static string CachedText786() { return "%"; }
		public static string CachedText787() { return "PASS - Score: "; }
		public static string CachedText788() { return "The audit file has more than one information record. The program will now close."; }
		/// <summary>
		/// Report file name ending; after a name from AuditData.SafeFileName, which maps A/B to A_B
		/// and a blank name to audit, it gives A_B - Audit Report.pdf.
		/// </summary>
		public static string CachedText789() { return " - Audit Report.pdf"; }
		public static string CachedText790() { return "Audit Notes"; }
		public static string CachedText791() { return " - Interview Worksheets.pdf"; }
		public static string CachedText792() { return "btnInterviews"; }
		public static string CachedText793() { return "Interviews"; }
		public static string CachedText794() { return "Deficiency List"; }
		public static string CachedText795() { return "btnQuestions"; }
		public static string CachedText796() { return "Questions"; }
		public static string CachedText797() { return "btnNotes"; }
		public static string CachedText798() { return "Notes"; }
		public static string CachedText799() { return "btnCompanyInformation"; }
		public static string CachedText800() { return "Company Information"; }
		public static string CachedText801() { return "btnAuditorInformation"; }
		public static string CachedText802() { return "Auditor Information"; }
		public static string CachedText803() { return "lblStatus"; }
		public static string CachedText804() { return "Status"; }
		public static string CachedText805() { return "btnExportReport"; }
		public static string CachedText806() { return "Export Audit Report"; }
		/// <summary>
		/// Default extension and filter of the PDF save dialog.
		/// </summary>
		public static string CachedText807() { return "pdf"; }
		public static string CachedText808() { return "PDF files (*.pdf)|*.pdf"; }
		public static string CachedText809() { return "Save Report As"; }
		public static string CachedText810() { return "picLogo"; }
		public static string CachedText811() { return "lblTopBar"; }
		public static string CachedText812() { return "lblTitle"; }
		public static string CachedText813() { return "pnlInformation"; }
		/// <summary>
		/// Step numbers for the lists of the main window.
		/// </summary>
		public static string CachedText814() { return "3."; }
		public static string CachedText815() { return "lblInfoStep2"; }
		public static string CachedText816() { return "2."; }
		public static string CachedText817() { return "lblInfoStep1"; }
		public static string CachedText818() { return "1."; }
		public static string CachedText819() { return "btnAuditInformation"; }
		public static string CachedText820() { return "Audit Information"; }
		public static string CachedText821() { return "pnlAudit"; }
		public static string CachedText822() { return "picSummaryReport"; }
		public static string CachedText823() { return "Export the interview worksheets (PDF)"; }
		public static string CachedText824() { return "lblAuditStep4"; }
		public static string CachedText825() { return "4."; }
		public static string CachedText826() { return "lblAuditStep3"; }
		public static string CachedText827() { return "lblAuditStep2"; }
		public static string CachedText828() { return "lblAuditStep1"; }
		public static string CachedText829() { return "pnlStatus"; }
		public static string CachedText830() { return "lblScore"; }
		public static string CachedText831() { return "lblInformationHeader"; }
		public static string CachedText832() { return "General Information"; }
		public static string CachedText833() { return "lblAuditHeader"; }
		public static string CachedText834() { return "Audit Process"; }
		public static string CachedText835() { return "lblStatusHeader"; }
		public static string CachedText836() { return "Status and Reports"; }
		public static string CachedText837() { return "lblExporting"; }
		public static string CachedText838() { return "Exporting report, please wait..."; }
		public static string CachedText839() { return "lblChecklistStep3"; }
		public static string CachedText840() { return "btnPPE"; }
		public static string CachedText841() { return "Protective Equipment (PPE)"; }
		public static string CachedText842() { return "btnFirstList"; }
		public static string CachedText843() { return "Safe Work Practices"; }
		public static string CachedText844() { return "btnSecondList"; }
		public static string CachedText845() { return "Job Procedures"; }
		public static string CachedText846() { return "Site Checklist"; }
		public static string CachedText847() { return "pnlChecklist"; }
		public static string CachedText848() { return "btnAuditHeader"; }
		public static string CachedText849() { return "Hazard Assessment"; }
		public static string CachedText850() { return "lblChecklistStep4"; }
		public static string CachedText851() { return "lblExpiry"; }
		public static string CachedText852() { return "picAbout"; }
		public static string CachedText853() { return "About"; }
		/// <summary>
		/// Form name of the main window, the frmMain that fills AuditData.Data.
		/// </summary>
		public static string CachedText854() { return "frmMain"; }
		public static string AboutFormName() { return "frmAbout"; }
		public static string AboutTitle() { return "About This Program"; }
		public static string ContactLinkText() { return "For more details, go here"; }
		/// <summary>
		/// LoadFileText and SaveData both pass this to StringEncryptor, so a file saved under one
		/// value is decrypted under whatever value this returns when it is read.
		/// </summary>
		public static string EncryptionPassword() { return "audit-file-key-v1"; }
		public static string EncryptionSalt() { return "audit-file-salt-v1"; }
		public static string ErrorCaption() { return "Error"; }
		/// <summary>
		/// The keyword sits inside its link text: in FirstLinkText alone, online starts at index 17
		/// with length 6, after the 15-character first line and its CRLF; any text put in front
		/// shifts the index by its length.
		/// </summary>
		public static string FirstLinkKeyword() { return "online"; }
		public static string FirstLinkName() { return "lnkLeftInfo"; }
		public static string FirstLinkTarget() { return "https://www.example.org/help"; }
		public static string FirstLinkText() { return " guides are all\r\nonline at the\r\nsupport website."; }
		public static string FourthLinkName() { return "lnkLeftContact"; }
		/// <summary>
		/// A mailto: target, which opens a new message rather than a web page.
		/// </summary>
		public static string FourthLinkTarget() { return "mailto:support@example.org"; }
		public static string LeftGroupName() { return "grpLeft"; }
		public static string LeftGroupText() { return "Help"; }
		public static string LeftPanelName() { return "pnlLeft"; }
		/// <summary>
		/// OK button text of the picker in AuditData.ChooseTemplate.
		/// </summary>
		public static string OkText() { return "OK"; }
		public static string RightGroupName() { return "grpRight"; }
		public static string RightGroupText() { return "PDF Reports"; }
		public static string RightPanelName() { return "pnlRight"; }
		/// <summary>
		/// HTML-to-PDF starts at index 6 of SecondLinkText alone, with length 11.
		/// </summary>
		public static string SecondLinkKeyword() { return "HTML-to-PDF"; }
		public static string SecondLinkName() { return "lnkRightInfo"; }
		public static string SecondLinkTarget() { return "https://www.example.org/reports"; }
		public static string SecondLinkText() { return " uses HTML-to-PDF\r\nconversion to create\r\nits PDF reports."; }
		public static string ThirdLinkName() { return "lnkRightContact"; }
		public static string ThirdLinkTarget() { return "https://www.example.org/contact"; }
		public static string TitleLabelName() { return "lblTitle"; }
		public static string VersionLabelName() { return "lblVersion"; }
		/// <summary>
		/// A bare command name with no folder.
		/// </summary>
		public static string OpenCommand() { return "xdg-open"; }
		/// <summary>
		/// One double-quote character; Quote + path + Quote keeps a path with spaces as one
		/// command-line argument.
		/// </summary>
		public static string Quote() { return "\""; }
		/// <summary>
		/// In .NET custom date formats / is the culture's date separator, so this yields dashes
		/// under a culture that uses them unless an invariant culture is passed.
		/// </summary>
		public static string DateFormat() { return "yyyy/MM/dd"; }
		/// <summary>
		/// Fixed text, separate from AuditData.Version, which reads Application.ProductVersion.
		/// </summary>
		public static string VersionLabelText() { return "Version 1.0"; }
	}
}
