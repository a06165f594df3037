/*
 * Holds one marketplace user profile as a plain mutable object. Each of fifteen private backing
 * fields is exposed through a public get/set property whose snake_case name matches a key in the
 * site's JSON. Newtonsoft.Json's default name matching can therefore fill a whole profile in one
 * pass. Nested data goes into two other types: an array of OlxUserImages for pictures and one
 * OlxShowroomAddress for the business location. Properties do no validation, derive nothing and
 * need no call order; every setter stores its value unchanged and every getter returns it.
 */
using System.Diagnostics;

// ReSharper disable once CheckNamespace
namespace Obsalin
{
	/// <summary>
	/// Has no constructor, so every field starts at its type default (null, false or 0) until a
	/// setter runs.
	/// </summary>
	public class OlxUserData
	{
		/// <summary>
		/// Each static string method in this block takes no arguments, reads no field and returns
		/// one fixed 32-character literal, so any number of calls in any order gives the same
		/// result.
		/// </summary>
		public static string e65b26dc0f8d0ded8f918109e00a0e00()
		{
			return "ab5c9fd4eb0ddf8166cf8729da8eada6";
		}

		public static string ef75dd5e61568e27f57f33dc1ff66c2a()
		{
			return "ebaecc9b3bcede58e3f19bf2a9998398";
		}

		public static string eea8a8fe5b7c71ee77c23a5ddd76e26d()
		{
			return "eb09ff06afeece16ab3da7954a6df3c4";
		}

		public static string e0d8caeea781fc25407a56cfecdabbb5()
		{
			return "bd210cfa9aa5247ff4191c41bb8d1383";
		}

		public static string eae5f8a31e57e69bee809eee9b380735()
		{
			return "bed64775632dbf9cccfc960cd79bdec0";
		}

		public static string c57a8d65aec24927cadf3d41de6eaef5()
		{
			return "e2ae184d02632aaa9eec04fce0c91635";
		}

		public static string a0d7767db05754c396f48080ebc238fb()
		{
			return "ebceefa230c5e4f8bfd082b8c24eae0d";
		}

		public static string e317acfdeb811be6be021017996de6e5()
		{
			return "e73c3c87e3603c2340136a90a1926788";
		}

		public static string e54e2b3245b4e52c590ed76923e5463a()
		{
			return "ee69e062bfa8f6ed892e5cf6b9162a83";
		}

		public static string effe1af3e52422a37c7b81425ffea53c()
		{
			return "ca67f8b7272d4f7641819cf66f1a9ed5";
		}

		public static string a6b2163962f949ba3e127af7040113f5()
		{
			return "b83cf1e03b020fbcee209b2bb4fd9f22";
		}

		public static string e63415e710d2036219a2cde5150f374b()
		{
			return "e414818fbc57fe7a9d99ce36deebebca";
		}

		public static string eee5eebb8297baefce8d6e9fc5ee852f()
		{
			return "e2d650d874ac01156b585aede75bd88e";
		}

		public static string e65be380900ff6da5a062ee9e68e2eae()
		{
			return "e9d38de994aedc9ecde1abf49a10c4d4";
		}

		public static string ae36bb09f1c726d5e97a27ff90b8f8f1()
		{
			return "ee6a9fecd9fe6ed25df7ba7343ed5676";
		}

		public static string ea06d3eeeaa1c19aa3b8bf9c23b108b2()
		{
			return "ef9016cec0ca04b896e1987f0d017ee3";
		}

		public static string d766d866eefa595a9642756707e77497()
		{
			return "e4e00dba51f90daae21381c0ddeb0b9e";
		}

		public static string ed4c58ef254e2ea1ed064aae5f9989e1()
		{
			return "eed6ccb87d088f2bceefa7c9ed16e96c";
		}

		public static string e540de90a7dd3a96933d6ecdc425456e()
		{
			return "e63acbc4636191b9553aef1b8afea6d5";
		}

		public static string ebc0f528b7a8e88a5beb8ee0e55669b7()
		{
			return "e6b69db65a153fe5fdb2a535fe3e6eea";
		}

		public static string a10042aeb0d4958ef5074fece51e0070()
		{
			return "e1efd691b0b4e0e899a1d5601db76013";
		}

		public static string ef1c5b16b5dee490c4fd00ece30f5c2d()
		{
			return "e7874e7dd0a6a734fea0d726a00647a6";
		}

		public static string b360d2b5bb3baa14d3d16a005145e0dc()
		{
			return "dfb2edbcf189e670b63a6883735f8d6e";
		}

		public static string e2989ea1e3c9c6fc6d88da3acfe80d28()
		{
			return "e5dda05c44446fea96fcbb23be0025d2";
		}

		public static string da8a3233b22562e910260705c8c407ea()
		{
			return "cd43ba5d3fd1ce68c0856aa6d24a8148";
		}

