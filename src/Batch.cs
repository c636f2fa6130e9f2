using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Collections.Specialized;

namespace Zenderen.Bulat3
{
	/// <summary>
	/// Пачка измерений.
	/// </summary>
	class Batch : INotifyPropertyChanged
	{
		/// <summary>
		/// Шаблон имени папки.
		/// </summary>
		public static readonly Regex PathMask = new Regex(@"F\d{4}");

		List<Reading> _data = null;
		DirectoryInfo _path;
		string _comment = string.Empty;
		
		/// <summary>
		/// Создать новый пустой объект.
		/// </summary>
		public Batch()
		{
			this._data = new List<Reading>();
		}

		/// <summary>
		/// Создать пачку измерений по заданному каталогу.
		/// </summary>
		/// <param name="path">Исходный каталог.</param>
		/// <exception cref="FormatException">Ошибка формата отдельного файла с данными.</exception>
		public Batch(DirectoryInfo path, string dateFormat)
		{
			this._data = new List<Reading>();
			this._path = path;

			if (!PathMask.Match(path.Name).Success)
				throw new InvalidOperationException();

			string numberString = path.Name.TrimStart('F');
			string dataName = "Meas" + numberString + ".txt";

			using (StreamReader mFile = new StreamReader(path.GetFiles().Single((file) => file.Name == dataName).FullName, Encoding.GetEncoding(1251)))
			{
				try
				{
					List<Reading> readings = new List<Reading>();

					while (!mFile.EndOfStream)
					{
						Reading r = new Reading(mFile.ReadLine(), dateFormat);
						readings.Add(r);
					}

					this._data = readings;
				}
				catch (SystemException exc)
				{
					throw new FormatException(String.Format(strings.MessageDataFileDamaged, path.Name), exc);
				}
			}
		}

        /// <summary>
        /// Возвращает путь к изображению для ячейки таблицы с заданным отпечатком.
        /// </summary>
        /// <param name="key">Отпечаток.</param>
        /// <returns>Путь к изображению для ячейки таблицы с заданным отпечатком.</returns>
        public string GetImagePath(string key)
        {
            string imageFile = string.Format("{0}{1}.png", this.path.Name.TrimStart('F'), key);
            return Path.Combine(this.path.FullName, imageFile);
        }

        /// <summary>
        /// Возвращает данные для формирования отчёта по пачке.
        /// </summary>
        /// <param name="isOneOfMany">Участвует ли пачка в создании отчёта работы со списком пачек.</param>
        /// <param name="colNames">Названия столбцов таблицы.</param>
        /// <param name="chartFile">Файл с графиком измерений.</param>
        /// <returns>Данные для формирования отчёта по пачке.</returns>
        public GroupReport GetReportData(bool isOneOfMany, string[] colNames, string chartFile)
        {
            string tagSuffix = isOneOfMany ? string.Format("{{{0}}}", this.path.Name) : string.Empty;

            var pack = new GroupReport() 
            { 
                Name = this.path.Name,
                TableData = new List<List<string>>(),
                Images = new List<string>()
            };

            int ix = 0;
            foreach (Reading x in this.data)
            {
                if (!x.isSelected)
                    continue;

                var row = new List<string>();
                row.Add((++ix).ToString());

                foreach (string key in colNames)
                    row.Add(x.Fields[key].ToString());

                pack.TableData.Add(row);

                switch (x.mode.value)
                {
                    case ModeEnum.AScan:
                    case ModeEnum.BScan:
                        pack.Images.Add(this.GetImagePath(x.key));
                        break;
                    default:
                        pack.Images.Add(null);
                        break;
                }
            }

            pack.Comments = this.data.Where((x) => x.isSelected).Select((x) => x.comment).ToList();

            pack.TableTag = "{data_table}" + tagSuffix;

            pack.TagsAndValues = new OrderedDictionary()
            {
                // заголовок (наименование пачки измерений)
                { "{batch_name}" + tagSuffix,
                    new string[] { String.Format("{0} {1}", strings.Batch, this.path.Name), strings.BatchName, "h2" } },
                // комментарии по пачке
                { "{comment_batch}" + tagSuffix,
                    new string[] { this.comment.Replace(Environment.NewLine, "<br>"), strings.CommentBatch, "p" } },
                // данные в табличной форме
                { "{data_table}" + tagSuffix,
                    new string[] { "{data_table}" + tagSuffix, strings.TemplateDataTable, "p" } }
            };

            if (!isOneOfMany)
            {
                pack.TagsAndValues.Add("{img_chart}" + tagSuffix,
                    new string[] { chartFile, strings.Chart, "p" });
            }

            return pack;
        }

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		void OnPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion

		/// <summary>
		/// Показания (замеры).
		/// </summary>
		public List<Reading> data { get { return this._data; } }

		/// <summary>
		/// Каталог с данными пачки.
		/// </summary>
		public DirectoryInfo path { get { return this._path; } }

		/// <summary>
		/// Возвращает строковое представление объекта.
		/// </summary>
		/// <returns>Строковое представление объекта.</returns>
		public override string ToString()
		{
			return this.path.Name;
		}

		/// <summary>
		/// Отдельный комментарий данной пачки измерений.
		/// </summary>
		public string comment
		{
			get { return this._comment; }
			set
			{
				this._comment = value;
				this.OnPropertyChanged("comment");
			}
		}
	}
}
