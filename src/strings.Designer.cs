namespace Zenderen.Bulat3 {
    using System;
    
    
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой VS-проект.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class strings {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal strings() {
        }

        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Zenderen.Bulat3.Resources.Strings.strings", typeof(strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Среднее.
        /// </summary>
        internal static string Average {
            get {
                return ResourceManager.GetString("Average", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Жеребьевка.
        /// </summary>
        internal static string Batch {
            get {
                return ResourceManager.GetString("Batch", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Жеребьевки.
        /// </summary>
        internal static string Batches {
            get {
                return ResourceManager.GetString("Batches", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Название партии.
        /// </summary>
        internal static string BatchName {
            get {
                return ResourceManager.GetString("BatchName", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Отчёт.
        /// </summary>
        internal static string ButtonReport {
            get {
                return ResourceManager.GetString("ButtonReport", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Отчёт.
        /// </summary>
        internal static string ButtonReportDoc {
            get {
                return ResourceManager.GetString("ButtonReportDoc", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Новый.
        /// </summary>
        internal static string ButtonReportNew {
            get {
                return ResourceManager.GetString("ButtonReportNew", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Открыть.
        /// </summary>
        internal static string ButtonReportOpen {
            get {
                return ResourceManager.GetString("ButtonReportOpen", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Предпросмотр.
        /// </summary>
        internal static string ButtonReportPreview {
            get {
                return ResourceManager.GetString("ButtonReportPreview", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Печатать.
        /// </summary>
        internal static string ButtonReportPrint {
            get {
                return ResourceManager.GetString("ButtonReportPrint", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Повторить.
        /// </summary>
        internal static string ButtonReportRedo {
            get {
                return ResourceManager.GetString("ButtonReportRedo", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Сброс.
        /// </summary>
        internal static string ButtonReportReset {
            get {
                return ResourceManager.GetString("ButtonReportReset", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранить.
        /// </summary>
        internal static string ButtonReportSave {
            get {
                return ResourceManager.GetString("ButtonReportSave", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранить в PDF.
        /// </summary>
        internal static string ButtonReportSaveToPDF {
            get {
                return ResourceManager.GetString("ButtonReportSaveToPDF", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Отменить.
        /// </summary>
        internal static string ButtonReportUndo {
            get {
                return ResourceManager.GetString("ButtonReportUndo", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Показать на странице.
        /// </summary>
        internal static string ButtonReportView {
            get {
                return ResourceManager.GetString("ButtonReportView", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Отмена.
        /// </summary>
        internal static string CancelButtonText {
            get {
                return ResourceManager.GetString("CancelButtonText", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Если вы откроете файл заново, Ваши изменения будут сброшены.  Сохранить текущие данные в новый файл?.
        /// </summary>
        internal static string ChangesAfterReset {
            get {
                return ResourceManager.GetString("ChangesAfterReset", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Графики.
        /// </summary>
        internal static string Chart {
            get {
                return ResourceManager.GetString("Chart", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Жеребьевки.
        /// </summary>
        internal static string ChartPageDataGraphXAxis {
            get {
                return ResourceManager.GetString("ChartPageDataGraphXAxis", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Максимальное значение по X.
        /// </summary>
        internal static string ChartPageLabelXmax {
            get {
                return ResourceManager.GetString("ChartPageLabelXmax", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Минимальное значение по X.
        /// </summary>
        internal static string ChartPageLabelXmin {
            get {
                return ResourceManager.GetString("ChartPageLabelXmin", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Максимальное значение по Y.
        /// </summary>
        internal static string ChartPageLabelYmax {
            get {
                return ResourceManager.GetString("ChartPageLabelYmax", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Минимальное значение по Y.
        /// </summary>
        internal static string ChartPageLabelYmin {
            get {
                return ResourceManager.GetString("ChartPageLabelYmin", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Комментарии к партии.
        /// </summary>
        internal static string CommentBatch {
            get {
                return ResourceManager.GetString("CommentBatch", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Комментарии к документу.
        /// </summary>
        internal static string CommentDoc {
            get {
                return ResourceManager.GetString("CommentDoc", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Комментарии к показанию.
        /// </summary>
        internal static string CommentReading {
            get {
                return ResourceManager.GetString("CommentReading", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Копировать.
        /// </summary>
        internal static string Copy {
            get {
                return ResourceManager.GetString("Copy", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата.
        /// </summary>
        internal static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Документ.
        /// </summary>
        internal static string Document {
            get {
                return ResourceManager.GetString("Document", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Отчёт по документу.
        /// </summary>
        internal static string DocumentReport {
            get {
                return ResourceManager.GetString("DocumentReport", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка доступа.
        /// </summary>
        internal static string ErrorAccess {
            get {
                return ResourceManager.GetString("ErrorAccess", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка чтения.
        /// </summary>
        internal static string ErrorRead {
            get {
                return ResourceManager.GetString("ErrorRead", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Шрифт.
        /// </summary>
        internal static string Font {
            get {
                return ResourceManager.GetString("Font", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Помощь.
        /// </summary>
        internal static string Help {
            get {
                return ResourceManager.GetString("Help", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Язык.
        /// </summary>
        internal static string Language {
            get {
                return ResourceManager.GetString("Language", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Максимальное.
        /// </summary>
        internal static string Maximal {
            get {
                return ResourceManager.GetString("Maximal", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить поле из жеребьевки.
        /// </summary>
        internal static string MenuAddGroupTitle {
            get {
                return ResourceManager.GetString("MenuAddGroupTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить поле из документа.
        /// </summary>
        internal static string MenuAddTitle {
            get {
                return ResourceManager.GetString("MenuAddTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Работа с документом прервана.
        /// </summary>
        internal static string MessageAbortOpenDoc {
            get {
                return ResourceManager.GetString("MessageAbortOpenDoc", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Комментарии сохранены.
        /// </summary>
        internal static string MessageCommentsSaved {
            get {
                return ResourceManager.GetString("MessageCommentsSaved", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл скопирован в папку печати.
        /// </summary>
        internal static string MessageCopySomewere {
            get {
                return ResourceManager.GetString("MessageCopySomewere", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка доступа к файлу Данных: повреждён или недоступен.
        /// </summary>
        internal static string MessageDataFileDamaged {
            get {
                return ResourceManager.GetString("MessageDataFileDamaged", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет подключения к датчику!.
        /// </summary>
        internal static string MessageGaugeConnection {
            get {
                return ResourceManager.GetString("MessageGaugeConnection", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Найден только один USB в режиме Memory Management.
        /// </summary>
        internal static string MessageGaugeMemory {
            get {
                return ResourceManager.GetString("MessageGaugeMemory", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка доступа к изображениям.
        /// </summary>
        internal static string MessageImageNotFound {
            get {
                return ResourceManager.GetString("MessageImageNotFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл шаблона не найден или повреждён.
        /// </summary>
        internal static string MessageReportTemplate {
            get {
                return ResourceManager.GetString("MessageReportTemplate", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка доступа к таблице шаблонов.
        /// </summary>
        internal static string MessageTableNotFound {
            get {
                return ResourceManager.GetString("MessageTableNotFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Не выполнено сохранение в папку предпросмотра, или файл предпросмотра повреждён.
        /// </summary>
        internal static string MessageUnableToCopy {
            get {
                return ResourceManager.GetString("MessageUnableToCopy", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Метод.
        /// </summary>
        internal static string Method {
            get {
                return ResourceManager.GetString("Method", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на EE.
        /// </summary>
        internal static string MethodEE {
            get {
                return ResourceManager.GetString("MethodEE", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на IE.
        /// </summary>
        internal static string MethodIE {
            get {
                return ResourceManager.GetString("MethodIE", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на PE.
        /// </summary>
        internal static string MethodPE {
            get {
                return ResourceManager.GetString("MethodPE", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на PECT.
        /// </summary>
        internal static string MethodPECT {
            get {
                return ResourceManager.GetString("MethodPECT", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Минимальное.
        /// </summary>
        internal static string Minimal {
            get {
                return ResourceManager.GetString("Minimal", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Режим.
        /// </summary>
        internal static string Mode {
            get {
                return ResourceManager.GetString("Mode", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на A-scan .
        /// </summary>
        internal static string ModeAScan {
            get {
                return ResourceManager.GetString("ModeAScan", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на B-scan .
        /// </summary>
        internal static string ModeBScan {
            get {
                return ResourceManager.GetString("ModeBScan", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Цифровой.
        /// </summary>
        internal static string ModeDigits {
            get {
                return ResourceManager.GetString("ModeDigits", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Номер.
        /// </summary>
        internal static string Number {
            get {
                return ResourceManager.GetString("Number", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Датчик.
        /// </summary>
        internal static string Probe {
            get {
                return ResourceManager.GetString("Probe", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Отчёт.
        /// </summary>
        internal static string Report {
            get {
                return ResourceManager.GetString("Report", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Отчёт.
        /// </summary>
        internal static string ReportBrowserPageTitle {
            get {
                return ResourceManager.GetString("ReportBrowserPageTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Шаблон.
        /// </summary>
        internal static string ReportEditorPageTitle {
            get {
                return ResourceManager.GetString("ReportEditorPageTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Сбросить результаты.
        /// </summary>
        internal static string Reset {
            get {
                return ResourceManager.GetString("Reset", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Таблица результатов.
        /// </summary>
        internal static string ResultsTable {
            get {
                return ResourceManager.GetString("ResultsTable", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранить.
        /// </summary>
        internal static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Скан.
        /// </summary>
        internal static string Scan {
            get {
                return ResourceManager.GetString("Scan", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Серийный номер.
        /// </summary>
        internal static string SerialNumber {
            get {
                return ResourceManager.GetString("SerialNumber", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Указать путь к папке.
        /// </summary>
        internal static string SetPath {
            get {
                return ResourceManager.GetString("SetPath", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройки.
        /// </summary>
        internal static string Settings {
            get {
                return ResourceManager.GetString("Settings", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Программа уже запущена, не возможно дважды открыть одну и тую же программу.
        /// </summary>
        internal static string SingleProgramInstanceMessage {
            get {
                return ResourceManager.GetString("SingleProgramInstanceMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Таблица партии.
        /// </summary>
        internal static string TemplateDataTable {
            get {
                return ResourceManager.GetString("TemplateDataTable", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Толщина.
        /// </summary>
        internal static string Thickness {
            get {
                return ResourceManager.GetString("Thickness", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Время.
        /// </summary>
        internal static string Time {
            get {
                return ResourceManager.GetString("Time", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Единицы измерения.
        /// </summary>
        internal static string Units {
            get {
                return ResourceManager.GetString("Units", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на IN.
        /// </summary>
        internal static string UnitsIN {
            get {
                return ResourceManager.GetString("UnitsIN", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на in/μs.
        /// </summary>
        internal static string UnitsIN_US {
            get {
                return ResourceManager.GetString("UnitsIN_US", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на m/s.
        /// </summary>
        internal static string UnitsM_S {
            get {
                return ResourceManager.GetString("UnitsM_S", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на MM.
        /// </summary>
        internal static string UnitsMM {
            get {
                return ResourceManager.GetString("UnitsMM", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Скорость.
        /// </summary>
        internal static string Velocity {
            get {
                return ResourceManager.GetString("Velocity", resourceCulture);
            }
        }
    }
}
