using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace Common
{
	/// <summary>
	/// Static face of the connected resource managers. Each Connect registers one manager under an
	/// id: "ResText" is the text manager (Common.ResourceManager looking up the registered text
	/// tables), any other id (e.g. "LibrarySyrovio") a compiled resource set for bitmaps.
	/// </summary>
	public static class Resource
	{
		/// <summary>
		/// The id of the text manager that GetString and GetStringFromText use.
		/// </summary>
		public const string TextId = "ResText";

		/// <summary>
		/// Text ids of the generated tables that have no TxtId class of their own.
		/// </summary>
		public static class Name
		{
			public const string IDS_ButtonPressFailed = "IDS_ButtonPressFailed";
			public const string IDS_ButtonPressSucceeded = "IDS_ButtonPressSucceeded";
			public const string IDS_CommunicationAlreadyInOperation = "IDS_CommunicationAlreadyInOperation";
			public const string IDS_ControlGearSelectionInfo_AllDevices = "IDS_ControlGearSelectionInfo_AllDevices";
			public const string IDS_ControlGearSelectionInfo_AllDevicesAnyGroup = "IDS_ControlGearSelectionInfo_AllDevicesAnyGroup";
			public const string IDS_ControlGearSelectionInfo_NoSelection = "IDS_ControlGearSelectionInfo_NoSelection";
			public const string IDS_DescriptionExecuteScene = "IDS_DescriptionExecuteScene";
			public const string IDS_DescriptionRequestAllValues = "IDS_DescriptionRequestAllValues";
			public const string IDS_DescriptionRequestValue = "IDS_DescriptionRequestValue";
			public const string IDS_DescriptionReset = "IDS_DescriptionReset";
			public const string IDS_DescriptionSendAllValues = "IDS_DescriptionSendAllValues";
			public const string IDS_DescriptionSendValue = "IDS_DescriptionSendValue";
			public const string IDS_DescriptionSwitchMask2MaxValue = "IDS_DescriptionSwitchMask2MaxValue";
			public const string IDS_DoYouReallyWantToReset = "IDS_DoYouReallyWantToReset";
			public const string IDS_GroupAddSucceeded = "IDS_GroupAddSucceeded";
			public const string IDS_GroupRemoveSucceeded = "IDS_GroupRemoveSucceeded";
			public const string IDS_GroupSelectionFailed = "IDS_GroupSelectionFailed";
			public const string IDS_Reset = "IDS_Reset";
			public const string IDS_ResetPressSucceeded = "IDS_ResetPressSucceeded";
			public const string IDS_UserActionNotExecuted = "IDS_UserActionNotExecuted";
		}

		private static readonly Dictionary<string, ResourceManager> managers = new Dictionary<string, ResourceManager>();
		private static readonly object sync = new object();

		/// <summary>
		/// Connects the resources named baseName under parId. An empty path takes the resources
		/// embedded in the program itself, else the assembly at that path. A second Connect of the
		/// same id keeps the first manager; for "ResText" it runs the registered factories again, so
		/// tables registered since are added.
		/// </summary>
		public static void Connect(string path, string baseName, string parId)
		{
			lock (sync)
			{
				ResourceManager rm;
				if (managers.TryGetValue(parId, out rm))
				{
					if (parId == TextId)
					{
						rm.Factory();
					}
					return;
				}
				Assembly assembly = (path == null || path.Length == 0) ? typeof(Resource).Assembly : Assembly.LoadFrom(path);
				managers.Add(parId, new ResourceManager(baseName, assembly, parId));
			}
		}

		private static ResourceManager Get(string parId)
		{
			ResourceManager rm;
			lock (sync)
			{
				managers.TryGetValue(parId, out rm);
			}
			return rm;
		}

		/// <summary>
		/// The text of id in the language set through ResourceManager.Language, English where that
		/// language lacks it, and the id itself where no table has it (or nothing is connected).
		/// </summary>
		public static string GetString(string id)
		{
			ResourceManager rm = Get(TextId);
			if (rm == null || id == null)
			{
				return id;
			}
			return rm.GetObject(id) as string ?? id;
		}

		/// <summary>
		/// The text of id in the language of culture (e.g. en-us for the log file).
		/// </summary>
		public static string GetString(string id, CultureInfo culture)
		{
			ResourceManager rm = Get(TextId);
			if (rm == null || id == null)
			{
				return id;
			}
			return rm.GetObject(id, culture ?? CultureInfo.CurrentUICulture) as string ?? id;
		}

		/// <summary>
		/// Translates an English text of the tables into the current language; any other text comes
		/// back unchanged.
		/// </summary>
		public static string GetStringFromText(string text)
		{
			ResourceManager rm = Get(TextId);
			if (rm == null || text == null)
			{
				return text;
			}
			return rm.GetObjectFromText(text) as string ?? text;
		}

		/// <summary>
		/// The bitmap name of the resources connected under parId; null when there is none.
		/// </summary>
		public static Bitmap GetBitmap(string name, string parId)
		{
			ResourceManager rm = Get(parId);
			if (rm == null)
			{
				return null;
			}
			object o = rm.GetObject(name, CultureInfo.InvariantCulture);
			Bitmap bitmap = o as Bitmap;
			if (bitmap == null && o is Image)
			{
				bitmap = new Bitmap((Image)o);
			}
			return bitmap;
		}
	}
}
