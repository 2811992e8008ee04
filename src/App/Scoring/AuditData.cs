using App.Strings;
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace App.Scoring
{
	/// <summary>
	/// The open audit: its data set, keys, file and the program's settings.
	/// </summary>
	internal static class AuditData
	{
		/// <summary>
		/// The loaded audit. It is filled once by frmMain and never replaced.
		/// </summary>
		public static readonly DataSet Data = new DataSet();

		public static string CompanyId = "";

		public static string AuditId = "";

		public static string CompanyName = "";

		/// <summary>
		/// False when the audit is locked, past its editing period or forced read-only.
		/// </summary>
		public static bool IsEditable;

		/// <summary>
		/// Set once the tables are complete and first shown; nothing is saved before it.
		/// </summary>
		public static bool IsLoaded;

		public static string FilePath = "";

		public const string FileExtension = "audit";

		/// <summary>
		/// Days after the issue date in which the audit may be edited.
		/// </summary>
		public const int ValidDays = 90;

		/// <summary>
		/// The overall score, in percent, that passes the audit.
		/// </summary>
		public const double dblAcceptedScore = 80;

		/// <summary>
		/// Where the latest published version number is read.
		/// </summary>
		public static string VersionUrl = Setting("VersionUrl", "http://localhost/audit/version.txt");

		public static string DownloadUrl = Setting("DownloadUrl", "http://localhost/audit/download");

		public static string SupportContact = Setting("SupportContact", "support@example.org");

		public static bool ForceReadOnly = Setting("ForceReadOnly", "false") == "true";

		public static bool SwapColumns = Setting("SwapInterviewColumns", "false") == "true";

		/// <summary>
		/// The organisation's short name, used in report titles and footers.
		/// </summary>
		public static string OrganizationName = Setting("OrganizationName", "Safety Org");

		/// <summary>
		/// An optional subtitle under the logo on report pages; empty hides it.
		/// </summary>
		public static string ReportSubtitle = "";

		/// <summary>
		/// The running version, shown in report footers.
		/// </summary>
		public static string Version = Application.ProductVersion;

		private static string Setting(string key, string defaultValue)
		{
			string value = ConfigurationManager.AppSettings[key];
			return value == null ? defaultValue : value;
		}

		/// <summary>
		/// Reads the audit file and returns its decrypted XML.
		/// </summary>
		public static string LoadFileText()
		{
			return StringEncryptor.Decrypt(File.ReadAllText(FilePath), StringTable.EncryptionPassword());
		}

		/// <summary>
		/// Writes the audit to its file, encrypted. A read-only audit, or one not yet loaded, is
		/// never written.
		/// </summary>
		public static void SaveData()
		{
			if (!IsLoaded || !IsEditable || FilePath == "")
			{
				return;
			}
			string xml;
			XmlWriterSettings settings = new XmlWriterSettings { Encoding = Encoding.ASCII, Indent = true, NewLineHandling = NewLineHandling.Entitize };
			using (MemoryStream stream = new MemoryStream())
			{
				using (XmlWriter writer = XmlWriter.Create(stream, settings))
				{
					Data.WriteXml(writer, XmlWriteMode.WriteSchema);
				}
				xml = Encoding.ASCII.GetString(stream.ToArray());
			}
			string tempPath = FilePath + ".tmp";
			File.WriteAllText(tempPath, StringEncryptor.Encrypt(xml, StringTable.EncryptionPassword()));
			File.Replace(tempPath, FilePath, null);
		}

		/// <summary>
		/// Saves the answers a form has put in the data set when it closes.
		/// </summary>
		public static void Detach()
		{
			SaveData();
		}

		/// <summary>
		/// Gives every text box, masked box and combo box of the form the shared text behaviour.
		/// </summary>
		public static void RegisterForm(Control form)
		{
			foreach (Control control in form.Controls)
			{
				TextBoxBehavior.HookEvents(control);
				RegisterForm(control);
			}
		}

		/// <summary>
		/// The number of interviews required for a company of the given size: the first set for
		/// management and supervisors, the second for workers.
		/// </summary>
		public static string RequiredInterviews(int employees, bool secondSet)
		{
			if (employees <= 0)
			{
				return "0";
			}
			if (!secondSet)
			{
				return employees < 20 ? "1" : employees < 100 ? "2" : "3";
			}
			if (employees <= 5)
			{
				return employees.ToString();
			}
			return employees < 20 ? "5" : employees < 50 ? "8" : employees < 100 ? "12" : "15";
		}

		/// <summary>
		/// True when the running version is at least the one published at the configured address,
		/// or when that address can't be read.
		/// </summary>
		public static bool IsVersionCurrent()
		{
			try
			{
				WebRequest request = WebRequest.Create(VersionUrl);
				request.Timeout = 5000;
				using (WebResponse response = request.GetResponse())
				using (StreamReader reader = new StreamReader(response.GetResponseStream()))
				{
					return new Version(Application.ProductVersion) >= new Version(reader.ReadToEnd().Trim());
				}
			}
			catch
			{
				return true;
			}
		}

		/// <summary>
		/// A file name made from the text, with the characters a file name can't hold replaced.
		/// </summary>
		public static string SafeFileName(string name)
		{
			foreach (char invalid in Path.GetInvalidFileNameChars())
			{
				name = name.Replace(invalid, '_');
			}
			name = name.Trim();
			return name == "" ? "audit" : name;
		}

		private static string TemplatesPath
		{
			get { return Path.Combine(Application.StartupPath, "templates.txt"); }
		}

		public static bool CanUseTemplates()
		{
			return File.Exists(TemplatesPath);
		}

		/// <summary>
		/// Lets the user pick one line of the template file. The result is the chosen line, or
		/// empty when the picker is cancelled; command is 1 for OK and 0 for cancel.
		/// </summary>
		public static void ChooseTemplate(Form owner, string current, ref int command, ref string result)
		{
			using (Form picker = new Form())
			using (ListBox list = new ListBox())
			using (Button ok = new Button())
			using (Button cancel = new Button())
			{
				picker.Text = StringTable.CachedText509();
				picker.StartPosition = FormStartPosition.CenterParent;
				picker.ClientSize = new Size(600, 340);
				picker.MinimizeBox = false;
				picker.MaximizeBox = false;
				picker.ShowInTaskbar = false;
				list.SetBounds(10, 10, 580, 280);
				list.HorizontalScrollbar = true;
				foreach (string line in File.ReadAllLines(TemplatesPath))
				{
					if (line.Trim() != "")
					{
						list.Items.Add(line);
					}
				}
				list.SelectedIndex = list.Items.IndexOf(current);
				list.DoubleClick += delegate { picker.DialogResult = DialogResult.OK; };
				ok.Text = StringTable.OkText();
				ok.SetBounds(420, 300, 80, 28);
				ok.DialogResult = DialogResult.OK;
				cancel.Text = StringTable.CachedText59();
				cancel.SetBounds(510, 300, 80, 28);
				cancel.DialogResult = DialogResult.Cancel;
				picker.Controls.AddRange(new Control[] { list, ok, cancel });
				picker.AcceptButton = ok;
				picker.CancelButton = cancel;
				if (picker.ShowDialog(owner) == DialogResult.OK && list.SelectedItem != null)
				{
					command = 1;
					result = list.SelectedItem.ToString();
				}
				else
				{
					command = 0;
					result = "";
				}
			}
		}
	}
}
