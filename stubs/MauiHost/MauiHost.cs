// Stand-in for the phone's platform, which MAUI needs to run: on this machine there is no
// Android. It supplies a main thread with its dispatcher and timers, preferences, the mail
// client, the answers to alerts, prompts and action sheets (written to standard output; a test
// sets what the user answers), the app's quitting, windows and pages with stub handlers, the
// creation of the current Shell content, and a camera for the QR reader. Each page that becomes
// current is written to standard output, so a person can follow the app.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Handlers;
using Stubs.Camera;

namespace Stubs.Host;

public static class MauiHost
{
    public static HostDispatcher Dispatcher { get; } = new();

    public static ConsoleEmail Email { get; } = new();

    /// <summary>What the user answers to an alert: by default its text is written and the first button taken.</summary>
    public static Func<Page, AlertArguments, Task<bool>> Alert { get; set; } = DefaultAlert;

    /// <summary>What the user types in a prompt: by default its text is written and the first button taken with the initial value.</summary>
    public static Func<Page, PromptArguments, Task<string>> Prompt { get; set; } = DefaultPrompt;

    /// <summary>What the user picks in an action sheet: by default the first option.</summary>
    public static Func<Page, ActionSheetArguments, Task<string>> ActionSheet { get; set; } = DefaultActionSheet;

    public static Window Window { get; private set; }

    /// <summary>Completes when the app quits (<c>Application.Quit()</c>), as the phone then closes it.</summary>
    public static Task Closed => _closed.Task;

    private static TaskCompletionSource _closed = new();

    /// <summary>
    /// Joins the host to an app's builder; call it before Build(), which wires MainThread to this
    /// dispatcher and makes these services the static defaults.
    /// </summary>
    public static MauiAppBuilder UseHostStandIn(this MauiAppBuilder builder)
    {
        DispatcherProvider.SetCurrent(Dispatcher);
        builder.Services.AddSingleton<IPreferences>(new FilePreferences());
        builder.Services.AddSingleton<IEmail>(Email);
        builder.Services.AddKeyedSingleton<Func<Page, AlertArguments, Task<bool>>>("Microsoft.Maui.Controls.DisplayAlert", (_, _) => (page, arguments) => Alert(page, arguments));
        builder.Services.AddKeyedSingleton<Func<Page, PromptArguments, Task<string>>>("Microsoft.Maui.Controls.DisplayPrompt", (_, _) => (page, arguments) => Prompt(page, arguments));
        builder.Services.AddKeyedSingleton<Func<Page, ActionSheetArguments, Task<string>>>("Microsoft.Maui.Controls.DisplayActionSheet", (_, _) => (page, arguments) => ActionSheet(page, arguments));
        return builder;
    }

    /// <summary>
    /// Builds the app on the main thread and opens its window, as the phone does at launch.
    /// </summary>
    public static Task<Application> Start(Func<MauiApp> createMauiApp) => Dispatcher.DispatchAsync(() =>
    {
        var mauiApp = createMauiApp();
        var context = new MauiContext(mauiApp.Services);
        var app = (Application)mauiApp.Services.GetRequiredService<IApplication>();
        _closed = new TaskCompletionSource();
        var appHandler = new ApplicationStub();
        appHandler.SetMauiContext(context);
        app.Handler = appHandler;
        var window = (Window)((IApplication)app).CreateWindow(null);
        var handler = new WindowStub();
        handler.SetMauiContext(context);
        window.Handler = handler;
        Window = window;

        window.DescendantAdded += (_, e) => Attach(e.Element, context);
        window.PropertyChanged += (_, e) =>
        {
            if (e.PropertyName == nameof(Window.Page))
            {
                Attach(window.Page, context);
                Report();
            }
        };
        app.ModalPushed += (_, e) =>
        {
            Attach(e.Modal, context);
            Report();
        };
        app.ModalPopped += (_, _) => Report();
        Attach(window.Page, context);
        Report();
        return app;
    });

