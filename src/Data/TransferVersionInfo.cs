/*
 * Fixed build and protocol identification constants for the transfer layer, exposed as static
 * readonly fields. INTERNAL_VERSION spells out the four numeric parts joined by dots, and
 * FULL_VERSION puts OFFICIAL_VERSION in front of that text in parentheses. The strings are
 * literals, so editing a numeric field does not change them.
 */
namespace Brarovo.Data
{
    public class TransferVersionInfo
    {
        public static readonly long MAJOR = 9L;
        public static readonly long MINOR = 7L;
        public static readonly long BUILD = 7022L;
        public static readonly long REVISION = 0L;
        public static readonly long BUILD_DATE_MILLIS = 1794750494310L;
        public static readonly string OFFICIAL_VERSION = "2026";
        public static readonly string FULL_VERSION = "2026 (9.7.7022.0 built on 15 Nov 2026)";
        public static readonly string INTERNAL_VERSION = "9.7.7022.0 built on 15 Nov 2026";
        /// <summary>
        /// Shares the major and minor parts with the build version but has zeros in the build and
        /// revision parts.
        /// </summary>
        public static readonly string PROTOCOL_VERSION = "9.7.0000.0";
        /// <summary>
        /// Entries that name the protocol changes covered by PROTOCOL_VERSION, kept in alphabetical
        /// order.
        /// </summary>
        public static readonly string[] PROTOCOL_CHANGES = 
        {
            "AddPrinterBufferSettingsAdapter",
            "ComboNewClassesAdapter",
            "EgaisDocumentsUpdateNewClassesAdapter",
            "EgaisMarksTrafficLightNewClassesAdapter",
            "FilterComboPriceListItemAdapter",
            "MoveBusinessDateSettingsFromCafeSetupToCorporationAdapter",
            "PermissionDtoAdapter",
            "PluginValidationPublicKeyAdapter",
            "Remove permission CAN_VIEW_LIVE_VIDEO",
            "SendPluItemNutritionValueFieldAdapter",
            "StoreLevelValueAssignedCompatibilityAdapter",
            "SupportUserAdapter",
            "UserRestorePasswordHashPrefixAdapter"
        };
    }
}
