/*
 * Holds the postal and map location of a seller's showroom, reached through
 * OlxUserData.showroom_address. All eight values are strings, the coordinates included, so reading
 * a response never parses numbers. A malformed, empty or missing coordinate is stored as it
 * arrives and only fails once a caller converts it. Pincode alone is capitalised. Newtonsoft.Json
 * retries case-insensitively when an exact property name is not found, so Pincode still binds to a
 * lowercase pincode key. There is no constructor and no validation, and every property returns
 * exactly what its setter received.
 */
using System.Diagnostics;

// ReSharper disable once CheckNamespace
namespace Obsalin
{
	/// <summary>
	/// Every field starts as null, so a deserialized address lacking a key exposes null for that
	/// part rather than an empty string.
	/// </summary>
	public class OlxShowroomAddress
	{
		/// <summary>
		/// Each static method in this block returns one fixed 32-character literal, takes no input
		/// and reads or changes no field.
		/// </summary>
		public static string ea668544ac48e24eef96feb69768eff4()
		{
			return "e6204b5e1e40fdebf4f5a0e584be2fbf";
		}

		public static string e5ddc8ecdd2216889797ee2c4a89ec72()
		{
			return "e12ff9ee98deddf3a4945161bb51ede8";
		}

		public static string e28e5cd6f867884284c597f11ee7cb87()
		{
			return "ec000edcaaee0bca302e5e20b8c83fe8";
		}

		public static string ed7b8088880876cfe28de9bf0f1aeec9()
		{
			return "dbbf4e536e286a1042aca1fe1a77f1a7";
		}

		public static string ea6ef8d904062d42ce49f0ef8ea800a8()
		{
			return "f7f1206ba52b0e0d88f6750f3a338d3b";
		}

		public static string e5991aa9e58639b80deab09bbd526906()
		{
			return "e615f14e9b56f3673013a97d0958cf06";
		}

		public static string e79bffe61ea6fb644e5300bed95d43ef()
		{
			return "ea6cb35ff391afb695b5594f8c5a80c6";
		}

		public static string e6eec22dbb4be3b8fc5eeaeb1f1ae8e2()
		{
			return "c187bb5e5b93746916761d4a2b9d4912";
		}

		public static string f584b44bd01d3021296f456b6be7fb3c()
		{
			return "e38e8ebd16ce5b1ee13e7083afe8ffde";
		}

		public static string eb37035b874d0da374262376e5da80a6()
		{
			return "ee12670ef3c6c2a8301f297e16d96f4e";
		}

		public static string eb8a53cc07e8d05c8839aee0c98994b0()
		{
			return "e9ecaa7cfea7beb38e4180d487ea4be7";
		}

		public static string e82c448a5bc7ceaf940858cbec1fd79c()
		{
			return "e3e65631a715f101dca731e74be8657c";
		}

		public static string c22139c6a136b252d43cef2f914b4b7c()
		{
			return "e3fe413c3e4de9ea8a8b1cff25e8c032";
		}

		public static string eb13bc9971ca36adf62bed6eeeb3419e()
		{
			return "e87d6a6da76d4b614b401d7d7300a9ce";
		}

		public static string e5b112686e876a3c33a2c32ada662957()
		{
			return "a8ee76a0b660237a6b67d8090e9aba77";
		}

		public static string e53127df25311f0e71d2133eba415feb()
		{
			return "cef627642a9dfc4eb8f6346ae4fb80c5";
		}

		public static string cdbdb8a84cbff068e0aae86f2665c5c2()
		{
			return "e82c75e8d4bec6ee6d774c27ed07e67a";
		}

		public static string e1678466d1b196957b3114eb8f5d0570()
		{
			return "efa4b79d6d58ce32395052cfc49692f6";
		}

		public static string e101e3b00eaf1831f74a02735fcce317()
		{
			return "b11227ba14237de1ee46c89ff57ee6e4";
		}

		public static string e315a35f6a91f568775db716028de0fa()
		{
			return "ecac96821ca88b0ab4978dcd5c8be5f4";
		}

		public static string eeaef8f6a6067089a351b68ba97edf17()
		{
			return "eaceb8bee21e8f06f415ac4e4a3d0a3e";
		}

