/*
 * Keeps the application's display language as static state, saves it to an XML profile in the
 * common documents folder, and supplies localized text from resources embedded in this assembly.
 * The two menu builders create the same two check items, and clicking one sets Language. The
 * setter raises LanguageChanged only when the value really changes, so listeners can refresh their
 * text. The GetString helpers pick th-TH or en-US from a language, store it in the shared culture
 * field, and look up the name in a ResourceManager built for each call. The calendar helpers read
 * or switch the current thread's calendar between Thai Buddhist and Gregorian.
 */
using System;
using DevExpress.XtraBars;
using System.Globalization;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;
using AMS.Profile;
using System.IO;

namespace Elvotor.Resource
{
	public class PxResource
	{
	#region Define class
		public static string AppPath
		{
			get
			{
				return Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
			}
		}
		
		public static string AppConfigPath
		{
			get
			{
				// The getter creates the folder if it is missing, so even reading this property
				// can touch the disk.
				string filePath = AppPath + @"\Config";
				if(!Directory.Exists(filePath))
					Directory.CreateDirectory(filePath);
				return filePath;
			}
		}
		
		public static string AppProfilePath
		{
			get
			{
				// This is the Elvotor folder under the machine-wide documents folder, created on
				// demand like the config folder.
				string filePath = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), "Elvotor");
				if(!Directory.Exists(filePath))
					Directory.CreateDirectory(filePath);
				return filePath;
			}
		}
		
		private static string profileSection = "PxResource";
		/// <summary>
		/// A static initializer runs once when the class is first used, so the profile folder is
		/// created at that point, before any profile call.
		/// </summary>
		private static string ClientProfile = AppProfilePath + @"\Elvotor.Client.Profile.xml";
		
		public static void GetProfile()
		{
			AMS.Profile.IProfile profile=new AMS.Profile.Xml(ClientProfile);
			// A missing key falls back to Thai (0). Writing the field directly skips SetLanguage,
			// so loading the profile never raises LanguageChanged.
			language = (Languages)profile.GetValue(profileSection, "Languages", (int)Resource.PxResource.Languages.Thai);
		}
		
		public static void SaveProfile()
		{
			AMS.Profile.IProfile profile=new AMS.Profile.Xml(ClientProfile);
			// The language is stored as its integer value, the same form GetProfile casts back.
			profile.SetValue(profileSection, "Languages", (int)language);
		}
		
		
	#region Event
		
		public enum Languages
		{
			Thai = 0,
			EnglishUS = 1
		}

		public enum CalendarTypes
		{
			ThaiBuddhistCalendar = 1,
			GregorianCalendar = 2
		}

		public delegate void LanguageChangedEventHandler(object sender, EventHandler e);
		public static event System.EventHandler LanguageChanged;
		protected static void OnLanguageChanged(System.EventArgs e)
		{
			if (LanguageChanged != null)
                LanguageChanged(null, e);
		}

	#endregion
		public static PopupMenu CreatePopupLanguageMenu(BarManager manager)
		{
			PopupMenu pmenuLanguages = new PopupMenu(manager);	

			#region PopupMenu menuThai
			BarButtonItem menuThai = new BarButtonItem(manager, "TH Thai (Thailand)");
			menuThai.Tag = Languages.Thai;
			menuThai.ButtonStyle = BarButtonStyle.Check;
			// Down shows the language at the moment the menu is built. Both items share GroupIndex
			// 1, so checking one clears the other.
			menuThai.Down = (Language == Resource.PxResource.Languages.Thai);
			menuThai.GroupIndex = 1;
			menuThai.ItemClick += new ItemClickEventHandler(MenuLanguage_ItemClick);
			pmenuLanguages.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(menuThai));
			#endregion //PopupMenu menuThai

			#region PopupMenu menuEnglish
			BarButtonItem menuEnglish = new BarButtonItem(manager, "EN English (United States)");
			menuEnglish.Tag = Languages.EnglishUS;
			menuEnglish.ButtonStyle = BarButtonStyle.Check;
			menuEnglish.Down = (Language == Resource.PxResource.Languages.EnglishUS);
			menuEnglish.GroupIndex = 1;
			menuEnglish.ItemClick += new ItemClickEventHandler(MenuLanguage_ItemClick);
			pmenuLanguages.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(menuEnglish));
			#endregion //PopupMenu menuEnglish

			return pmenuLanguages;
		}

		/// <summary>
		/// Builds the same two items as CreatePopupLanguageMenu, but returns the links for the
		/// caller to place: index 0 is Thai and index 1 is English.
		/// </summary>
		public static LinkPersistInfo[] CreateBarItemLanguageMenu(BarManager manager)
		{
			LinkPersistInfo[] linkInfo = new LinkPersistInfo[2];

			#region PopupMenu menuThai
			BarButtonItem menuThai = new BarButtonItem(manager, "TH Thai (Thailand)");
			menuThai.Tag = Languages.Thai;
			menuThai.ButtonStyle = BarButtonStyle.Check;
			menuThai.Down = (Language == Resource.PxResource.Languages.Thai);
			menuThai.GroupIndex = 1;
			menuThai.ItemClick += new ItemClickEventHandler(MenuLanguage_ItemClick);
			linkInfo[0] = new DevExpress.XtraBars.LinkPersistInfo(menuThai);
			#endregion //PopupMenu menuThai

			#region PopupMenu menuEnglish
			BarButtonItem menuEnglish = new BarButtonItem(manager, "EN English (United States)");
			menuEnglish.Tag = Languages.EnglishUS;
			menuEnglish.ButtonStyle = BarButtonStyle.Check;
			menuEnglish.Down = (Language == Resource.PxResource.Languages.EnglishUS);
			menuEnglish.GroupIndex = 1;
			menuEnglish.ItemClick += new ItemClickEventHandler(MenuLanguage_ItemClick);
			linkInfo[1] = new DevExpress.XtraBars.LinkPersistInfo(menuEnglish);
			#endregion //PopupMenu menuEnglish

			return linkInfo;
		}

		private static void MenuLanguage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) 
		{
			// Tag holds the Languages value set when the item was built. Assigning through the
			// Language property routes the change through SetLanguage.
			Language = (Languages)e.Item.Tag;
		}
			

		#region Properties

			private static Languages language = Languages.Thai;
			/// <summary>
			/// This field starts as th-TH, matching the default language. It changes only when a
			/// GetString overload runs, so Culture can lag behind Language until a lookup happens.
			/// </summary>
			private static CultureInfo culture = CultureInfo.CreateSpecificCulture("th-TH");

			public static Languages Language
			{ 
				get
				{ 
					return language;
				}
				set
				{ 
					SetLanguage(value);
				}
			}

			private static void SetLanguage(object value)
			{
				// Clicking the language that is already selected leaves the state as is and fires
				// no event.
				if (language != (Languages)value)
				{
					language = (Languages)value;
					OnLanguageChanged(new EventArgs());
				}
			}

			public static CultureInfo Culture
			{ 
				get
				{ 
					return culture;
				}
			}

		#endregion //Properties

		#region GetResourceManager
		public static ResourceManager GetResourceManager(string rxNamePrefix)
		{
			// The base name must match the embedded resource name under the Elvotor.Resource
			// namespace.
			return new ResourceManager("Elvotor.Resource." + rxNamePrefix, Assembly.GetExecutingAssembly());
		}

		#endregion //GetResourceManager

		#region SetText_TH_EN
		public static string SetText_TH_EN(string thaiText, string englishText)
		{
			return SetText_TH_EN(thaiText, englishText, language);
		}

		/// <summary>
		/// Any value other than Thai returns the English text.
		/// </summary>
		public static string SetText_TH_EN(string thaiText, string englishText, Languages lang )
		{
			if(lang==Languages.Thai)
				return thaiText;
			else
				return englishText;
		}

		public static string Prefix
		{
			get
			{
				// Thai gives "T"; every other language gives "E".
				if (language == Languages.Thai)
					return "T";
				else
					return "E";
			}
		}
		#endregion //SetText

		#region GetString

		public static string GetStringMenu(string name)
		{
			return GetString("Res.Menu", name);
		}
		public static string GetStringControls(string name)
		{
			return GetString("Res.Controls", name);
		}

		public static string GetStringControls(string name, Languages lang)
		{
			return GetString("Res.Controls", name, lang);
		}

		public static string GetStringMessages(string name)
		{
			return GetString("Res.Messages", name);
		}

		public static string GetStringReport(string name)
		{
			return GetString("Res.Report", name);
		}

		public static string GetStringReport(string name, Languages lang)
		{
			return GetString("Res.Report", name, lang);
		}

		/// <summary>
		/// This overload also overwrites the shared culture field. For example, calling
		/// GetStringReport(name, EnglishUS) while Language is Thai leaves Culture reporting en-US.
		/// </summary>
		private static string GetString(string rxNamePrefix, string name, Languages lang)
		{
			if (lang == Languages.Thai)
				culture = CultureInfo.CreateSpecificCulture("th-TH");
			else if (lang == Languages.EnglishUS)
				culture = CultureInfo.CreateSpecificCulture("en-US");

			ResourceManager rm = new ResourceManager("Elvotor.Resource." + rxNamePrefix, Assembly.GetExecutingAssembly());
			try
			{
				// ResourceManager.GetString returns null when the resources exist but lack the
				// name. Exceptions, such as a base name with no embedded resource, go to the
				// catch.
				return rm.GetString(name, culture);
			}
			catch
			{
				// The caller gets a readable placeholder instead of an exception.
				return "No resource string for '" + name + "'"; 
			}
		}

		/// <summary>
		/// Works like the lang overload, but takes the language from the current Language value.
		/// </summary>
		private static string GetString(string rxNamePrefix, string name)
		{
			if (language == Languages.Thai)
				culture = CultureInfo.CreateSpecificCulture("th-TH");
			else if (language == Languages.EnglishUS)
				culture = CultureInfo.CreateSpecificCulture("en-US");

			ResourceManager rm = new ResourceManager("Elvotor.Resource." + rxNamePrefix, Assembly.GetExecutingAssembly());
			try
			{
				return rm.GetString(name, culture);
			}
			catch
			{
				return "No resource string for '" + name + "'"; 
			}
		}
		#endregion //GetString

		#region CalendarType

		public static CalendarTypes CalendarType
		{
			get
			{ 
				// Only the UI culture is checked. Any calendar other than Thai Buddhist is
				// reported as Gregorian.
				if(System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat.Calendar is System.Globalization.ThaiBuddhistCalendar)
					return CalendarTypes.ThaiBuddhistCalendar;
				else
					return CalendarTypes.GregorianCalendar;
			}
		}
		
		/// <summary>
		/// This changes the calling thread only. Setting Calendar throws if the culture's
		/// DateTimeFormat is read-only or if the culture does not support that calendar, as with
		/// Thai Buddhist on a non-Thai culture.
		/// </summary>
		public static void SetCalendarType(CalendarTypes calendarType)
		{
			if(calendarType == CalendarTypes.ThaiBuddhistCalendar)
			{
				// Both CurrentCulture and CurrentUICulture are set, so formatting and the
				// CalendarType getter, which reads the UI culture, stay in step.
				System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.Calendar = new System.Globalization.ThaiBuddhistCalendar();
				System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat.Calendar = new System.Globalization.ThaiBuddhistCalendar();			
			}
			else
			{
				System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.Calendar = new System.Globalization.GregorianCalendar();
				System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat.Calendar = new System.Globalization.GregorianCalendar();
			}
		}
		#endregion
	#endregion
	}
}
