/*
 * Enumerates eleven value kinds: text, boolean, integer, duration, time, three date forms and
 * three decimal variants.
 */
namespace Brarovo.Export {
    public enum GridType {
        String,
        Date,
        DateTime,
        DateTimeWithSec,
        Integer,
        Decimal,
        DecimalAmount,
        Bool,
        Duration,
        Time,
        DecimalCurrency
    }
}
