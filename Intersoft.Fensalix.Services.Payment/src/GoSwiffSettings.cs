/*
 * Stores six strings for GoSwiff: two URLs, a developer id, a modulus, a provider and a secret.
 * Every property is a plain get and set with no checks, so null or empty values are stored and
 * returned unchanged.
 */
using Intersoft.Fensalix.Services.Connectivity.Peripheral;

namespace Intersoft.Fensalix.Services.Payment
{
	public class GoSwiffSettings
	{
		private string _AuthUrl;
		private string _DeveloperId;
		private string _Modulus;
		private string _Provider;
		private string _Secret;
		private string _TransactionUrl;

		public string AuthUrl {
			get { return _AuthUrl; }
			set { _AuthUrl = value; }
		}

		public string DeveloperId {
			get { return _DeveloperId; }
			set { _DeveloperId = value; }
		}

		public string Modulus {
			get { return _Modulus; }
			set { _Modulus = value; }
		}

		public string Provider {
			get { return _Provider; }
			set { _Provider = value; }
		}

		public string Secret {
			get { return _Secret; }
			set { _Secret = value; }
		}

		public string TransactionUrl {
			get { return _TransactionUrl; }
			set { _TransactionUrl = value; }
		}
	}
}
