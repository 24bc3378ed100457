/*
 * Server configuration. SecureServerSettings holds the API, resources, store and web app
 * addresses, database paths and connection, trial length, default theme, role flags and per-store
 * merchant settings. ServerSettings adds AWS key fields and the MID, ITID and VTID strings. A
 * reference typed as SecureServerSettings does not expose them.
 */
using cyleTec.DomainModels.CommerceSystem;
using System;
using System.Collections.Generic;



namespace cyleTec.DomainModels
{
	public class ServerSettings : SecureServerSettings
	{
		public string AWSAccessKey { get; set; }
		public string AWSSecretKey { get; set; }
		public string MID  { get; set; }
		public string ITID { get; set; }
		public string VTID { get; set; }
	}
	public class SecureServerSettings
	{
		public string Id1 { get; set; }
		public string Id2 { get; set; }
		public string ApiAddress { get; set; }
		public string ResourcesUrl { get; set; }
		public string StoreBaseUrl { get; set; }
		public int TrialDuration { get; set; }
		public string DefaultTheme { get; set; }
		public string DbServerAddress { get; set; }
		public string DbServerDataPath { get; set; }
		public string DbDataConnection { get; set; }
		public string WebAppToDbServerDataPath { get; set; }
		public string WebAppUrl { get; set; }
		public Guid IntersoftStoreId { get; set; }
		public bool IsSchedulingServer { get; set; }
		public bool IsCyleTecCloud { get; set; }
		public List<StoreMerchantSetting> StoreMerchantSettings { get; set; }
	}
}
