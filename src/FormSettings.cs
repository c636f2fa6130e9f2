/*
 * Lets the user choose the application font and interface language and writes both to Settings.
 * The constructor shows the current font in a read-only box and fills the language list from
 * Program.GetLangAvail, preselecting the saved language. The font button changes only the form's
 * own font copy. OK saves language and font and returns DialogResult.OK; Cancel returns
 * DialogResult.Cancel and saves nothing. Callers read the chosen font through GetAppFont once the
 * dialog has closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace Zenderen.Bulat3
{
    /// <summary>
    /// Общие настройки приложения.
    /// </summary>
    public partial class FormSettings : Form
    {
        private Font appfont;

        /// <summary>
        /// Конструктор формы.
        /// </summary>
        /// <param name="font"></param>
        public FormSettings(Font font)
        {
            InitializeComponent();
            // The dialog itself always uses the system dialog font, whatever font the application
            // is set to.
            Font = SystemFonts.DialogFont;

            appfont = font;
            textBoxFont.Text = GetFontName(appfont);
            
            //Языковые настройки
            foreach (string str in Program.GetLangAvail())
            {
                LangItem item = new LangItem(str);
                comboLang.Items.Add(item);
                // Program.Main replaces a saved language that is not in this list with the first
                // entry, so normally one item ends up preselected.
                if (Settings.Default.lang == str) comboLang.SelectedItem = item;
            }

            Text = strings.Settings;
            buttonFont.Text = strings.Font + @"...";
            buttonCancel.Text = strings.CancelButtonText;
            labelLang.Text = strings.Language;
        }
        
        /// <summary>
        /// Вспомогательный класс для элементов ComboBox'а с языками.
        /// </summary>
        class LangItem
        {
            public CultureInfo ci { get; private set;  }
            public LangItem(string name)
            {
                ci = new CultureInfo(name);
            }

            public override string ToString()
            {
                return ci.NativeName;
            }
        }

        /// <summary>
        /// Получить имя шрифта
        /// </summary>
        /// <param name="font"></param>
        /// <returns></returns>
        string GetFontName(Font font)
        {
            // GetName(0) takes the language-neutral family name, so Tahoma at 8.25 pt shows as
            // "Tahoma, 8.25".
            return string.Format(@"{0}, {1}", font.FontFamily.GetName(0), font.Size);
        }

        /// <summary>
        /// Получить шрифт.
        /// </summary>
        /// <returns>Шрифт приложения.</returns>
        public Font GetAppFont()
        {
            // Returns the chosen font even after Cancel, so check DialogResult first.
            return appfont;
        }

        private void buttonFont_Click(object sender, EventArgs e)
        {
            FontDialog fd = new FontDialog();
            fd.Font = appfont;
            if (fd.ShowDialog() == DialogResult.OK)
            {
                appfont = fd.Font;
                textBoxFont.Text = GetFontName(appfont);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string item = (comboLang.SelectedItem as LangItem).ci.Name;
            // The thread culture changes at once, but forms already built keep their texts and the
            // static display-name tables keep the language they were first built in, hence the
            // restart message.
            if (item != Settings.Default.lang)
            {
                MessageBox.Show(strings.ChangesAfterReset);
                Settings.Default.lang = item;
                CultureInfo currLang = new CultureInfo(Settings.Default.lang);
                System.Threading.Thread.CurrentThread.CurrentCulture = currLang;
                System.Threading.Thread.CurrentThread.CurrentUICulture = currLang;
            }
            Settings.Default.appfont = appfont;
            Settings.Default.Save();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
