// Stand-in for the app's vendor server, which cannot be had here: the commands (p6) and the two
// web pages that the app's code uses (shared/api.md), answered from data.json, which is loaded at
// start and kept in memory while the server runs. Bound to 127.0.0.1 only.
//   dotnet run --project stubs/Server -- --urls http://127.0.0.1:5080 [--data FILE] [--billing TYPE]
using System.Globalization;
using System.Net;
using System.Text.Encodings.Web;
using System.Text.Json;

public class Data
{
    public string BillingType { get; set; } = "ACTIVATION_CODE";
    public List<User> Users { get; set; } = new();
    public List<Language> Languages { get; set; } = new();
    public List<Country> Countries { get; set; } = new();
    public List<Content> Contents { get; set; } = new();
    public List<Article> Articles { get; set; } = new();
    public List<Message> Messages { get; set; } = new();
    public List<Theme> Themes { get; set; } = new();
    public List<Tip> Tips { get; set; } = new();
    public List<Activation> Activations { get; set; } = new();
    public List<string> BillingLog { get; set; } = new();
    public List<string> ScanLog { get; set; } = new();
}

public class User
{
    public int Id { get; set; }
    public string Email { get; set; }
    public string Mobile { get; set; } = "+00";
    public int LangId { get; set; } = 1;
    public int CountryOrigin { get; set; } = 74;
    public int CountryLivingIn { get; set; } = 74;
    public string Sex { get; set; } = "MALE";
    public string DOB { get; set; } = "1990-01-01";
    public int Height { get; set; } = 170;
    public int Weight { get; set; } = 70;
    public bool Blocked { get; set; }
}

public record Language(int Id, string Code, string Title);
public record Country(int Id, string Code, string Isd, string Title);
public record Content(int Type, int Id, string Title, string PartOfBody, string MedicineField, string ShortAudio,
    string ShortDesc, string LongDesc, string Pharma, string Generic, string Brand, string SideEffect, string Precaution);
public record Article(int Id, string Title, string Publisher, string Text, string Pic, string PicWidth, string PicHeight,
    string Document, string Video, string NonMed, string Nutrition, int IdMF, int IdS, int IdD, int IdM, string ExternalSource);
public class Message
{
    public int Id { get; set; }
    public string From { get; set; }
    public string To { get; set; }
    public string Subject { get; set; }
    public string Body { get; set; }
    public string DateTime { get; set; }
    public bool Read { get; set; }
}
public record Theme(int Id, string Title);
public record Tip(int Id, int ThemeId, string Text, string Audio, string Type);
public record Activation(int Id, int UserId, int ThemeId, string Note);

public class Program
{
    public static void Main(string[] args) => Build(args).Run();

    public static WebApplication Build(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        builder.Logging.ClearProviders();
        string file = builder.Configuration["data"] ?? Path.Combine(AppContext.BaseDirectory, "data.json");
        var data = JsonSerializer.Deserialize<Data>(File.ReadAllText(file), new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        data.BillingType = builder.Configuration["billing"] ?? data.BillingType;
        var server = new Api(data);
        builder.Services.AddSingleton(data);
        var app = builder.Build();
        app.MapGet("/index.aspx", (HttpRequest r) => server.Answer(q => r.Query[q].ToString()));
        app.MapGet("/api/WV_TipOfDay.aspx", () => Results.Content(server.TipOfDay(DateTime.Today), "text/html"));
        app.MapGet("/api/WV_EmailDetail.aspx", (HttpRequest r) =>
            Results.Content(server.EmailPage(r.Query["MsgId"], r.Query["MsgEmail"]), "text/html"));
        return app;
    }
}

public class Api
{
    readonly Data data;
    readonly Random random = new();

    public Api(Data data) => this.data = data;

