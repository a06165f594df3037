/*
 * One listing of the search whose seller is read next.
 */
namespace Obsalin;

public class LeadTarget
{
    public string Id { get; set; }

    public string Title { get; set; }

    public string Url { get; set; }

    public string UserId { get; set; }
}
