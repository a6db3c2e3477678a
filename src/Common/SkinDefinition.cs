namespace Telbebex.Accounting.Core.Common
{
    /// <summary>
    /// An application skin, known by its name. The chosen one is kept under
    /// ConfigurationKeyNames.ApplicationSkin.
    /// </summary>
    public class SkinDefinition
    {
        public string Name { get; set; }
    }
}
