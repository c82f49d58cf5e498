/// <summary>
/// Tests the SMS command page. Send posts a caller number and message text and returns the reply
/// shown in the Label1 element. The tests check those replies and, for an added plan, the farming
/// plan page after login.
/// </summary>
public class SmsTests
{
    static async Task<string> Send(Browser browser, string message, string caller = "5550199")
    {
        await browser.Open("login/send_sms.aspx");
        var page = await browser.Click("Button1", ("TextBox1", caller), ("TextBox2", message));
        return System.Text.RegularExpressions.Regex.Match(page, "id=\"[^\"]*Label1\">([^<]*)<").Groups[1].Value;
    }

    [Fact]
    public async Task A_plan_sent_with_A_shows_on_the_farming_plan_page()
    {
        var browser = new Browser();
        string user = Farmers.Unique("SMS").ToUpperInvariant();
        await Farmers.Register(user, "PW");
        string crop = Farmers.Unique("Crop");
        Assert.Equal("true", (await Soap.Call("addCropType", ("econarea", 1), ("price", 10), ("cropname", crop), ("maturationtime", 90), ("user", user), ("password", "PW"))).Value);
        // The count over all areas equals the new crop type's number only while crop types are
        // numbered from 1 with none missing; with 4 types before it, this one would be 5.
        int croptype = 0;
        foreach (var area in Soap.Rows(await Soap.Call("listEconAreas")))
            croptype += Soap.Rows(await Soap.Call("getCropsInArea", ("eaname", area["EconArea"]))).Count;

        // The command and password go in lower case while the farmer was registered with PW, so
        // the message is expected to be read without regard to case.
        Assert.Equal("ADDED", await Send(browser, $"a {croptype} 7 01032026 {user} pw"));

        await browser.Open("Login.aspx");
        var plans = await browser.Click("Button1", ("TextBox2", user), ("TextBox3", "PW"));
        // The plan row must show the crop, a date in 2026 and the 7 from the message.
        Assert.Matches($"<td>{crop}</td><td>[^<]*2026[^<]*</td><td>7</td>", plans);
    }

    [Fact]
    public async Task Commands_answer_by_their_rules()
    {
        var browser = new Browser();
        string user = Farmers.Unique("R").ToUpperInvariant();

        Assert.StartsWith("Commands: R, register", await Send(browser, "help"));
        Assert.Equal("R USER PASS NAME CONTACT ECONAREA", await Send(browser, "HELP R"));
        Assert.Equal("A CROPTYPE ACRES USER PASSWORD", await Send(browser, "HELP A"));
        Assert.Equal("REGISTERED", await Send(browser, $"R {user} PW NAME FARM 1"));
        Assert.Equal("true", (await Soap.Call("authUser", ("user", user), ("password", "PW"))).Value);
        // A seven-digit date here and 31 February on the next line are both refused, so a date
        // must have eight digits and name a real day.
        Assert.Equal("ADD INPUT DEFECTIVE", await Send(browser, $"A 1 5 1032026 {user} PW"));
        Assert.Equal("ADD INPUT DEFECTIVE", await Send(browser, $"A 1 5 31022026 {user} PW"));
        Assert.Equal("ADD INPUT DEFECTIVE", await Send(browser, $"A ONE 5 01032026 {user} PW"));
        Assert.Equal("ADD FAILURE", await Send(browser, $"A 1 5 01032026 {user} WRONG"));
        Assert.Equal("REGISTER INPUT ERROR", await Send(browser, $"R {user}2 PW NAME FARM NORTH"));
        Assert.Equal("CALLER INPUT DEFECTIVE", await Send(browser, "HELP", ""));
        Assert.Equal("LENGTH EXCEEDED", await Send(browser, new string('X', 161)));
    }
}
