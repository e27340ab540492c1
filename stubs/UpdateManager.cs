/*
 * Stand-in for the maker's libraries UpdateManager and UpdateManagerGui, written afresh for
 * HTMLMapCreator with only the members the program calls. The update server is a plain web
 * server that serves a version file of this stand-in's own format (see version.txt beside it):
 * the first line holds the newest version, the second where to get it; lines starting with #
 * are comments.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using UpdateManager.Data;
using UpdateManager.Exceptions;

namespace UpdateManager.Data {
	/// <summary>The running program's version and name, and the addresses to ask, in order.</summary>
	public class DownloadParams {
		public Version CurrentVersion;
		public string ProgramName;
		public List<string> Urls;

		public DownloadParams(int v0, int v1, int v2, int v3, string pProgramName, List<string> pUrls) {
			CurrentVersion = new Version(v0, v1, v2, v3);
			ProgramName = pProgramName;
			Urls = pUrls;
		}
	}
}

namespace UpdateManager.Exceptions {
	public class DownloadParamsNullException : Exception {
		public DownloadParamsNullException() : base("Für die Suche nach Updates fehlen die Angaben zum Programm.") {
		}
	}
}

namespace UpdateManager {
	/// <summary>What the first answering address said; null from ask when none answered.</summary>
	internal class UpdateInfo {
		public string Url;
		public Version NewestVersion;
		public string DownloadAddress;
	}

	internal static class UpdateCheck {
		/// <summary>
		/// Asks the addresses in turn and returns the first readable version file. An address that
		/// does not answer in time, or answers with something else, is passed over.
		/// </summary>
		public static UpdateInfo ask(DownloadParams pParams, int pTimeoutMs) {
			foreach (string url in pParams.Urls) {
				try {
					HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
					request.Timeout = pTimeoutMs;
					request.ReadWriteTimeout = pTimeoutMs;
					using (WebResponse response = request.GetResponse())
					using (StreamReader reader = new StreamReader(response.GetResponseStream())) {
						string[] lines = reader.ReadToEnd().Split('\n').Where(line => !line.StartsWith("#")).ToArray();
						return new UpdateInfo() {
							Url = url,
							NewestVersion = Version.Parse(lines[0].Trim()),
							DownloadAddress = lines.Length > 1 ? lines[1].Trim() : ""
						};
					}
				} catch (Exception) {
					// The next address is asked.
				}
			}
			return null;
		}

		public static bool isNewer(UpdateInfo pInfo, DownloadParams pParams) {
			return pInfo != null && pInfo.NewestVersion > pParams.CurrentVersion;
		}

		public static string newerVersionText(UpdateInfo pInfo, DownloadParams pParams) {
			return "Eine neue Version von " + pParams.ProgramName + " ist verfügbar: " + pInfo.NewestVersion;
		}
	}
}

namespace UpdateManagerGui {
	/// <summary>
	/// A window that asks the update addresses for the newest version once it is shown, and tells
	/// whether the running program is up to date, which newer version exists and where to get it,
	/// or that no server could be reached.
	/// </summary>
	public class UpdateForm : Form {
		private DownloadParams _Params;
		private bool _ShowCurrentVersion;
		private bool _ShowDownloadAddress;
		private bool _ShowServer;
		private int _TimeoutMs;
		private Label _Result;

		public UpdateForm(DownloadParams pParams, int pWidth, int pHeight, bool pShowCurrentVersion,
						  bool pShowDownloadAddress, bool pShowServer, bool pTopMost, int pTimeoutMs) {
			if (pParams == null) throw new DownloadParamsNullException();
			_Params = pParams;
			_ShowCurrentVersion = pShowCurrentVersion;
			_ShowDownloadAddress = pShowDownloadAddress;
			_ShowServer = pShowServer;
			_TimeoutMs = pTimeoutMs;

			Text = "Nach Updates suchen - " + pParams.ProgramName;
			Size = new Size(pWidth, pHeight);
			TopMost = pTopMost;
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			_Result = new Label() { Dock = DockStyle.Fill, Padding = new Padding(12), Text = "Suche nach Updates ..." };
			Button close = new Button() { Text = "Schließen", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
			Controls.Add(_Result);
			Controls.Add(close);
			AcceptButton = close;
			CancelButton = close;
			Shown += delegate { check(); };
		}

		private void check() {
			Refresh();
			UpdateManager.UpdateInfo info = UpdateManager.UpdateCheck.ask(_Params, _TimeoutMs);
			string text = "";
			if (_ShowCurrentVersion) text += "Installierte Version: " + _Params.CurrentVersion + "\n\n";
			if (info == null) {
				text += "Der Update-Server ist nicht erreichbar.";
			} else {
				if (UpdateManager.UpdateCheck.isNewer(info, _Params)) {
					text += UpdateManager.UpdateCheck.newerVersionText(info, _Params);
					if (_ShowDownloadAddress) text += "\nErhältlich unter: " + info.DownloadAddress;
				} else {
					text += _Params.ProgramName + " ist auf dem neuesten Stand.";
				}
				if (_ShowServer) text += "\n\nServer: " + info.Url;
			}
			_Result.Text = text;
		}
	}

	/// <summary>
	/// The same check without a window, meant to run on its own thread: the user is told only when
	/// a newer version exists; an unreachable server keeps it silent.
	/// </summary>
	public class SilentUpdateThread {
		private DownloadParams _Params;

		public SilentUpdateThread(DownloadParams pParams) {
			if (pParams == null) throw new DownloadParamsNullException();
			_Params = pParams;
		}

		public void step1() {
			UpdateManager.UpdateInfo info = UpdateManager.UpdateCheck.ask(_Params, 5000);
			if (!UpdateManager.UpdateCheck.isNewer(info, _Params) || Application.OpenForms.Count == 0) return;
			// The notice is shown on the thread of the program's window, above it.
			Form owner = Application.OpenForms[0];
			string text = UpdateManager.UpdateCheck.newerVersionText(info, _Params) + "\nErhältlich unter: " + info.DownloadAddress;
			owner.BeginInvoke(new MethodInvoker(delegate { MessageBox.Show(owner, text, _Params.ProgramName); }));
		}
	}
}
