/*
 * One kept lead: the listing, its seller and the seller's phone and showroom address.
 */
namespace Obsalin;

public class Lead
{
    public string Id { get; set; }

    public string Title { get; set; }

    public string Url { get; set; }

    public string Name { get; set; }

    public string Phone { get; set; }

    public string Address { get; set; }
}
