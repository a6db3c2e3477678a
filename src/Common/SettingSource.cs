/*
 * Where a setting is read from: DataBase (0) or ServerSettings (1).
 */
namespace Telbebex.Accounting.Core.Common
{
    public enum SettingSource
    {
        DataBase,
        ServerSettings
    }
}
