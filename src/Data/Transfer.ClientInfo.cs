/*
 * Describes the client in a transfer: a client type name, an optional mapping-key switch and a
 * conception code. Static factories build preset clients from MappingConst names. None of them
 * sets the conception code, which stays null until it is assigned.
 */
namespace Brarovo.Data
{
	using Brarovo.Common.Localization;
	using Brarovo.Framework.Data;

	[DataClass("ClientInfo")]
	public class ClientInfo
	{
		private string clientType;
		/// <summary>
		/// Nullable, and the presets between them pass all three values: true, false and null.
		/// </summary>
		private bool? useMappingKey;
		private string conceptionCode;
		
		protected ClientInfo()
		{
		}

		public ClientInfo( string clientType, bool? useMappingKey)
		{
			this.clientType = clientType;
			this.useMappingKey = useMappingKey;
		}

		public string ClientType
		{
			get { return clientType; }
			set { clientType = value; }
		}

		public bool? UseMappingKey
		{
			get { return useMappingKey; }
			set { useMappingKey = value; }
		}

		public string ConceptionCode
		{
			get { return conceptionCode; }
			set { conceptionCode = value; }
		}


		public static ClientInfo CoffeHouse()
		{
			return new ClientInfo(MappingConst.COFFE_HOUSE_TRANSFER_TYPE.Name, null);
		}

		public static ClientInfo RKeeperExportMenu()
		{
			return new ClientInfo(MappingConst.R_KEEPER_TRANSFER_TYPE.Name, true);
		}

        public static ClientInfo RKeeperExportEndDay()
        {
            return new ClientInfo(MappingConst.R_KEEPER_EXPORT_END_DAY_CLIENT.Name, true);
        }

		/// <summary>
		/// Uses the same client type as CoffeHouse and differs from it only by passing false
		/// instead of null for the mapping key.
		/// </summary>
		public static ClientInfo ChainRms()
		{
			return new ClientInfo(MappingConst.COFFE_HOUSE_TRANSFER_TYPE.Name, false);
		}

		public static ClientInfo _1CIntegration()
		{
			return new ClientInfo(MappingConst.REFERENCE_IMPORT_TRANSFER_TYPE.Name, null);
		}
	}
}
