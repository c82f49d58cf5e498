// Drives the running site on http://localhost:1224/ as a browser does (pages, postbacks, the
// session cookie) and as a SOAP caller of DataClasses/WebServices.asmx does.
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

// One test at a time: the SMS test finds the number of its new crop type by counting them all.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Browser
{
    public static readonly Uri Root = new Uri("http://localhost:1224/");
    readonly HttpClient http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = Root };

    public string Html { get; private set; }
    public Uri Address { get; private set; }

    public async Task<string> Open(string path) => await Read(await http.GetAsync(path));

    // Posts the current page's form back with its hidden fields, the given controls' values
    // (by control id) and the button.
    public async Task<string> Click(string button, params (string Id, string Value)[] controls)
    {
        var fields = Regex.Matches(Html, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\"")
            .ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
        foreach (var (id, value) in controls.Append((button, button))) fields[NameOf(id)] = value;
        return await Read(await http.PostAsync(Address, new FormUrlEncodedContent(fields)));
    }

    string NameOf(string id) => Regex.Match(Html, "name=\"([^\"]*\\$" + id + "|" + id + ")\"").Groups[1].Value;

    async Task<string> Read(HttpResponseMessage response)
    {
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Address = response.RequestMessage.RequestUri;
        return Html = await response.Content.ReadAsStringAsync();
    }
}

public static class Soap
{
    static readonly XNamespace Service = "http://tempuri.org";
    static readonly HttpClient http = new HttpClient();

    // Calls a [WebMethod] and gives back its response element, empty where the result is null.
    public static async Task<XElement> Call(string method, params (string Name, object Value)[] args)
    {
        var body = new XElement(Service + method, args.Select(a => new XElement(Service + a.Name, a.Value)));
        XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        var envelope = new XElement(soap + "Envelope", new XElement(soap + "Body", body));
        var request = new HttpRequestMessage(HttpMethod.Post, new Uri(Browser.Root, "DataClasses/WebServices.asmx"))
        {
            Content = new StringContent(envelope.ToString(), Encoding.UTF8, "text/xml"),
        };
        request.Headers.Add("SOAPAction", $"\"http://tempuri.org/{method}\"");
        var response = await http.SendAsync(request);
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return XDocument.Parse(await response.Content.ReadAsStringAsync()).Descendants(Service + method + "Response").Single();
    }

    // The rows of a DataTable result, each as its column values by element name.
    public static List<Dictionary<string, string>> Rows(XElement result) =>
        result.Descendants("DocumentElement").Elements()
            .Select(row => row.Elements().ToDictionary(c => XmlDecode(c.Name.LocalName), c => c.Value)).ToList();

    static string XmlDecode(string name) => System.Xml.XmlConvert.DecodeName(name);
}

public static class Farmers
{
    public static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 10);

    // A farmer registered over SOAP in the given area (1 is the area a new database holds).
    public static async Task<string> Register(string user, string password, long econarea = 1)
    {
        var added = await Soap.Call("addFarmer", ("user", user), ("password", password), ("name", "Farmer " + user),
            ("phonenumber", 5550100), ("contactdetails", "Farm road 1"), ("econarea", econarea));
        Assert.Equal("true", added.Value);
        return user;
    }

    public static async Task<long> AddArea(string location, string user, string password)
    {
        var added = await Soap.Call("addEconArea", ("location", location), ("size", "50"), ("misc", "m"), ("user", user), ("password", password));
        Assert.Equal("true", added.Value);
        return long.Parse(Soap.Rows(await Soap.Call("listEconAreas")).Single(a => a["EconArea"] == location)["EconAreaId"]);
    }
}

// The SQLite file behind the SQL Server stand-in that test.sh starts ($AGRICOORD_DB), read only.
public static class Database
{
    public static string Password(string user)
    {
        var file = new Microsoft.Data.Sqlite.SqliteConnectionStringBuilder { DataSource = Environment.GetEnvironmentVariable("AGRICOORD_DB"), Mode = Microsoft.Data.Sqlite.SqliteOpenMode.ReadOnly };
        using var db = new Microsoft.Data.Sqlite.SqliteConnection(file.ToString());
        db.Open();
        using var command = db.CreateCommand();
        command.CommandText = "SELECT password FROM Users WHERE username = $user";
        command.Parameters.AddWithValue("$user", user);
        return (string)command.ExecuteScalar();
    }
}
