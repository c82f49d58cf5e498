/// <summary>
/// Tests the registration and login pages of the running site, each with a fresh Browser and a
/// unique user name. It checks the effect over SOAP with authUser and, for the stored password,
/// straight in the SQLite file.
/// </summary>
public class RegisterAndLoginTests
{
    /// <summary>
    /// A register2.aspx form, by control id, that the first test shows being accepted; the other
    /// tests blank or replace single fields in it.
    /// </summary>
    static (string, string)[] Form(string user) => new[]
    {
        ("username", user), ("password", "pw"), ("confirmpassword", "pw"), ("Farmername", "Ann"),
        ("Phonenumber", "5550123"), ("Contactdetails", "Hill farm"), ("econarea", "1"),
    };

    [Fact]
    public async Task A_full_form_stores_a_farmer_who_can_log_in_and_goes_to_the_farming_plan()
    {
        var browser = new Browser();
        string user = Farmers.Unique("reg");
        await browser.Open("register2.aspx");

        await browser.Click("Button1", Form(user));

        Assert.EndsWith("/login/farmingplan.aspx", browser.Address.AbsolutePath);
        Assert.Equal("true", (await Soap.Call("authUser", ("user", user), ("password", "pw"))).Value);
        // Read from the database file: the password must not be stored as it was typed.
        Assert.NotEqual("pw", Database.Password(user));
    }

    [Fact]
    public async Task Empty_fields_show_their_messages_and_store_nothing()
    {
        var browser = new Browser();
        string user = Farmers.Unique("reg");
        await browser.Open("register2.aspx");

        // Only the farmer name and the area are blanked, and each must show its own message.
        var page = await browser.Click("Button1", Form(user).Select(f => f.Item1 == "Farmername" || f.Item1 == "econarea" ? (f.Item1, "") : f).ToArray());

        Assert.EndsWith("/register2.aspx", browser.Address.AbsolutePath);
        Assert.Contains("You have name right?", page);
        Assert.Contains("Where is your FARM? In the moon?", page);
        // authUser failing shows that no farmer was stored under this name.
        Assert.Equal("false", (await Soap.Call("authUser", ("user", user), ("password", "pw"))).Value);
    }

    [Fact]
    public async Task Login_fails_on_a_wrong_password_succeeds_on_the_right_one_and_Login_page_logs_out()
    {
        var browser = new Browser();
        var user = await Farmers.Register(Farmers.Unique("log"), "pw");
        await browser.Open("Login.aspx");

        var failed = await browser.Click("Button1", ("TextBox2", user), ("TextBox3", "wrong"));
        Assert.Contains("alert('Login Failed!')", failed);

        await browser.Click("Button1", ("TextBox2", user), ("TextBox3", "pw"));
        Assert.EndsWith("/login/farmingplan.aspx", browser.Address.AbsolutePath);

        // The first reopening of Login.aspx after logging in logs out and says so; the second
        // finds no one logged in, so the message must not repeat.
        Assert.Contains("alert('Logout Succssful!')", await browser.Open("Login.aspx"));
        Assert.DoesNotContain("alert('Logout Succssful!')", await browser.Open("Login.aspx"));
    }

    [Fact]
    public async Task Numbers_that_do_not_read_as_numbers_show_their_messages()
    {
        var browser = new Browser();
        await browser.Open("register2.aspx");

        // A phone number with spaces and an area given as a word must each be refused with its own
        // message.
        var page = await browser.Click("Button1", Form(Farmers.Unique("reg")).Select(f =>
            f.Item1 == "Phonenumber" ? (f.Item1, "0412 345 678") : f.Item1 == "econarea" ? (f.Item1, "north") : f).ToArray());

        Assert.EndsWith("/register2.aspx", browser.Address.AbsolutePath);
        Assert.Contains("You should have a cell-phone to enjoy the SMS service", page);
        Assert.Contains("Where is your FARM? In the moon?", page);
    }

    [Fact]
    public async Task A_taken_user_name_is_refused_on_the_page_and_its_owner_still_logs_in()
    {
        var browser = new Browser();
        var user = await Farmers.Register(Farmers.Unique("own"), "pw");
        await browser.Open("register2.aspx");

        // The same name upper-cased, with another password, must be refused, so names are expected
        // to clash without regard to case.
        var page = await browser.Click("Button1", Form(user.ToUpperInvariant()).Select(f => f.Item1.EndsWith("password") ? (f.Item1, "other") : f).ToArray());

        Assert.EndsWith("/register2.aspx", browser.Address.AbsolutePath);
        Assert.Contains("Registration failed", page);
        Assert.Equal("true", (await Soap.Call("authUser", ("user", user), ("password", "pw"))).Value);
    }
}
