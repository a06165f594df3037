/*
 * The English text of the plug-in's labels.
 */
namespace Obsalin;

/// <summary>
/// Holds the label texts as settable properties with English defaults. The forms read them through
/// CT.Current, one shared instance, when they build their text, so a changed property shows only at
/// their next TranslateForm or ShowData.
/// </summary>
public class CT : Sunny.UI.BaseConfig<CT>
{
    public string Options { get; set; } = "Options";

    public string Filters { get; set; } = "Filters";

    public string Login { get; set; } = "Login";

    public string Username { get; set; } = "Username";

    public string Password { get; set; } = "Password";

    public string IsSaveOnlyHasPhone { get; set; } = "Save only leads that have a phone";

    public string Interval { get; set; } = "Interval";

    public string GetList { get; set; } = "Get list";

    public string GetDetail { get; set; } = "Get detail";

    public string NextPage { get; set; } = "Next page";

    public string Seconds { get; set; } = "seconds";

    public string FilterBlockedUrls { get; set; } = "Blocked URLs (one part a line)";

    public string ResetDefault { get; set; } = "Reset default";

    public string PhoneInitial { get; set; } = "phone initials kept";

    public string SearchKeyword { get; set; } = "Keyword";

    public string Category { get; set; } = "Category";

    public string TargetLimit { get; set; } = "Target limit";

    /// <summary>
    /// Insert, Update and Ignored head the counts line built by ShowData, as in "Inserted: 3
    /// Updated: 0   Ignored: 1".
    /// </summary>
    public string Insert { get; set; } = "Inserted";

    public string Update { get; set; } = "Updated";

    public string Ignored { get; set; } = "Ignored";
}
