/*
 * Two selectable languages, each carrying its display text in a Description attribute.
 */
namespace InstallTools
{
    public enum LanguageType
    {
        [Description("中文", "")]
        China = 15,
        [Description("English", "")]
        English = 16
    }
}
