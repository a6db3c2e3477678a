/*
 * Termination kinds numbered 1 to 5; the default value 0 is unnamed.
 */
namespace Telbebex.Accounting.Core.Common
{
    public enum DepreciationTerminationTypeEnum
    {
        Неотписан = 1,
        Без_операция = 2,
        Бракуване_липси = 3,
        Продажба = 4,
        Изхабяване = 5,
    }
}
