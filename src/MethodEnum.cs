namespace Zenderen.Bulat3
{
    /// <summary>
    /// Метод
    /// </summary>
    public enum MethodEnum
    {
        PE,     //Эхо-импульсный
        EE,     //Эхо-эхо
        IE,     //Теневой
        PECT    //Эхо-импульсный + эхо-теневой
    }
}
