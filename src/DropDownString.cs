using System;
using System.Windows.Forms;

namespace Zenderen.Bulat3
{
    /// <summary>
    /// Обёртка над элементом DropDown меню, которая скрывает
    /// второе значение. Используется для того, чтобы в пункте
    /// меню выводить одно значение, а в панель разметки другое.
    /// (По ТЗ)
    /// </summary>
    class DropDownString : ToolStripMenuItem
    {
        string _text2;
        public string Text2 { get { return _text2; } }

        public DropDownString(string text, string text2, EventHandler clickHandler )
        {
            this.Text = text + " -> " + text2;
            _text2 = text2;
            this.Click += clickHandler;
        }
    }
}
