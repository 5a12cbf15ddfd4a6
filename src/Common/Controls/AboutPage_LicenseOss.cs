using System.IO;
using System.Windows.Forms;

namespace Common.Controls
{
	/// <summary>
	/// Shows the licences of the open source parts, read from the document IDS_OssFileName names
	/// in the Doc folder beside the program (the English one when the current language has none).
	/// </summary>
	public class AboutPage_LicenseOss : AboutPage_Document_rtf
	{
		public AboutPage_LicenseOss()
			: base(OssFileName(), Resource.GetString("IDS_License"))
		{
		}

		private static string OssFileName()
		{
			string fileName = Resource.GetString("IDS_OssFileName");
			string folder = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Doc");
			if (!File.Exists(Path.Combine(folder, fileName)))
			{
				fileName = Resource.GetString("IDS_OssFileName", new System.Globalization.CultureInfo("en-us"));
			}
			return fileName;
		}
	}
}
