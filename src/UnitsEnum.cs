namespace Zenderen.Bulat3
{
    /// <summary>
    /// Размерность
    /// </summary>
    public enum UnitsEnum
    {
        MM,     // Метрическая
        IN      // Английская
    }
}
