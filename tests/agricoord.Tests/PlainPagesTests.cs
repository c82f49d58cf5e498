/// <summary>
/// Opens each page that needs no data or login in a fresh Browser, which requires status 200, and
/// looks for text that page carries; the empty path is the site root.
/// </summary>
public class PlainPagesTests
{
    [Theory]
    [InlineData("", "Welcome to agricoord")]
    [InlineData("Default.aspx", "Welcome to agricoord")]
    [InlineData("home.aspx", "<h2>Home</h2>")]
    [InlineData("About.aspx", "<h2>About</h2>")]
    [InlineData("Contact.aspx", "<h2>Contact</h2>")]
    [InlineData("Marketing.aspx", "<h2>Marketing</h2>")]
    [InlineData("pateminen.aspx", "<h2>pateminen</h2>")]
    [InlineData("login/admin.aspx", "<h2>Admin</h2>")]
    public async Task Each_plain_page_opens_with_its_own_content(string path, string content)
    {
        Assert.Contains(content, await new Browser().Open(path));
    }
}