		public static string e5cbddfe3c0f3309ab1f04425a0eb033()
		{
			return "eb093c6a7b76a5a0bcbe597e808931b0";
		}

		public static string ef3e8acdee9113c72fb321870e0e21a6()
		{
			return "e1cece27c30ed85d8ae1b5e080487375";
		}

		public static string e7508da589eaaea0e065303055659162()
		{
			return "ed5a786c707425fb5d002760f8b0dcad";
		}

		public static string b6707708e984d2d98e88ca89fe5fbd79()
		{
			return "eaad29d57db99ed0ce0ee88b6f7463e2";
		}

		public static string eb36f5b8e86fea81960e93ce36330637()
		{
			return "e96ff90d51008e596219199a3f1b6162";
		}

		public static string eae4ffb6ea1feb6b5d87d750dee1acd4()
		{
			return "ecf4050f892ea49e3c55cebaa337fef8";
		}

		public static string ebe811578872f1798f14ec5ff2ebe1a1()
		{
			return "e967e8146db5907d03a70507f5b6e7ca";
		}

		public static string e05b0d141b02e5f3a55de2250f4c4e2d()
		{
			return "ee7e708369e9bec1f95f76b98ecff8ff";
		}

		public static string e880ec1750dbdac37f4413b65feb2175()
		{
			return "e7775e9ae70629a7bfe773cd41b3bed2";
		}

		public static string aaa314c258af9ade7842418cae15be9c()
		{
			return "ee7f5990e74feb8671e6e55c1edb8b1e";
		}

		public static string d764d2a415e893cbffb1279db2c7b206()
		{
			return "ede165b2eef5b31bf2aefa71718b7964";
		}

		public static string ec15de82f9b5de47b3a38fea96241942()
		{
			return "e6e3bc4ed74ce78162969ea23baa7568";
		}

		public static string c843eca5b377ab40e3b4e1b268554310()
		{
			return "b68e94ef3d0252c1908a154af4096c45";
		}

		public static string c257bed2f0d9d28fd56926bff014a493()
		{
			return "e55d88b31dff1bbb40a3096eeb659e33";
		}

		public static string dd9eaa8a350bee3f2591911e23a4571c()
		{
			return "e299782d5378e7d381ceb7abcf44732b";
		}

		public static string e34ea87e5377a61ac4ea84baa1890e43()
		{
			return "d348c2600f29ac301300dbe543ad15ae";
		}

		public static string ed5e4ed25e331ad9db7cf8a77c34f8f3()
		{
			return "e27a7a68aca05e53640922398b4c98e9";
		}

		public static string e4cb3bab98a7f3b2c2ca3a72eec98de0()
		{
			return "f12da6ff5e8a010e0c72dc8b646cb57d";
		}

		public static string e84aeacee4f15db8371e39b041c485ab()
		{
			return "e9cf7f3f956257a83be7c94a162af17e";
		}

		public static string eeef3fef00fa95709ce7f35bee2ec49f()
		{
			return "ac0bff430ea716a5b55a256caf300d90";
		}

		public static string efe12adfef9e99094d8c26ee51c5e022()
		{
			return "e8e7ee5723efd0d972cba55de0a6e4ed";
		}

		public static string d41251bde4b23b1d5fdcc8ecd3c12606()
		{
			return "a02e17bdbca3a5834f09b56ec6c065b4";
		}

		public static string e554f266cebb4dd91ea047aedde46449()
		{
			return "d70f185000f0be7bc015f45c37b3e00f";
		}

		public static string ef36922ff24abeee09b9ec5e9c53b5d9()
		{
			return "cbb8372f4d5fd03a6b36d95f8aed2736";
		}

		public static string ef251eb1e0aa302ced6e2c9a3993ce86()
		{
			return "ee944ebec38ae88b3b6c04d6148a441d";
		}

		public static string dc47311de07a844e9ad52b9d1d5dde99()
		{
			return "fd3769f9f4924735f9a9d7aafeb606ad";
		}

		public static string e29089f123872bf78cb0939811a6da38()
		{
			return "a94d2cb25280933969a07ad4a8df836e";
		}

		public static string a5c53b3a476de24a0c8c325a35b90fcb()
		{
			return "ee45f4d96dd8465ade4deb6b68d39a59";
		}

		public static string e991dbd3a366db47365267adc447b8c8()
		{
			return "e4678398a52ece504bc0797c935e0cee";
		}

		public static string ecc4013bebb186bc6bae80d12f9ed8dc()
		{
			return "ecbab72526cf0e6a80e69797cd4b4935";
		}

		public static string efdfde583381a30de5036f858313293a()
		{
			return "b9c16820ba696608614b89325a66d5d5";
		}

