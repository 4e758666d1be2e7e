// Stand-in for the client of OSDSoft.OfflineSoftwareUpdater (offline software update library).
// The update folder is named by the environment variable UPDATE_FOLDER; the file "version.txt" in it
// holds, on its first line, the newest version of the program. CheckForNewVersion compares that version
// with the running one: when the running one is older it tells the user where the new version is and
// answers minesolder; with no folder set, no file or an unreadable version it answers noupdatefound.
using System;
using System.IO;
using System.Windows.Forms;

namespace OSDSoft.OfflineSoftwareUpdater.Client
{
	public class ApplicationUpdaterClient
	{
		public enum versionreturns { minesolder, noupdatefound }

		private readonly Form owner;

		public ApplicationUpdaterClient(Form owner) { this.owner = owner; }

		public versionreturns CheckForNewVersion(string strExeName, string strCurrentVersion, string strProductName, string strExePath)
		{
			string strFolder = Environment.GetEnvironmentVariable("UPDATE_FOLDER");
			if (string.IsNullOrEmpty(strFolder))
				return versionreturns.noupdatefound;
			string strVersionFile = Path.Combine(strFolder, "version.txt");
			if (!File.Exists(strVersionFile))
				return versionreturns.noupdatefound;
			Version newest, current;
			string[] lines = File.ReadAllLines(strVersionFile);
			if (lines.Length == 0 || !Version.TryParse(lines[0].Trim(), out newest) || !Version.TryParse(strCurrentVersion, out current))
				return versionreturns.noupdatefound;
			if (current >= newest)
				return versionreturns.noupdatefound;
			MessageBox.Show(owner, "Version " + newest + " of " + strProductName + " is available in " + strFolder + ".", strProductName);
			return versionreturns.minesolder;
		}
	}
}
