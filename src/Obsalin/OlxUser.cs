/*
 * Wraps a single OlxUserData object under a property named data.
 */
namespace Obsalin;

public class OlxUser
{
    public OlxUserData data { get; set; }
}