		public static string a813ed3ef804c0b60de765bcb8ebbc14()
		{
			return "e02ed5e0dd830e5e03a3a7fb7aa0ee6b";
		}

		public static string e54b5aa09161bea98e5fdda0616da9d8()
		{
			return "e93f82297eef6b27249fce6c3e5bd12a";
		}

		public static string e158e0eca547d7df810df6e5ffcc6768()
		{
			return "d5df926e8636e16764661ebd855c44cd";
		}

		public static string eade7afea2cbbfc901c16ae56132eaa6()
		{
			return "ece83bba8e32e5cef8a122d1a134f23f";
		}

		public static string c5c163810054300103fd75be498b829c()
		{
			return "ebf42a06b1f775190c86277dce80ee79";
		}

		public static string c2607a70c5a7dec49eee1135aab763ea()
		{
			return "ee05711de00ce1fd65930ba64186e398";
		}

		/// <summary>
		/// DebuggerBrowsable Never hides each backing field from debugger variable windows, so a
		/// profile shows only its public properties instead of every value twice.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _about;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _anonymous;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _hasPhone;

		/// <summary>
		/// An int, unlike the long id of OlxUserImages, so a profile id outside the Int32 range
		/// cannot be held here; a missing key leaves 0.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _id;

		/// <summary>
		/// Stays null when the response has no images key and becomes an empty array for an empty
		/// JSON list, so callers must check for null before iterating.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private OlxUserImages[] _images;

		/// <summary>
		/// The boolean flags default to false, so a false value here cannot tell an explicit false
		/// from a key missing in the response.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _isBanned;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _isBusiness;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _isPhoneVisible;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _lang;

		/// <summary>
		/// Typed as object so any JSON shape is accepted; Newtonsoft.Json stores objects and arrays
		/// as JToken instances, so a caller must inspect or cast the value before reading it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private object _locations;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _name;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _nameProvided;

		/// <summary>
		/// Stored independently of has_phone and is_phone_visible; nothing in this class keeps the
		/// three consistent, so a caller must check phone itself for null or empty.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _phone;

		/// <summary>
		/// Stays null when the profile carries no showroom address.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private OlxShowroomAddress _showroomAddress;

		/// <summary>
		/// Free-form text with no check against a set of allowed values, so comparisons against it
		/// depend on the exact spelling the site sends.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _verificationStatus;

		public string about
		{
			get
			{
				return this._about;
			}
			set
			{
				this._about = value;
			}
		}

		public bool anonymous
		{
			get
			{
				return this._anonymous;
			}
			set
			{
				this._anonymous = value;
			}
		}

		public bool has_phone
		{
			get
			{
				return this._hasPhone;
			}
			set
			{
				this._hasPhone = value;
			}
		}

		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		/// <summary>
		/// Returns the stored array reference itself, so changing an element through the getter
		/// changes this profile's data.
		/// </summary>
		public OlxUserImages[] images
		{
			get
			{
				return this._images;
			}
			set
			{
				this._images = value;
			}
		}

		public bool is_banned
		{
			get
			{
				return this._isBanned;
			}
			set
			{
				this._isBanned = value;
			}
		}

		public bool is_business
		{
			get
			{
				return this._isBusiness;
			}
			set
			{
				this._isBusiness = value;
			}
		}

		public bool is_phone_visible
		{
			get
			{
				return this._isPhoneVisible;
			}
			set
			{
				this._isPhoneVisible = value;
			}
		}

		public string lang
		{
			get
			{
				return this._lang;
			}
			set
			{
				this._lang = value;
			}
		}

		/// <summary>
		/// Passes the untyped value through unchanged; the getter gives back whatever object the
		/// deserializer or a caller assigned.
		/// </summary>
		public object locations
		{
			get
			{
				return this._locations;
			}
			set
			{
				this._locations = value;
			}
		}

		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}

		/// <summary>
		/// Kept separately from name; this class never sets one from the other, so name can hold
		/// text while this flag is false.
		/// </summary>
		public bool name_provided
		{
			get
			{
				return this._nameProvided;
			}
			set
			{
				this._nameProvided = value;
			}
		}

		public string phone
		{
			get
			{
				return this._phone;
			}
			set
			{
				this._phone = value;
			}
		}

		/// <summary>
		/// Assigning null clears the address, and the getter then returns null.
		/// </summary>
		public OlxShowroomAddress showroom_address
		{
			get
			{
				return this._showroomAddress;
			}
			set
			{
				this._showroomAddress = value;
			}
		}

		/// <summary>
		/// The last of the mapped properties; like the others, it accepts null and returns exactly
		/// what was set.
		/// </summary>
		public string verification_status
		{
			get
			{
				return this._verificationStatus;
			}
			set
			{
				this._verificationStatus = value;
			}
		}
	}
}