    static readonly JsonSerializerOptions Json = new() { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

    // Every value is a string; inside one a single quote is sent as _SQ_ and a double quote as
    // _DQ_, then every double quote of the JSON is sent as _Q_.
    static Dictionary<string, string> Row(params (string Key, object Value)[] fields) =>
        fields.ToDictionary(f => f.Key, f => Convert.ToString(f.Value, CultureInfo.InvariantCulture).Replace("'", "_SQ_").Replace("\"", "_DQ_"));

    static string Reply(object value) => JsonSerializer.Serialize(value, Json).Replace("\"", "_Q_");

    public string Answer(Func<string, string> query)
    {
        lock (data)
        {
            string email = query("p5").Trim();
            var user = data.Users.FirstOrDefault(u => string.Equals(u.Email, email, StringComparison.OrdinalIgnoreCase));
            if (user == null)
            {
                user = new User { Id = data.Users.Select(u => u.Id).DefaultIfEmpty().Max() + 1, Email = email.ToLowerInvariant() };
                data.Users.Add(user);
            }
            if (user.Blocked)
                return "NOT_ALLOWED";
            string p7 = query("p7"), p8 = query("p8");
            switch (query("p6"))
            {
                case "GETUSERDETAILS":
                    return Reply(Row(("UserDB_Id", user.Id), ("UserDB_Mobile", user.Mobile), ("UserDB_Lang_Id", user.LangId),
                        ("UserDB_Lang_Code", LanguageCode(user.LangId)), ("UserDB_Country_Origin", user.CountryOrigin),
                        ("UserDB_Country_LivingIn", user.CountryLivingIn), ("UserDB_Sex", user.Sex), ("UserDB_DOB", user.DOB),
                        ("UserDB_Height", user.Height), ("UserDB_Weight", user.Weight)));
                case "GETLANGUAGE":
                    return Reply(data.Languages.Select(l => Row(("Lang_Id", l.Id), ("Lang_Code", l.Code), ("Lang_Title", l.Title),
                        ("Lang_Selected", l.Id == user.LangId ? "1" : "0"))));
                case "UPDATELANGUAGE":
                    if (data.Languages.Any(l => l.Id.ToString() == p7))
                        user.LangId = int.Parse(p7);
                    return "OK";
                case "GETCOUNTRY":
                    return Reply(data.Countries.Select(c => Row(("Country_Id", c.Id), ("Country_Code", c.Code), ("ISD_Code", c.Isd), ("Country_Title", c.Title))));
                case "UPDATEUSERINFOANALYTICS":
                    var parts = p7.Split(';');
                    user.CountryOrigin = int.Parse(parts[0]);
                    user.CountryLivingIn = int.Parse(parts[1]);
                    user.DOB = DateTime.Parse(parts[2], CultureInfo.InvariantCulture).ToString("yyyy-MM-dd");
                    user.Sex = parts[3].ToUpperInvariant();
                    user.Height = int.Parse(parts[4]);
                    user.Weight = int.Parse(parts[5]);
                    return "OK";
                case "HWBBB":
                    return Averages(user, p7);
                case "GETLISTCONTENT":
                    return Reply(data.Contents.Where(c => c.Type.ToString() == p7)
                        .Select(c => Row(("Content_Type", c.Type), ("Content_Id", c.Id), ("Content_Title", c.Title))));
                case "GET123CONTENTDETAILS":
                case "GET4CONTENTDETAILS":
                    var content = data.Contents.FirstOrDefault(c => c.Type.ToString() == p7 && c.Id.ToString() == p8);
                    if (content == null)
                        return "{}";
                    return query("p6") == "GET4CONTENTDETAILS"
                        ? Reply(Row(("Content_Title", content.Title), ("Content_Pharma", content.Pharma), ("Content_Generic", content.Generic),
                            ("Content_Brand", content.Brand), ("Content_ShortAudio", content.ShortAudio), ("Content_ShortDesc", content.ShortDesc),
                            ("Content_LongDesc", content.LongDesc), ("Content_SideEffect", content.SideEffect), ("Content_Precaution", content.Precaution)))
                        : Reply(Row(("Content_Title", content.Title), ("Content_PartOfBody", content.PartOfBody),
                            ("Content_MedicineField", content.MedicineField), ("Content_ShortAudio", content.ShortAudio),
                            ("Content_ShortDesc", content.ShortDesc), ("Content_LongDesc", content.LongDesc)));
                case "GETARTICLESLIST":
                    return Reply(data.Articles.Select(a => Row(("Article_Id", a.Id), ("Article_Title", a.Title), ("Article_Text", a.Text),
                        ("Article_Pic", a.Pic), ("Article_PicWidth", a.PicWidth), ("Article_PicHeight", a.PicHeight))));
                case "GETARTICLEDETAILS":
                    var article = data.Articles.FirstOrDefault(a => a.Id.ToString() == p7);
                    if (article == null)
                        return "{}";
                    return Reply(Row(("Article_Title", article.Title), ("Article_Publisher", article.Publisher), ("Article_Text", article.Text),
                        ("Article_Pic", article.Pic), ("Article_PicWidth", article.PicWidth), ("Article_PicHeight", article.PicHeight),
                        ("Article_Document", article.Document), ("Article_Video", article.Video), ("Article_NonMed", article.NonMed),
                        ("Article_Nutrition", article.Nutrition), ("Article_MF", ContentTitle(1, article.IdMF)), ("Article_IdMF", article.IdMF),
                        ("Article_S", ContentTitle(2, article.IdS)), ("Article_IdS", article.IdS), ("Article_D", ContentTitle(3, article.IdD)),
                        ("Article_IdD", article.IdD), ("Article_M", ContentTitle(4, article.IdM)), ("Article_IdM", article.IdM),
                        ("Article_ExternalSource", article.ExternalSource)));
                case "GETEMAILMESSAGE":
                    bool received = p7 == "1";
                    return Reply(data.Messages.Where(m => Same(received ? m.To : m.From, user.Email))
                        .Select(m => Row(("Email_Id", m.Id), ("Email_ReadUnread", m.Read || !received ? "Read.png" : "Unread.png"),
                            ("Email_Address", received ? m.From : m.To), ("Email_Subject", m.Subject), ("Email_DateTime", m.DateTime))));
                case "GETEMAILMESSAGEDETAIL":
                    var message = FindMessage(p7, user.Email);
                    if (message == null)
                        return "{}";
                    if (Same(message.To, user.Email))
                        message.Read = true;
                    return Reply(Row(("Email_Id", message.Id), ("Email_DateTime", message.DateTime), ("Email_From", message.From),
                        ("Email_To", message.To), ("Email_Subject", message.Subject), ("Email_Body", message.Body)));
                case "DELETEEMAILMESSAGE":
                    return data.Messages.RemoveAll(m => m.Id.ToString() == p7 && Same(m.To, user.Email)).ToString();
                case "TIPTHEMELIST":
                    return Reply(data.Themes.Select(t => Row(("Theme_Id", t.Id), ("Theme_Title", t.Title))));
                case "BILLINGOPTIONS":
                    return Reply(Row(("Billing_Type", data.BillingType)));
                case "CHECKACTIVATIONCODE":
                    return Reply(Row(("Code_Status", "CODE_NOTOK")));
                case "BILLING_UPDATE":
                    data.BillingLog.Add(user.Email + " " + p7 + " " + p8);
                    return "OK";
                case "ACTIVATETHEME":
                    if (!data.Themes.Any(t => t.Id.ToString() == p7))
                        return Reply(Row(("Result_Id", 0)));
                    var activation = data.Activations.FirstOrDefault(a => a.UserId == user.Id && a.ThemeId.ToString() == p7);
                    if (activation == null)
                    {
                        activation = new Activation(data.Activations.Select(a => a.Id).DefaultIfEmpty().Max() + 1, user.Id, int.Parse(p7), p8);
                        data.Activations.Add(activation);
                    }
                    return Reply(Row(("Result_Id", activation.Id)));
                case "GETSUBSCRIBEDTHEMES":
                    return Reply(data.Themes.Where(t => Activated(user, t.Id)).Select(t => Row(("Theme_Id", t.Id), ("Theme_Title", t.Title))));
                case "GETSUBSCRIBEDTHEMETIPCONTENT":
                    var theme = data.Themes.FirstOrDefault(t => t.Id.ToString() == p7);
                    if (theme == null || !Activated(user, theme.Id))
                        return "NOT_ALLOWED";
                    return Reply(data.Tips.Where(t => t.ThemeId == theme.Id).Select(t => Row(("Tip_ThemeId", theme.Id), ("Tip_ThemeTitle", theme.Title),
                        ("Tip_Id", t.Id), ("Tip", t.Text), ("Tip_Audio", t.Audio), ("Tip_Type", t.Type))));
                case "QUIZ":
                    var tip = data.Tips[random.Next(data.Tips.Count)];
                    return Reply(Row(("Tip_ThemeTitle", data.Themes.First(t => t.Id == tip.ThemeId).Title), ("Tip", tip.Text),
                        ("Tip_Audio", tip.Audio), ("Tip_Type", tip.Type)));
                case "SCANCODE":
                    data.ScanLog.Add(user.Email + " " + DateTime.UtcNow.ToString("o"));
                    return "OK";
                default:
                    return "UNKNOWN_COMMAND";
            }
        }
    }

    static bool Same(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

    string LanguageCode(int id) => data.Languages.FirstOrDefault(l => l.Id == id)?.Code ?? "EN";

    string ContentTitle(int type, int id) => data.Contents.FirstOrDefault(c => c.Type == type && c.Id == id)?.Title ?? "";

    bool Activated(User user, int themeId) => data.Activations.Any(a => a.UserId == user.Id && a.ThemeId == themeId);

    Message FindMessage(string id, string email) =>
        data.Messages.FirstOrDefault(m => m.Id.ToString() == id && (Same(m.From, email) || Same(m.To, email)));

    // The average of one measure over all users, over those from the user's country of origin and
    // over those living in the user's country of residence; "0" for an empty group.
    string Averages(User user, string option)
    {
        Func<User, double> measure = option switch
        {
            "1" => u => u.Height,
            "2" => u => u.Weight,
            "3" => u => u.Weight * 10000.0 / (u.Height * u.Height),
            "4" => u => 10 * u.Weight + 6.25 * u.Height - 5 * Age(u) + (u.Sex == "MALE" ? 5 : -161),
            _ => u => Math.Sqrt(u.Height * u.Weight / 3600.0)
        };
        string format = option == "3" || option == "5" ? "0.00" : "0";
        string Average(IEnumerable<User> group) =>
            group.Any() ? group.Average(measure).ToString(format, CultureInfo.InvariantCulture) : "0";
        return Reply(Row(("Global", Average(data.Users)), ("Origin", Average(data.Users.Where(u => u.CountryOrigin == user.CountryOrigin))),
            ("LivingIn", Average(data.Users.Where(u => u.CountryLivingIn == user.CountryLivingIn)))));
    }

    static int Age(User u)
    {
        var born = DateTime.Parse(u.DOB, CultureInfo.InvariantCulture);
        int age = DateTime.Today.Year - born.Year;
        return born.AddYears(age) > DateTime.Today ? age - 1 : age;
    }

    public string TipOfDay(DateTime day)
    {
        lock (data)
        {
            var tip = data.Tips[(day.DayOfYear - 1) % data.Tips.Count];
            return "<html><body><h3>Tip of the day</h3><p>" + WebUtility.HtmlEncode(tip.Text) + "</p></body></html>";
        }
    }

    public string EmailPage(string id, string email)
    {
        lock (data)
        {
            var message = FindMessage(id, email);
            return "<html><body><p>" + WebUtility.HtmlEncode(message?.Body ?? "There is no such message.") + "</p></body></html>";
        }
    }
}
