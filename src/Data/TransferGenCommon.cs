/*
 * Holds text constants; as C# constants their values are copied into each assembly that uses them
 * at compile time, so a changed value reaches such code only once it is rebuilt.
 */
namespace Brarovo.Data
{
    /// <summary>
    /// Descriptions shared by the code-generation parameters of the transfer classes.
    /// </summary>
    public static class TransferGenCommon
    {
        public const string ProductGuidDeprecated = "Идентификатор продукта. Устарело: используйте артикул.";
        public const string Name = "Название.";
        public const string Product = " Артикул продукта";
        public const string Code = "Код.";
        public const string LengthMinutes = "Продолжительность, в минутах.";
        public const string Start = "Время начала.";
        public const string End = "Время окончания.";
        public const string NonPaidMinutes = "Неоплачиваемое время, в минутах.";
    }
}
