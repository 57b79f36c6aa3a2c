// Stand-in for the phone and its Xamarin.Forms renderer: it shows the page on top as text on the
// console and takes taps as typed commands, one a line:
//   tap N|name, type N|name text, pick N|name index, date N|name yyyy-mm-dd, slide N|name value,
//   tab N, back, answer ok|cancel|text, scan file, show, quit
// Like a renderer it enables and sends Appearing to the page that comes on top, answers the
// pages' alerts, prompts and action sheets, and loads a WebView's URL, showing its text.
using System.Globalization;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using ZXing.Net.Mobile.Forms;

namespace Phone
{
    public static class Phone
    {
        static readonly object Subscriber = new();
        internal static readonly HttpClient Http = new();
        static readonly ConditionalWeakTable<WebView, string[]> WebPages = new();
        static readonly List<(string Name, Element Element, int Row)> Targets = new();
        static readonly Queue<(string Text, Action<string> Answer)> Dialogs = new();
        static Page shown;
        static bool dirty;

        public static MainLoop Loop { get; private set; }

        // Sets the phone up on this thread, which becomes its main thread.
        public static void Setup(bool offline)
        {
            Loop = new MainLoop();
            SynchronizationContext.SetSynchronizationContext(Loop);
            Device.PlatformServices = new PlatformServices();
            Device.Info = new ScreenInfo();
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();
            Connectivity.NetworkAccess = offline ? NetworkAccess.None : NetworkAccess.Internet;
            shown = null;
            Dialogs.Clear();
            MessagingCenter.Unsubscribe<Page, AlertArguments>(Subscriber, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, PromptArguments>(Subscriber, Page.PromptSignalName);
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(Subscriber, Page.ActionSheetSignalName);
            // An alert here waits in a queue for a typed answer instead of showing a native
            // dialog: only "ok", on an alert that has an accept button, gives true, and any other
            // answer gives false.
            MessagingCenter.Subscribe<Page, AlertArguments>(Subscriber, Page.AlertSignalName, (page, a) =>
                Open("ALERT " + a.Title + ": " + a.Message + " [" + (a.Accept == null ? "" : a.Accept + " / ") + a.Cancel + "]",
                    answer => a.SetResult(answer == "ok" && a.Accept != null)));
            // For a prompt, "cancel" gives null, "ok" gives the initial value (or empty when there
            // is none), and any other answer is taken as the entered text.
            MessagingCenter.Subscribe<Page, PromptArguments>(Subscriber, Page.PromptSignalName, (page, a) =>
                Open("PROMPT " + a.Title + ": " + a.Message + " (" + a.InitialValue + ") [" + a.Accept + " / " + a.Cancel + "]",
                    answer => a.SetResult(answer == "cancel" ? null : answer == "ok" ? a.InitialValue ?? "" : answer)));
            // Any answer other than "cancel" is returned as the chosen button, even one the sheet
            // does not list, unlike a real action sheet, which returns only a button that was
            // tapped.
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(Subscriber, Page.ActionSheetSignalName, (page, a) =>
                Open("ACTIONS " + a.Title + ": " + string.Join(" / ", a.Buttons) + " [" + a.Cancel + "]",
                    answer => a.SetResult(answer == "cancel" ? a.Cancel : answer)));
        }

        static void Open(string text, Action<string> answer)
        {
            Dialogs.Enqueue((text, answer));
            Console.WriteLine(text);
            dirty = true;
        }

        public static void Toast(string message)
        {
            Console.WriteLine("[toast] " + message);
            dirty = true;
        }

        // The page on top: the App's MainPage, through its navigation stack and current tab.
        public static Page Shown
        {
            get
            {
                Page page = Application.Current?.MainPage;
                while (page is IPageContainer<Page> container && container.CurrentPage != null)
                    page = container.CurrentPage;
                return page;
            }
        }

        // Runs posted work until the condition holds or the time is up; tells whether it holds.
        public static bool RunUntil(Func<bool> condition, int timeoutMs = 5000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                if (DateTime.UtcNow > end)
                    return false;
                RunOne(50);
            }
            return true;
        }

        static bool RunOne(int timeoutMs)
        {
            bool ran = Loop.RunOne(timeoutMs);
            Track();
            return ran;
        }

        // What a renderer does when a page comes on top, and the loading of its web views.
        static void Track()
        {
            var page = Shown;
            if (page != shown)
            {
                // Disappearing and Appearing go out only when this check sees a new top page,
                // after posted work or a command has run, not at the moment the navigation happens
                // as on a real renderer.
                if (shown != null)
                    ((IPageController)shown).SendDisappearing();
                shown = page;
                dirty = true;
                if (page == null)
                    return;
                for (Element e = page; e is Page p; e = e.Parent)
                    p.IsPlatformEnabled = true;
                ((IPageController)page).SendAppearing();
            }
            if (page != null)
                foreach (var web in Descendants(page).OfType<WebView>())
                    if (web.Source is UrlWebViewSource url && !string.IsNullOrEmpty(url.Url) &&
                        (!WebPages.TryGetValue(web, out var loaded) || loaded[0] != url.Url))
                        Load(web, url);
        }

