/*
 * Starts the application. It refuses to run a second copy, fills in defaults for the saved font
 * and language, applies the saved language to the UI thread and then runs the main form. The
 * language must be set before FormMain is created, because resource strings and the static
 * display-name tables read the culture that is current when they are first used. The forms also
 * use GetLangAvail and GetWindowTitle.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

namespace Zenderen.Bulat3
{
    /// <summary>
    /// Вход в приложение.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            //Блокировка второго экземпляра
            bool lockAppResult;
            Mutex mutex = new Mutex(true, "SingleProgramInstanceMutex", out lockAppResult);
            // The named mutex is requested already owned; when another process holds it,
            // lockAppResult is false and this copy exits after a message.
            if (!lockAppResult)
            {
                MessageBox.Show(strings.SingleProgramInstanceMessage);
                return;
            }

            if (Settings.Default.appfont == null)
            {
                Settings.Default.appfont = SystemFonts.DialogFont;
                Settings.Default.Save();
            }

            //Язык настроек.
            List<string> langAvail = GetLangAvail();
            // Falls back to the first available language, e.g. English when only English is
            // offered.
            if (!langAvail.Contains(Settings.Default.lang))
            {
                Settings.Default.lang = langAvail[0];
                Settings.Default.Save();
            }

            CultureInfo currLang = new CultureInfo(Settings.Default.lang);
            Thread.CurrentThread.CurrentCulture = currLang;
            Thread.CurrentThread.CurrentUICulture = currLang;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
            GC.KeepAlive(mutex);    // else a collection may release the mutex while the program runs
        }

        /// <summary>
        /// Получить список доступных языков в зависимости от компании.
        /// </summary>
        /// <returns>Список доступных языков</returns>
        public static List<string> GetLangAvail()
        {
            string companyDesignation = Application.CompanyName;
            // Only one company designation limits the list to English; every other designation
            // gives Russian and English.
            if (companyDesignation == "Zenderen") //Доступны русский и английский языки
            {
                return new List<string>(new string[] { "ru-RU", "en-US" });
            }
            else if (companyDesignation == "NDT1")  //Доступен только английский
            {
                return new List<string>(new string[] { "en-US" });
            }
            else
            {
                return new List<string>(new string[] { "ru-RU", "en-US" });
            }
        }

        /// <summary>
        /// Заголовок окна приложения.
        /// </summary>
        /// <returns>Заголовок</returns>
        public static string GetWindowTitle()
        {
            Version ver = new Version(Application.ProductVersion);
            return string.Format(@"{0} v.{1}.{2}", Application.ProductName, ver.Major, ver.Minor); 
        }
    }
}