    /// <summary>The page the user sees: the top modal page, else the Shell's current page, else the window's.</summary>
    public static Page CurrentPage
    {
        get
        {
            var page = Window?.Page;
            var modal = page?.Navigation.ModalStack.LastOrDefault();
            return modal ?? (page is Shell shell ? shell.CurrentPage : page);
        }
    }

    /// <summary>The camera sees a code: the QR reader on the current page reads it.</summary>
    public static Task ScanCode(string text) => Dispatcher.DispatchAsync(() =>
    {
        CurrentPage?.GetVisualTreeDescendants().OfType<QRCodeReaderView>().FirstOrDefault()?.Read(text);
    });

    /// <summary>
    /// The user taps a tab of the current Shell: a bottom tab, or a top tab of the current one, by
    /// its title. As the platform's tab bar does, the change is proposed to the Shell (so the page
    /// left is navigated from), then the tab's page is created and navigated to.
    /// </summary>
    public static Task TapTab(string title) => Dispatcher.DispatchAsync(() =>
    {
        var shell = (Shell)Window.Page;
        var item = shell.CurrentItem;
        var section = item.Items.FirstOrDefault(s => s.Title == title);
        if (section != null)
        {
            ((IShellItemController)item).ProposeSection(section);
        }
        else
        {
            section = item.CurrentItem;
            var content = section.Items.First(c => c.Title == title);
            if (((IShellController)shell).ProposeNavigation(ShellNavigationSource.ShellContentChanged, item, section, content, section.Stack, true))
            {
                section.CurrentItem = content;
            }
        }
        CreateShellContent(shell);
    });

    private static void Attach(Element element, IMauiContext context)
    {
        if (element is Page page && page.Handler == null)
        {
            var handler = new PageStub();
            handler.SetMauiContext(context);
            page.Handler = handler;
            if (page is Shell shell)
            {
                shell.Navigated += (_, _) =>
                {
                    CreateShellContent(shell);
                    Report();
                };
                CreateShellContent(shell);
            }
        }
        foreach (var child in element is Page ? ((IElementController)element).LogicalChildren : Enumerable.Empty<Element>())
        {
            Attach(child, context);
        }
    }

    private static void CreateShellContent(Shell shell)
    {
        if (shell.CurrentItem?.CurrentItem?.CurrentItem is IShellContentController content)
        {
            content.GetOrCreateContent();
        }
    }

    private static string _reported;

    private static void Report()
    {
        var name = CurrentPage?.GetType().Name;
        if (name != null && name != _reported)
        {
            _reported = name;
            Console.WriteLine($"[page] {name}");
        }
    }

    private static Task<bool> DefaultAlert(Page page, AlertArguments alert)
    {
        Console.WriteLine($"[alert] {alert.Title}: {alert.Message} [{alert.Accept ?? alert.Cancel}]");
        return Task.FromResult(alert.Accept != null);
    }

    private static Task<string> DefaultPrompt(Page page, PromptArguments prompt)
    {
        Console.WriteLine($"[prompt] {prompt.Title}: {prompt.Message} [{prompt.Accept}]");
        return Task.FromResult(prompt.InitialValue ?? "");
    }

    private static Task<string> DefaultActionSheet(Page page, ActionSheetArguments sheet)
    {
        Console.WriteLine($"[options] {sheet.Title}: {string.Join(" | ", sheet.Buttons)}");
        return Task.FromResult(sheet.Buttons.FirstOrDefault() ?? sheet.Cancel);
    }

    private sealed class ApplicationStub() : ElementHandler<IApplication, object>(new PropertyMapper<IApplication>(), new CommandMapper<IApplication, ApplicationStub>
    {
        ["Terminate"] = (_, _, _) =>
        {
            Console.WriteLine("[quit]");
            _closed.TrySetResult();
        },
    })
    {
        protected override object CreatePlatformElement() => new();
    }

    private sealed class WindowStub() : ElementHandler<IWindow, object>(new PropertyMapper<IWindow>())
    {
        protected override object CreatePlatformElement() => new();
    }

    private sealed class PageStub() : ViewHandler<IView, object>(new PropertyMapper<IView>())
    {
        protected override object CreatePlatformView() => new();
    }
}