        static async void Load(WebView web, UrlWebViewSource source)
        {
            var page = new[] { source.Url, "(loading)" };
            WebPages.AddOrUpdate(web, page);
            var controller = (IWebViewController)web;
            controller.SendNavigating(new WebNavigatingEventArgs(WebNavigationEvent.NewPage, source, source.Url));
            var result = WebNavigationResult.Success;
            try
            {
                string html = await Http.GetStringAsync(source.Url);
                // The page is kept only as its text, with tags removed and entities decoded; no
                // script runs and nothing is laid out, unlike a real WebView.
                page[1] = WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(html, "<[^>]*>", " "), @"\s+", " ")).Trim();
            }
            catch (Exception e)
            {
                page[1] = "(the page could not be loaded: " + e.Message + ")";
                result = WebNavigationResult.Failure;
            }
            controller.SendNavigated(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, source, source.Url, result));
            dirty = true;
        }

        static IEnumerable<Element> Descendants(Element element)
        {
            yield return element;
            IEnumerable<Element> children = element switch
            {
                ContentPage p => new[] { p.Content },
                ScrollView s => new[] { s.Content },
                ContentView c => new[] { c.Content },
                Layout<View> l => l.Children,
                TableView t => t.Root.SelectMany(section => section),
                ViewCell v => new[] { v.View },
                _ => Array.Empty<Element>()
            };
            foreach (var child in children.Where(c => c != null && !(c is VisualElement v && !v.IsVisible)))
                foreach (var e in Descendants(child))
                    yield return e;
        }

        // The page on top as text; each element a command can act on is numbered.
        public static string Screen()
        {
            Targets.Clear();
            var text = new StringBuilder();
            var page = Shown;
            if (page == null)
                return "(no page)";
            var chain = new List<Page>();
            for (Element e = page; e is Page p && !(p is NavigationPage); e = e.Parent)
                chain.Insert(0, p);
            text.AppendLine("=== " + string.Join(" > ", chain.Select(p => p.Title)) + " ===");
            foreach (var tabs in chain.OfType<TabbedPage>())
                text.AppendLine("tabs: " + string.Join("  ", tabs.Children.Select((c, i) =>
                    (i + 1) + (c == tabs.CurrentPage ? " *" + c.Title + "*" : " " + c.Title))));
            foreach (var item in chain.SelectMany(p => p.ToolbarItems))
                text.AppendLine(Target(item, -1) + "toolbar: " + (string.IsNullOrEmpty(item.Text) ? File(item.IconImageSource) : item.Text));
            foreach (var e in Descendants(page))
            {
                string line = Describe(e);
                if (line != null)
                    text.AppendLine(line);
                if (e is ListView list)
                {
                    var cells = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
                    for (int i = 0; i < cells.Count; i++)
                    {
                        var cell = cells[i];
                        var parts = Descendants(cell).Select(Describe).Where(s => s != null);
                        text.AppendLine(Target(list, i) + "row: " + string.Join(" | ", parts));
                    }
                }
            }
            foreach (var dialog in Dialogs)
                text.AppendLine(dialog.Text + "  (answer ok|cancel|text)");
            return text.ToString();
        }

        static string Describe(Element e) => e switch
        {
            Label l when l.GestureRecognizers.OfType<TapGestureRecognizer>().Any() => Target(l, -1) + "link: " + l.Text,
            Label l => string.IsNullOrEmpty(l.Text) ? null : l.Text,
            Button b => Target(b, -1) + "button: " + b.Text,
            ImageButton b => Target(b, -1) + "image button: " + File(b.Source),
            Image i => "image: " + File(i.Source),
            SearchBar s => Target(s, -1) + "search: \"" + s.Text + "\"",
            Entry en => Target(en, -1) + "entry: \"" + en.Text + "\"",
            Picker p => Target(p, -1) + "picker " + p.Title + ": " + string.Join(", ",
                p.Items.Select((item, i) => i == p.SelectedIndex ? i + " *" + item + "*" : i + " " + item)),
            DatePicker d => Target(d, -1) + "date: " + d.Date.ToString("yyyy-MM-dd"),
            Slider s => Target(s, -1) + "slider: " + s.Value + " (" + s.Minimum + "-" + s.Maximum + ")",
            ActivityIndicator a => a.IsRunning ? "(loading...)" : null,
            BoxView b => "bar: " + new string('#', (int)Math.Max(0, Math.Min(60, b.WidthRequest / 5))) + " " + b.WidthRequest,
            WebView w => "web page " + (w.Source as UrlWebViewSource)?.Url + ": " +
                (WebPages.TryGetValue(w, out var page) ? page[1] : "(not loaded)"),
            _ => null
        };

        static string File(ImageSource source) => source switch
        {
            FileImageSource f => f.File,
            UriImageSource u => u.Uri?.ToString(),
            _ => ""
        };

        static string Target(Element element, int row)
        {
            Targets.Add((row < 0 ? element.StyleId : null, element, row));
            string name = row < 0 && !string.IsNullOrEmpty(element.StyleId) ? " " + element.StyleId : "";
            return "[" + Targets.Count + name + "] ";
        }

        // Does one typed command; returns why it could not be done, or null.
        public static string Do(string command)
        {
            var words = command.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                return null;
            dirty = true;
            try
            {
                switch (words[0])
                {
                    case "show":
                        return null;
                    case "back":
                        if (Application.Current.MainPage is not NavigationPage nav || nav.StackDepth < 2)
                            return "there is no page to go back to";
                        nav.PopAsync();
                        return null;
                    case "tab":
                        var tabs = Shown?.Parent as TabbedPage;
                        if (tabs == null || words.Length < 2 || !int.TryParse(words[1], out int tab) || tab < 1 || tab > tabs.Children.Count)
                            return "no such tab";
                        tabs.CurrentPage = tabs.Children[tab - 1];
                        return null;
                    case "answer":
                        if (Dialogs.Count == 0)
                            return "no alert or prompt is open";
                        Dialogs.Dequeue().Answer(command.Trim().Substring(7).Trim());
                        return null;
                    case "scan":
                        if (Shown is not ZXingScannerPage scanner)
                            return "the scanner is not open";
                        if (words.Length < 2)
                            return "scan needs a picture file";
                        return scanner.TakePicture(command.Trim().Substring(5).Trim()) == null ? "no code was found in the picture" : null;
                }
                Screen();
                if (words.Length < 2)
                    return "which element?";
                var target = Targets.Select((t, i) => (t, n: (i + 1).ToString())).FirstOrDefault(x => x.n == words[1] || x.t.Name == words[1]).t;
                if (target.Element == null)
                    return "there is no element " + words[1];
                string value = words.Length > 2 ? words[2] : null;
                switch (words[0], target.Element)
                {
                    case ("tap", ListView list):
                        list.NotifyRowTapped(target.Row, ((ITemplatedItemsView<Cell>)list).TemplatedItems[target.Row]);
                        return null;
                    case ("tap", IButtonController button):
                        button.SendClicked();
                        return null;
                    case ("tap", ToolbarItem item):
                        ((IMenuItemController)item).Activate();
                        return null;
                    case ("tap", Label label):
                        foreach (var tap in label.GestureRecognizers.OfType<TapGestureRecognizer>().ToList())
                            tap.SendTapped(label);
                        return null;
                    case ("type", InputView input) when value != null:
                        input.Text = value;
                        return null;
                    case ("pick", Picker picker) when int.TryParse(value, out int index) && index >= 0 && index < picker.Items.Count:
                        picker.SelectedIndex = index;
                        return null;
                    case ("date", DatePicker date) when DateTime.TryParseExact(value, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var day):
                        date.Date = day;
                        return null;
                    case ("slide", Slider slider) when double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out double number):
                        slider.Value = number;
                        return null;
                }
                return "cannot " + words[0] + " element " + words[1] + (value == null ? "" : " with " + value);
            }
            finally
            {
                Track();
            }
        }

        // The phone's life for the start: shows the page, then takes commands from the input, each
        // once the app is idle, printing the page whenever it changed; the input's end ends it.
        public static void Run(TextReader input, int idleMs = 800)
        {
            var commands = new Queue<string>();
            new Thread(() =>
            {
                string line;
                do
                {
                    line = input.ReadLine();
                    lock (commands)
                        commands.Enqueue(line);
                } while (line != null);
            }) { IsBackground = true }.Start();
            Track();
            while (true)
            {
                if (RunOne(idleMs))
                    continue;
                if (dirty)
                {
                    dirty = false;
                    Console.Write(Screen());
                }
                string command;
                lock (commands)
                {
                    if (commands.Count == 0)
                        continue;
                    command = commands.Dequeue();
                }
                if (command == null || command.Trim() == "quit")
                    return;
                Console.WriteLine("> " + command);
                string why = Do(command);
                if (why != null)
                    Console.WriteLine("! " + why);
            }
        }
    }
}
