/// <summary>
/// Calls the site's web service methods directly over SOAP, each test with its own farmer and a
/// unique area name. It checks their results and what listEconAreas shows afterwards.
/// </summary>
public class WebServiceTests
{
    [Fact]
    public async Task An_area_made_with_addEconArea_is_listed_with_its_id_and_size()
    {
        var user = await Farmers.Register(Farmers.Unique("soap"), "pw");
        string location = Farmers.Unique("Area");

        long id = await Farmers.AddArea(location, user, "pw");

        var area = Soap.Rows(await Soap.Call("listEconAreas")).Single(a => a["EconArea"] == location);
        // Area 1 already exists in a new database, so a newly added area gets a higher id.
        Assert.True(id > 1);
        // EconSize is compared trimmed, so spaces around the value do not matter.
        Assert.Equal("50", area["EconSize"].Trim());
    }

    [Fact]
    public async Task AddEconArea_refuses_a_wrong_password_and_a_missing_size()
    {
        var user = await Farmers.Register(Farmers.Unique("soap"), "pw");
        string location = Farmers.Unique("Area");

        var wrongPassword = await Soap.Call("addEconArea", ("location", location), ("size", "5"), ("user", user), ("password", "wrong"));
        // Leaves out size and misc but gives the right password.
        var noSize = await Soap.Call("addEconArea", ("location", location), ("user", user), ("password", "pw"));

        Assert.Equal("false", wrongPassword.Value);
        Assert.Equal("false", noSize.Value);
        Assert.DoesNotContain(Soap.Rows(await Soap.Call("listEconAreas")), a => a["EconArea"] == location);
    }

    [Fact]
    public async Task GetMyDetails_gives_the_callers_details_and_nothing_for_a_wrong_password()
    {
        var user = await Farmers.Register(Farmers.Unique("me"), "pw");

        var details = Soap.Rows(await Soap.Call("getMyDetails", ("user", user), ("password", "pw"))).Single();
        var refused = await Soap.Call("getMyDetails", ("user", user), ("password", "wrong"));

        Assert.Equal(user, details["login"]);
        Assert.Equal("Farmer " + user, details["name"]);
        Assert.Equal("Farm road 1", details["contactdetails"]);
        Assert.Equal("5550100", details["phonenumber"]);
        Assert.Equal("1", details["econarea"]);
        Assert.True(long.Parse(details["userid"]) > 0);
        // A refused call still answers with status 200, with an empty response element.
        Assert.Empty(refused.Elements());
    }
}
