/*
 * Login request data: credentials as hashes, the store, outlet and register ids, device and app
 * details, partner and session key. ValidateDeviceName caps a device name's length before use.
 */
using System;
using Intersoft.Fensalix;
using cyleTec.DomainModels.Commerce;


namespace cyleTec.DomainModels
{
	public class LoginInfo
	{
        public string ApiKey { get; set; }
		public Guid UserId { get; set; }
		public Guid StoreId { get; set; }
		public string UserName { get; set; }
		public string PasswordHash { get; set; }
		public string PinHash { get; set; }
        public string StoreName { get; set; }
        public Guid OutletId { get; set; }
		public Guid RegisterId { get; set; }
		public string Source { get; set; }
        public string Channel { get; set; }
        public string DeviceName { get; set; }
        public string DeviceKind { get; set; }
		public string DeviceModel { get; set; }
		public string AppKind { get; set; }
		public string SessionKey { get; set; }
		public string Partner { get; set; }
		
		/// <summary>
		/// Caps a device name at 50 characters, so a 60-character name comes back as its first 50.
		/// Null, empty and shorter names come back unchanged.
		/// </summary>
		public static string ValidateDeviceName(string deviceName)
		{
			if (!string.IsNullOrEmpty (deviceName)) 
			{
				if (deviceName.Length > 50) {
					deviceName = deviceName.Substring (0, 50);
				}
			}
			return deviceName;
		}
	}
}
