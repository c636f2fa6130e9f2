namespace Zenderen.Bulat3
{
    /// <summary>
    /// Режим работы
    /// </summary>
    public enum ModeEnum
    {
        Digit,      //Цифровой режим
        AScan,      //A-скан
        BScan       //B-скан
    }
}
