/*
 * Describes one profile picture as a plain mutable record held in the images array of OlxUserData.
 * It is filled the same way: each snake_case property matches a JSON key and returns exactly what
 * was stored, with no checks.
 */
using System.Diagnostics;

// ReSharper disable once CheckNamespace
namespace Obsalin
{
	public class OlxUserImages
	{
		/// <summary>
		/// Each static method here returns its own fixed 32-character literal and touches no
		/// instance state, so the result never varies between calls.
		/// </summary>
		public static string eef446333cb6cb4387ae76a42e723426()
		{
			return "e400e8eec6c4ece801377e91e7e39b0b";
		}

		public static string e5c7278c4ff087860f8b38b00e132e4d()
		{
			return "de1010e9bd9ff0e6535aeef51e06e7bd";
		}

		public static string ea5aa613be345cc28aec570189413ea9()
		{
			return "e0ceb7b7e05c58a44fb2b7c9e82a0b6d";
		}

		public static string cd015bfef3e9e0937e511d7effc63d5e()
		{
			return "e2659e0fea756bae5029ddaf4b55e532";
		}

		public static string e34503fb8d1205ee5ccc35b3e414a5db()
		{
			return "dd6b2277fdaee80499482760052cffa1";
		}

		public static string e240337fcda2b0cebb32b99491f5d43d()
		{
			return "bf103b7c3fcd0a5313d2935b5e964468";
		}

		public static string db3bb15e7a84fdd17c77530f9465d554()
		{
			return "efd305814fe3405b614da92efe93ae8a";
		}

		public static string e4f4ce1d4b698aac0ca1d62b2564ef86()
		{
			return "c248d4680a8d08a312f999427e6f526d";
		}

		public static string e0e5df58c8ecb94d716c9ee163e91de7()
		{
			return "e24b15aea8b679b06cc7fcdf55a55177";
		}

		public static string e92db4d478aafb3222ac9d0de7630549()
		{
			return "c61102a8ccf9e4672612da9360c43473";
		}

		public static string eb7f9ed4aab73ec89e13369eb36e181f()
		{
			return "e014ab5ed1766e83696d4841ee59edce";
		}

		public static string f19a8881d26d60bc026cbb33c4ee7520()
		{
			return "ead1446f3243ad53e467eebe9e2fe3ed";
		}

		public static string e4afea28542eadbec29cf3086cb9b340()
		{
			return "e84ce7e05bc72e2df3cf2ffa7df2700b";
		}

		public static string e1d95ba4d2c9a6ee2c3655e55f50a20f()
		{
			return "e5266554f97fcfda54c8b01bfdec2e62";
		}

		public static string e6838e0e0e3bbfee0c6cb838f94e63ad()
		{
			return "c434be63870f8ff2190c9ff83742912c";
		}

		public static string e9e5a70605f19d21c57d6c8cc2c4a7a4()
		{
			return "e484e8e17f85cccd7cdb83ade0c38c42";
		}

		public static string e1e18161e1ec9a607a0e9ace544fea6c()
		{
			return "ee6eb551a3114918d31b773e65b1c544";
		}

		public static string b86d40a49226706d88f131f79125a4c2()
		{
			return "e81a6986963bee1e0fd1ac9e4ace4707";
		}

		/// <summary>
		/// Hides the backing fields from debugger windows so that only the public properties appear
		/// while inspecting an image.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _externalId;

		/// <summary>
		/// An int height that stays 0 when the key is absent, so 0 cannot tell a missing height
		/// from a real one.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _height;

		/// <summary>
		/// A long, so image ids above 2,147,483,647 still fit, unlike the int id on OlxUserData.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long _id;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _url;

		public string external_id
		{
			get
			{
				return this._externalId;
			}
			set
			{
				this._externalId = value;
			}
		}

		public int height
		{
			get
			{
				return this._height;
			}
			set
			{
				this._height = value;
			}
		}

		public long id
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
		/// Stored as plain text with no URL parsing, so a relative, empty or malformed address is
		/// kept as given.
		/// </summary>
		public string url
		{
			get
			{
				return this._url;
			}
			set
			{
				this._url = value;
			}
		}
	}
}
