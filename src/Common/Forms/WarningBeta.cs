/*
 * Decides whether the running build is beta from the fourth number of its product version and, if
 * so or when forced, shows a beta warning with the program version and an optional expiry date.
 * Show returns true when the build is not beta or the dialog closes with OK.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Common.Forms
{
	public class WarningBeta
	{
		public static bool Show()
		{
			return Show(null);
		}

		public static bool Show(uint? expireAfter, bool forceBeta)
		{
			return Show(null, expireAfter, forceBeta);
		}

		public static bool Show(uint? expireAfter)
		{
			return Show(null, expireAfter, false);
		}

		public static bool Show(Form parent, uint? expireAfter, bool forceBeta)
		{
			if (forceBeta || isBeta(expireAfter))
			{
				string progVersion = Common.Version.GetProgVersion(true, true);
				Common.Forms.frmVersionBeta frm = new Common.Forms.frmVersionBeta();
				frm.Text = Application.ProductName;
				frm.Text += " v";
				frm.Text += progVersion;
                frm.ExpireDate = null;

				if (parent != null)
				{
					frm.Icon = parent.Icon;
				}

				if (expireAfter != null)
				{
					// Expiry is the earlier of the assembly file's creation and last-write dates
					// plus expireAfter days: created on day 10 and written on day 12 with
					// expireAfter 30 gives day 40.
					DateTime expireDate1 = File.GetCreationTime(System.Reflection.Assembly.GetExecutingAssembly().Location).AddDays(expireAfter.Value).Date;

					DateTime expireDate2 = File.GetLastWriteTime(System.Reflection.Assembly.GetExecutingAssembly().Location).AddDays(expireAfter.Value).Date;

					DateTime expireDate = (expireDate1 < expireDate2) ? expireDate1 : expireDate2;

                    frm.ExpireDate = expireDate;
				}

				// Siempre sacar esta pantallita.
				return System.Windows.Forms.DialogResult.OK == frm.ShowDialog();
			}

			return true;
		}

		public static bool isBeta(uint? expireAfter)
		{
			// expireAfter is not used; the result depends only on the product version.
			return isBeta();
		}

		public static bool isBeta()
		{
			string productVersion = Application.ProductVersion;
			string bld_str = string.Empty;
			List<int> bld_array = new List<int>();
			for (int i = 0; i < productVersion.Length; i++)
			{
				if (Char.IsDigit(productVersion[i]))
				{
					bld_str += productVersion[i];
				}
				else if (productVersion[i] == '.')
				{
					try
					{
						bld_array.Add(int.Parse(bld_str));
					}
					catch
					{
					}
					bld_str = string.Empty;
				}
			}
			if (bld_str.Length > 0)
			{
				try
				{
					bld_array.Add(int.Parse(bld_str));
				}
				catch
				{
				}
			}
			
			// With fewer than four numbers the build counts as beta.
			bool ret = true;
			if (bld_array.Count >= 4)
			{
				ret = (bld_array[3] != 0);
			}

			return ret;
		}
	}
}
