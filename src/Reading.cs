/*
 * Holds one measurement parsed from a whitespace-separated text record and exposes its parts as
 * read-only properties, plus an editable comment, a selection flag and an index. The constructor
 * converts the units, velocity units, method and mode tokens through the types in Structs, and
 * joins the date and time tokens before parsing them. Changing the comment raises PropertyChanged.
 * Fields is a name-to-value snapshot taken at the end of the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace Zenderen.Bulat3
{
    /// <summary>
    /// Данные одного замера.
    /// </summary>
    class Reading : INotifyPropertyChanged
    {
        public readonly Dictionary<string, object> Fields;

        private string _key;
        private double _value;
        private Units _units;
        private string _probe;
        private string _probeID;
        private string _velocity;
        private Method _method;
        private Mode _mode;
        private DateTime _date;
        private string _comment = string.Empty;


        /// <summary>
        /// Измерение (конструктор с данными).
        /// </summary>
        /// <param name="src">Строка данных.</param>
        /// <param name="dateFormat">Формат даты</param>
        public Reading(string src, string dateFormat)
        {
            // A null separator array splits on any whitespace and drops empty entries, so runs of
            // spaces count as one separator. The expected tokens are key, value, units, probe,
            // probe serial, velocity, velocity units, method, mode, date and time, then optionally
            // three B-scan numbers; fewer than eleven tokens throws.
            List<string> values = new List<string>(src.Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
            _key = values[0];
            _value = Double.Parse(values[1], CultureInfo.InvariantCulture);
            _units = new Units(values[2]);
            _probe = values[3];
            _probeID = values[4];
            _velocity = values[5];
            
            velocityUnits = new VelocityUnits(values[6]);
            // At this point the velocity property still returns the raw token, so "5920" with
            // "m/s" becomes "5920" plus a space and the localized m/s name.
            _velocity = string.Format("{0} {1}", velocity,
                velocityUnits.ToString());

            _method = new Method(values[7]);
            _mode = new Mode(values[8]);
            // The date and time tokens are joined with one space, so dateFormat must describe both
            // with a single space between them; a null provider means the current culture is used.
            _date = DateTime.ParseExact(
                string.Format(@"{0} {1}", values[9], values[10]),
                dateFormat, null
                );
            // B-scan records start unselected; every other mode starts selected.
            isSelected = mode.value != ModeEnum.BScan;
            // The optional B-scan numbers are read only when all three are present, and
            // SetOptional ignores them for other modes.
            if (values.Count >= 14)
            {
                mode.SetOptional(values.GetRange(11, 3), units.ToString());
            }
            // The dictionary is filled once, so later changes to isSelected or ix are not
            // reflected in it, and ix is still 0 here.
            Fields = new Dictionary<string, object>()
            {
                {"key", key }, {"value", value}, {"units", units}, {"probe", probe},
                {"probeID", probeID}, {"velocity", velocity}, {"method", method},
                {"mode", mode}, {"date", date}, {"isSelected", isSelected}, {"ix", ix}
            };
        }

        /// <summary>
        /// Событие изменения свойства.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Индекс.
        /// </summary>
        public int ix { get; set; }

        /// <summary>
        /// Комментарий.
        /// </summary>
        public string comment
        {
            get { return _comment; }
            set { _comment = value; OnPropertyChanged("comment"); }
        }

        /// <summary>
        /// Ключ.
        /// </summary>
        public string key { get { return _key; } }

        /// <summary>
        /// Выбранное для отчёта.
        /// </summary>
        public bool isSelected { get; set; }

        /// <summary>
        /// Значение.
        /// </summary>
        public double value { get { return _value; } }

        /// <summary>
        /// Единицы измерения.
        /// </summary>
        public Units units { get { return _units; } }

        /// <summary>
        /// Тип ПЭП.
        /// </summary>
        public string probe { get { return _probe; } }

        /// <summary>
        /// Серийный номер ПЭП.
        /// </summary>
        public string probeID { get { return _probeID; } }

        /// <summary>
        /// Скорость ультразвука.
        /// </summary>
        public string velocity { get { return _velocity; } }

        public VelocityUnits velocityUnits { get; private set; }

        /// <summary>
        /// Метод контроля.
        /// </summary>
        public Method method { get { return _method; } }

        /// <summary>
        /// Режим контроля.
        /// </summary>
        public Mode mode { get { return _mode; } }

        /// <summary>
        /// Дата и время измерения.
        /// </summary>
        public DateTime date { get { return _date; } }

        /// <summary>
        /// Фиктивный столбец.
        /// </summary>
        public string dummy { get { return string.Empty; } }
    }
}
