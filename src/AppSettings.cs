/*
 * Holds mutable application settings: two phone-related strings, an account username and password,
 * a flag, three Min/Max integer pairs and a URL filter string. Each property reads and writes its
 * private backing field with no validation, so a caller may set any Min above its Max. The
 * constructor gives the properties their defaults, passing three string literals with integer
 * arguments through Module1.SERT and storing whatever it returns.
 */
using System.Diagnostics;

namespace Obsalin
{
    public class AppSettings
    {
        /// <summary>
        /// DebuggerBrowsable Never hides each backing field from the debugger's variable windows,
        /// so only the public properties show there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string phoneFormat;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string filterPhoneInitial;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string username;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string password;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isSaveOnlyHasPhone;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int intervalListMin;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int intervalListMax;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int intervalNextPageMin;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int intervalNextPageMax;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int intervalDetailMin;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int intervalDetailMax;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string filterUrls;

		public string PhoneFormat
		{
			get
			{
				return phoneFormat;
			}
			set
			{
				phoneFormat = value;
			}
		}

		public string FilterPhoneInitial
		{
			get
			{
				return filterPhoneInitial;
			}
			set
			{
				filterPhoneInitial = value;
			}
		}

		public string Username
		{
			get
			{
				return username;
			}
			set
			{
				username = value;
			}
		}

		public string Password
		{
			get
			{
				return password;
			}
			set
			{
				password = value;
			}
		}

		public bool IsSaveOnlyHasPhone
		{
			get
			{
				return isSaveOnlyHasPhone;
			}
			set
			{
				isSaveOnlyHasPhone = value;
			}
		}

		public int IntervalListMin
		{
			get
			{
				return intervalListMin;
			}
			set
			{
				intervalListMin = value;
			}
		}

		public int IntervalListMax
		{
			get
			{
				return intervalListMax;
			}
			set
			{
				intervalListMax = value;
			}
		}

		public int IntervalNextPageMin
		{
			get
			{
				return intervalNextPageMin;
			}
			set
			{
				intervalNextPageMin = value;
			}
		}

		public int IntervalNextPageMax
		{
			get
			{
				return intervalNextPageMax;
			}
			set
			{
				intervalNextPageMax = value;
			}
		}

		public int IntervalDetailMin
		{
			get
			{
				return intervalDetailMin;
			}
			set
			{
				intervalDetailMin = value;
			}
		}

		public int IntervalDetailMax
		{
			get
			{
				return intervalDetailMax;
			}
			set
			{
				intervalDetailMax = value;
			}
		}

		public string FilterUrls
		{
			get
			{
				return filterUrls;
			}
			set
			{
				filterUrls = value;
			}
		}

		/// <summary>
		/// Username and Password are never assigned here, so they stay null until a caller sets
		/// them.
		/// </summary>
		public AppSettings()
		{
			string s = "⛵⛃⛔⛄⛏⛇⚆⚎⚍⚕⚞⚗⚏";
			// PhoneFormat receives whatever Module1.SERT returns for this literal and integer; the
			// literal itself is never stored.
			this.PhoneFormat = global::Module1.SERT(s, 1767384742);

			string inStr = "";
			this.FilterPhoneInitial = global::Module1.SERT(inStr, 925396036);
			
			this.IsSaveOnlyHasPhone = false;
			
			// Each of the three Min/Max pairs starts at 1 and 5; nothing keeps Min at or below Max
			// after a caller changes either value.
			this.IntervalListMin = 1;
			this.IntervalListMax = 5;
			
			this.IntervalNextPageMin = 1;
			this.IntervalNextPageMax = 5;
			
			this.IntervalDetailMin = 1;
			this.IntervalDetailMax = 5;

			string inStr2 = "ऴषऻॸसतॻलषढषॸसळढपवतिढळहॸवहऻपलहणऴऺळवऺिवऽॸसळढपरषवळऴहहऽॸसळढपरवऱॻषदिॸळमदहसळषॸवहऻपऱहहऱऺळॻषसषऺयढिवथॸवहऻपऱहहऱऺळषलथळतठिवळथॸवहऻपऱहहऱऺळथयसलिवषढिहसॸवहऻपऱहहऱऺळणथळतवहसढळसढॸवहऻपऱथढषढिवॸवहऻपऻऱिलॸवहऻपढिऽढहऽॸवहऻपढतषवऽिसऱॸटसथढषऱतषऻॻथढॸवहऻपडबतऽढॸवहऻ";
			// FilterUrls likewise holds only Module1.SERT's result for the long literal and its
			// integer.
			this.FilterUrls = global::Module1.SERT(inStr2, 813369686);
		}
	}
}
