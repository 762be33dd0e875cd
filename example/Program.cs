/*
 * Opens the settings dialog on a new session with fresh settings, then, after the dialog closes
 * and Application.Run returns, prints three of the session's settings.
 */
using System;
using System.Windows.Forms;
using Obsalin;

static class Program
{
    [STAThread]
    static void Main()
    {
        var session = new AppSession("example", "Example", new AppSettings());
        Application.Run(new FrmSaOpensooqComSetting(session));
        Console.WriteLine("PhoneFormat: " + session.Cfg.PhoneFormat);
        Console.WriteLine("FilterPhoneInitial: " + session.Cfg.FilterPhoneInitial);
        Console.WriteLine("IsSaveOnlyHasPhone: " + session.Cfg.IsSaveOnlyHasPhone);
    }
}
