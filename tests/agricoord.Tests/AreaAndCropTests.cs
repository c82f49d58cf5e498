/// <summary>
/// Tests the crop-type and area pages of the running site. Each test makes its own farmers, areas
/// and crops with unique names over SOAP, uses the pages through a Browser, then checks the result
/// in the page HTML or over SOAP.
/// </summary>
public class AreaAndCropTests
{
    /// <summary>
    /// Posts the crop-type form with the area id and crop values; the default price and maturation
    /// time are ones the logged-in test shows being accepted.
    /// </summary>
    static async Task<string> AddCropType(Browser browser, long area, string crop, string price = "12", string maturationTime = "80") =>
        await browser.Click("Submit", ("EconArea", area.ToString()), ("CropPrice", price), ("CropName", crop), ("MaturationTime", maturationTime));

    [Fact]
    public async Task A_crop_type_is_added_to_the_area_chosen_when_logged_in_and_refused_when_not()
    {
        var browser = new Browser();
        var user = await Farmers.Register(Farmers.Unique("crop"), "pw");
        string location = Farmers.Unique("Area");
        long area = await Farmers.AddArea(location, user, "pw");
        string crop = Farmers.Unique("Crop");

        await browser.Open("login/AddCropType.aspx");
        Assert.Contains($"<option value=\"{area}\">{location}</option>", browser.Html);
        // Not logged in yet, so the add must fail even though the new area is offered in the list.
        Assert.Contains("alert('Add Failed!!!')", await AddCropType(browser, area, crop));

        await browser.Open("Login.aspx");
        await browser.Click("Button1", ("TextBox2", user), ("TextBox3", "pw"));
        await browser.Open("login/AddCropType.aspx");
        // Once logged in, a price of 2.50 with an empty maturation time still fails, and only the
        // next call, with the defaults, succeeds.
        Assert.Contains("alert('Add Failed!!!')", await AddCropType(browser, area, crop, "2.50", ""));
        Assert.Contains("alert('Add Successful!!')", await AddCropType(browser, area, crop));

        var crops = Soap.Rows(await Soap.Call("getCropsInArea", ("eaname", location)));
        // Single proves the fresh area holds just this crop, so neither failed attempt stored one.
        Assert.Equal(crop, Assert.Single(crops)["Crop Name"]);
    }

    [Fact]
    public async Task Reset_clears_the_crop_fields()
    {
        var browser = new Browser();
        await browser.Open("login/AddCropType.aspx");

        var page = await browser.Click("Reset", ("CropPrice", "12"), ("CropName", "Beans"), ("MaturationTime", "80"));

        Assert.DoesNotContain("Beans", page);
    }

    [Fact]
    public async Task An_area_picked_by_name_shows_its_farmers_and_crops_and_no_others()
    {
        var browser = new Browser();
        var user = await Farmers.Register(Farmers.Unique("area"), "pw");
        string picked = Farmers.Unique("Picked"), other = Farmers.Unique("Other");
        long pickedId = await Farmers.AddArea(picked, user, "pw");
        await Farmers.AddArea(other, user, "pw");
        // The neighbour farms in the picked area and the crop is added to it straight over SOAP,
        // so the details page for that area must show both.
        var neighbour = await Farmers.Register(Farmers.Unique("near"), "pw", pickedId);
        string crop = Farmers.Unique("Crop");
        await Soap.Call("addCropType", ("econarea", pickedId), ("price", 1), ("cropname", crop), ("maturationtime", 30), ("user", user), ("password", "pw"));

        Assert.Contains($"<td>{picked}</td>", await browser.Open("login/adddistinfo.aspx"));
        var details = await browser.Click("Button1", ("TextBox1", picked));
        Assert.EndsWith("/login/detialeconarea.aspx", browser.Address.AbsolutePath);
        Assert.Contains($"<td>Farmer {neighbour}</td>", details);
        Assert.Contains($"<td>{crop}</td>", details);

        await browser.Open("login/adddistinfo.aspx");
        var otherDetails = await browser.Click("Button1", ("TextBox1", other));
        Assert.DoesNotContain(neighbour, otherDetails);
        Assert.DoesNotContain(crop, otherDetails);
    }
}