		public static string c8b2e1ed621c24b896169f480d70ac06()
		{
			return "bf14feddfaa3087b0fd6d0d35d9561bc";
		}

		public static string ef0d4dce4be2452c8cf0ab0dc05eee63()
		{
			return "cb8b74e7fa5cf1a111ceede54a9ea2b5";
		}

		public static string e84d1683ebec06ee4f5e4e8a730f3ac5()
		{
			return "edeb5e5566d588c9add4fdacd46f2df4";
		}

		public static string e31b5bb6252695bce9bf39fe8b8ebfdf()
		{
			return "e5e49d456993868c8e87e0ef74ad30eb";
		}

		public static string cc803fe579210a809b453e975018890d()
		{
			return "e206931a6154cee3d82ddbedf2306b1d";
		}

		public static string e63d0e99f62973d2cb7f0e36b7137aee()
		{
			return "bd8692d38f81048e5f8a18ef67664d6a";
		}

		public static string c9a7df0086038d2d57e77b61ea8f6a8a()
		{
			return "ebfceedab5246e15eb2d755863cdf2cb";
		}

		public static string ef39a6fba642899768029205569b95a5()
		{
			return "eab3fba7b6ec795acd7c224465065be1";
		}

		public static string ff5cbfd1eb0e9fa2f69e8735992de672()
		{
			return "c892569d3fdbb804997cbc64db650fab";
		}

		public static string e1fbd838a1f1ee87ea4fe3a3a39eee5b()
		{
			return "ee6da2778c790cbe0ecef80e89ddf6f6";
		}

		public static string eee8609de99797de49d270f67ae01801()
		{
			return "e28403932f562fd11f94eeee0f9693be";
		}

		public static string bf7d4be2958994ea7bc220ef8fec78a9()
		{
			return "e679f4d9ce37e6d97768c046bbfea946";
		}

		public static string e11890fc2fd5ee377ee9eed30961ed11()
		{
			return "dbb1d0c81964c16277a8f32bdef06569";
		}

		/// <summary>
		/// DebuggerBrowsable Never keeps the eight backing fields out of debugger windows, leaving
		/// one entry per address part under its property name.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _pincode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _addressLine1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _addressLine2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _locality;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _city;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _state;

		/// <summary>
		/// Kept as text, so using it on a map needs a parse; for example, "6.45" read with
		/// double.Parse and CultureInfo.InvariantCulture gives 6.45. A culture that uses a comma as
		/// decimal separator would read the same text differently.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _latitude;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _longitude;

		/// <summary>
		/// Differs in case from the other properties; any code matching the name exactly must use
		/// "Pincode", while Newtonsoft.Json also accepts a lowercase key.
		/// </summary>
		public string Pincode
		{
			get
			{
				return this._pincode;
			}
			set
			{
				this._pincode = value;
			}
		}

		public string addressLine1
		{
			get
			{
				return this._addressLine1;
			}
			set
			{
				this._addressLine1 = value;
			}
		}

		/// <summary>
		/// Null or empty when the site gives only one address line; nothing here merges it with
		/// addressLine1.
		/// </summary>
		public string addressLine2
		{
			get
			{
				return this._addressLine2;
			}
			set
			{
				this._addressLine2 = value;
			}
		}

		public string locality
		{
			get
			{
				return this._locality;
			}
			set
			{
				this._locality = value;
			}
		}

		public string city
		{
			get
			{
				return this._city;
			}
			set
			{
				this._city = value;
			}
		}

		public string state
		{
			get
			{
				return this._state;
			}
			set
			{
				this._state = value;
			}
		}

		/// <summary>
		/// Returns the raw string unchanged; no range check stops values outside -90 to 90.
		/// </summary>
		public string latitude
		{
			get
			{
				return this._latitude;
			}
			set
			{
				this._latitude = value;
			}
		}

		/// <summary>
		/// Paired with latitude only by convention; the class never checks that both are set
		/// together, so one can be null while the other holds a value.
		/// </summary>
		public string longitude
		{
			get
			{
				return this._longitude;
			}
			set
			{
				this._longitude = value;
			}
		}
	}
}
